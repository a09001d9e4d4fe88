using System;
using System.Collections.Generic; // -- for passing lists, e.g., List<int>
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using BELVOLIO;
using TM2SharedClasses;
using TM2CustomControls;
using TM2Common;
using VScope;
using ZedGraph;

namespace TM2Base
{
	public partial class BaseForm : System.Windows.Forms.Form
	{
        #region -- Class Event/Delegate Definitions
        /// <summary>
        /// The static event forwards to the ac delegate, so subscribers are shared across all
        /// instances.
        /// </summary>
        public static event OperationModeEventHandler OperationModeChanged
        {
            add { ac += value; }
            remove { ac -= value; }
        }
		#endregion -- Class Event/Delegate Definitions
		
		/// <summary>
		/// Runs the AutoChar sequence step by step for the currently selected axis.
		/// </summary>
        private void AutoCharController()
        {
            string msg = string.Empty;  // -- this holds message text for display
			string prompt;
            
            step = 1; // -- 1st displayed step number
            
			// -- The below are initialized because the complier gives a warning if they haven't been
            string confirmMsg = string.Empty;
            int max_fits = 0;										
            int max_steps = 0;   // -- set once the number of fits in autotune is known
			
			// -- Try to connect TCP to SMC/B&R only if this flag is true
			if (isUseTcpToSmc) {
				if (EI.SPK_LoginSMC() != TM2ENGINE_RC.SUCCESS) {
					msg = string.Format("ERROR -- Failed login to SMC.");
					record(step, msg);
					return;
				}
			}
			
			// -- Define the callbacks that are called from the AutoCharResult form
	    	AutoCharResult.ExitMessage += new  AutoCharResult.ExitMessageEventHandler(AutoCharHouseKeeping);
	    	AutoCharResult.CurrentSystemHasChanged += new AutoCharResult.SystemChangedEventHandler(UpdateMotor);

			
			// Each case advances step itself through record_step. A case that skips record_step
			// would run again on the next pass.
			do
			{
				switch (step)
				{
					case 1:		// -- First step, load the TuneMaster file if it isn't loaded yet
						
						// DoEvents lets the wait cursor show before the file load blocks.
						this.Cursor = Cursors.WaitCursor;
						Application.DoEvents();
						
						if (!IsFileLoaded)
						{
							msg = "Main - Load the current TuneMaster file";
							record_step(ref step, msg, singleIndent);

							TM2ENGINE_RC rc = LoadOrOpenFile("Load");
							
							if (rc != TM2ENGINE_RC.SUCCESS)
							{
								prompt = "Load the current TuneMaster file failed.\n";
								NotifyError("Load TuneMaster file", prompt, this.Location, this.Size);

								// max_steps is still 0 here, so setting step to it ends the
								// do/while at its next test. The break only leaves the switch, not
								// the loop.
								step = max_steps;
								this.Cursor = Cursors.Default;
								break;
							}
						}
						else
						{
							msg = "Main - TuneMaster file already loaded";
							record_step(ref step, msg, singleIndent);
						}
						
						// -- Enable things
						pbExpand.Enabled = true;
						
						// -- Set fields for later 
						_axisId =  currGsbLocIndex;

						// The display index is mapped to the axis index used for every Tunemaster
						// lookup below.
						axisIndex = _listOfReassignedIndex[_axisId];
						
						// The system is stored per display index so the results form can compare
						// it with the fitted one.
						_listOfInitialSystems[_axisId] = Tunemaster.Axis[axisIndex].Motor.Cfg_sys_type; // -- Maintain a copy of initial system for later inspection
						
						max_fits = (int)(Tunemaster.Axis[axisIndex].Cfg_autotune_type.fits);

						// Each fit in step 7 advances the step counter once, so the loop
						// budget reserves one step per fit on top of the fixed steps. For example,
						// 3 fits gives max_steps = 11.
						max_steps = 8 + max_fits;
						
						break;

					case 2:		// -- Close opened Function Generator FGInputSignal form if it's open
						
						msg = "Main - Close opened Function Generator and \"Park\"";   
						record_step(ref step, msg, singleIndent);

						if (fg != null) {
							fg.Close();
						}
						// The axis is parked before the command channels are changed in the next
						// step.
						EI.SPK_L2_Park();
						
						break;

					case 3:  // -- Change Command Channels
						
						msg = "Main - Change Command Channels";
						record_step(ref step, msg, singleIndent);

						// The channels must be saved before they are changed, because housekeeping
						// restores from this list.
						listOfOriginalCmdChans = GetOriginalCommandChannels();   // -- First gather a list of initial cmd channels from GSB Channels
						
						uint temp_cmd_chan = GetFirstNonZeroChannel();
						
						ChangeAllCommandChannels(temp_cmd_chan);
						
						// Hide both labels that notify the user that control changes are disabled
						// when a characterization is started (as to not confuse users)
						lblTPSelectOverlay.Visible = lblAPSelectOverlay.Visible = false;
						
						break;
						
					case 4:  // -- Select vTune "Characterization"
						
						msg = "Main - Send \"Characterization\" tune";
						record_step(ref step, msg, singleIndent);
						
						Application.DoEvents();

						// -- In case the current tune was changed to Mirror Align, change it back first
						if (!_listOfCurrentTunes[currGsbLocIndex].Contains("MirrorAlign"))
						{
							pbMirrorAlignClick(currGsbLocIndex);
						}
						

						// -- Comb through UI tune combo box for a match
						int i = 0;
						bool found = false;
						
						// i is left at the matching index. It is reused for the combo selection
						// and the target name lookup, so the combo order must match TargetNames.
						for (i = 0; i < cbAPTarget.Items.Count; i++)
						{
							if (cbAPTarget.Items[i].ToString() == "Characterization")
							{
								found = true;
								break;
							}
						}
						
						// Without the Characterization tune, the run stops before any tune is
						// sent. The channels changed in step 3 stay changed.
						if (!found)
						{
							string errPrompt = "\"Characterization\" tune not found.\n\nCharacterize cannot continue.";
							NotifyError("No Characterization Tune", errPrompt, this.Location, this.Size);
						
							step = max_steps;
							this.Cursor = Cursors.Default;
							break;
						}
						
						//
						// -- Highlight "Characterization" vTune name and enable/highlight "Bode Plot" checkbox
						//
						cbAPTarget.SelectedIndex = i;
						cbAPTarget.SelectedText = cbAPTarget.Items[i].ToString();
						
						gbBodePlot.Enabled = true;
						
						SetPlotWindowColors(Color.Black, Color.White, Color.Black, Color.Yellow);
						
						SetUIFields_TuningParamsControls();
						SetUIFields_AdvancedParamsControls();

						_listOfCurrentTunes[currGsbLocIndex] = Tunemaster.Axis[axisIndex].TargetNames.Trg_name[i].target_name; 
						
						Application.DoEvents();
						
						SendTargetTune(axisIndex, i, Tunemaster.Axis[axisIndex].TargetNames.Trg_name[i].target_name);  // -- NO NEW GRAPH
						
						Application.DoEvents();
						
						if (Tunemaster.Axis[axisIndex].Motor.PositionDetector.type == "Encoder PD")
						{
							// -- Load initial encoder values back into structure
		        			CONFIG_ENCODER_TYPE curEncoder = new CONFIG_ENCODER_TYPE();

							// The encoder values are only read back for an Encoder PD position
							// detector.
							TM2ENGINE_RC tempRC = EI.reTouchEncoder(currGsbLoc, TCPCONN_NUM.PRIMARY, ref curEncoder);
							
							if (tempRC == TM2ENGINE_RC.SUCCESS)
							{
                                // The undo entry is pushed before the encoder structure is
                                // overwritten, and only when the read succeeded.
                                PushUndoObjectOntoStack("EncoderPD", axisIndex, 0, "ReTouched Encoder PD");
                                Tunemaster.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type = curEncoder;
							}
							
						}
						
						UpdateToolsMenuItemLabels();
						
						UnfreezeSelectOverlay();

                        break;
						
                        
					case 5:  // -- Data Acquisition and Model Fitting
						
						msg = "Main - Data Acquisition and Model Fitting";
						StatusMsg(CRLF);
						record_step(ref step, msg, singleIndent);


						// -- Initialize probe monitor of BELVOLIO
	        			EI.ProbeMonitor_Init();
						
						// initialSys is captured before the progress dialog runs.
						initialSys = Tunemaster.Axis[axisIndex].Motor.Cfg_sys_type;  // --  Save the initial sys info here
						// fittedSys holds the initial system until the fit replaces it. If the fit
						// does not replace it, step 6 sends the unchanged initial system.
						fittedSys = initialSys;
						
						autotune = Tunemaster.Axis[axisIndex].Cfg_autotune_type;
						
						for (int ft = 0; ft < autotune.fits; ft++)  // -- Calculate bufSize
						{
							bufSize += autotune.fit[ft].stim_length;
						}
						
						Application.DoEvents();
			        	
						ShowGrayScale();
       
						int loc = this.Top + 55 + GetAutoCharButtonBottom();

						// The progress dialog is modal, so this step waits here until capture and
						// fitting finish or the user aborts.
						AutoCharProgress parr = new AutoCharProgress(ref Tunemaster, currGsbLocIndex, currGsbLoc, Left, btnAutoCharacterize, loc);
			    		DialogResult ok = parr.ShowDialog();
			        	
			    		// -- Hide the gray overlay
			    		HideGrayScale();

						// Any result other than Abort goes on to step 6.
						if (ok == DialogResult.Abort)
						{
							msg = string.Format("{0}{1}: User Aborted AutoCharacterization", singleIndent, step);
							// Abort runs the same housekeeping as the results form. That
							// housekeeping restores the command channels saved in step 3 and
							// resets the check image at index 0.
							AutoCharHouseKeeping(msg + CRLF, "aborted", 0);
							step = max_steps;
						}
						
						Application.DoEvents();
						
						break;
						
					case 6:  // -- Update Motor with Fitted system
				
						msg = "Main - Update Current System with Fitted Results";
						record_step(ref step, msg, singleIndent);
        				
						UpdateMotor("Updating to Fitted Results", fittedSys);
						break;
						
					case 7:	// -- Open vScopes with Freq Responses and add Min Dist Reg results
						
                        int bufPos = 0;
						for (int fx = 0; fx < max_fits; fx++)
						{
							// This is bit fx of do_mask. For example, fx = 2 gives 4, which tests
							// the third fit.
							uint do_bit = (uint)(1 << fx);
							string src = string.Empty;
							int j = fx + 1;

							msg = string.Format("Main - Fit {0}:", j);
							
							//check "enable bit" bitmask position for corresponding fit
							bool isFitEnabled = (((int)(do_mask) & do_bit) != 0);

							if (!isFitEnabled)
							{
								// -- Create vScopes for disabled fits too, so the list stays indexed by fit
								listOfFitvScopes.Add(new VScope2Form("Fit " + j.ToString(), null, 630, 350, 5 + j * 23));
                                Application.DoEvents();
								
								// bodeBuffer holds every fit back to back, so a skipped fit's
								// stim_length must still be passed over.
								bufPos += autotune.fit[fx].stim_length;

								step++;
								continue;
							}
							
							record_step(ref step, msg, singleIndent);			// -- "Main - Fit #"
							
							int stepFit = 1;

							// -- Copy this fit's frequency/magnitude pairs out of the Bode buffer
							FitBodeData[fx].nPoints = autotune.fit[fx].stim_length / 2;
							if (FitBodeData[fx].nPoints > 2000)
							{
								FitBodeData[fx].nPoints = 2000;
							}
							FitBodeData[fx].freq = new float[FitBodeData[fx].nPoints];
							FitBodeData[fx].mag = new float[FitBodeData[fx].nPoints];
							for (int p = 0; p < FitBodeData[fx].nPoints; p++)
							{
								FitBodeData[fx].freq[p] = bodeBuffer[bufPos + 2 * p];
								FitBodeData[fx].mag[p] = bodeBuffer[bufPos + 2 * p + 1];
							}
							// This advances by the full stim_length even when the point count was
							// capped, so the next fit starts at its own data.
							bufPos += autotune.fit[fx].stim_length;

							// Cases 1 to 3 each add one to stepFit, and case 4 adds two because it
							// calls record_step twice. That takes stepFit from 4 to 6 and ends
							// this loop.
							do
							{
								switch (stepFit)
								{
									case 1:
										
										msg = "Main - Open vScope for Fit " + j.ToString();
										record_step(ref stepFit, msg, doubleIndent);		// -- "Open vScope for Fit #"
										
										listOfFitvScopes.Add(new VScope2Form("Fit " + j.ToString(), null, 630, 350, 5 + j * 23));
										listOfFitvScopes[fx].Show();
                                        Application.DoEvents();
										
										break;        
										
									case 2:
										
										//
										// ---- MATH 1
										//
										msg = "Fit " + j.ToString() + " vScope - Activate [Math 1] channel and set its selection to '";

										// -- Activate Math 1 checkbox
										listOfFitvScopes[fx].scopeControl1.scopeControlPanel1.channelControlMath1.activateChannel(true);
										
										// -- Generate string that represents the Freq Resp type and the axis name
										string[] ar = Enum.GetNames(typeof(TF_TYPE));
										// bode_type is used as a position in the TF_TYPE name
										// list, so the enum's declaration order must match the
										// stored values.
										src = string.Format("Freq Resp {0} - \"{1}\"", ar[Tunemaster.Axis[axisIndex].Cfg_autotune_type.fit[fx].bode_type], Tunemaster.Axis[axisIndex].name);
										
										// -- Activate Math 1 channel with selected item string
										listOfFitvScopes[fx].scopeControl1.SetChannelSelectedItem(4, src);

										msg += src + "'";

										record_step(ref stepFit, msg, doubleIndent);		// -- "Fit # vScope - Activate [Math 1] channel and set its selection to 'Freq Resp x - <axisName>'"
										
										break;
										
									case 3:
										
										src = string.Format("Fit {0}", j);
										
										msg = string.Format("{0} vScope - Activate [Math 2] channel and set its selection to '{1}'", src, src);

										//
										// ---- MATH 2
										//
		            
			            						// -- Activate Math 2 checkbox
			            						listOfFitvScopes[fx].scopeControl1.scopeControlPanel1.channelControlMath2.activateChannel(true);
										
										//
										// -- Set the scope channel select combobox with corresponding src string
										//
		            						listOfFitvScopes[fx].scopeControl1.SetChannelSelectedItem(5, src);
		            								            						
										record_step(ref stepFit, msg, doubleIndent);		// -- "Fit # vScope - Activate [Math 2] channel and set its selection to 'Fit #'"
		                                
		            							break;
												
									case 4:		// -- Fit vScopes
		
										#region -- populate linear avg and x axis log

		            						msg = string.Format("Fit {0} vScope - Set Linear Avg to {1} and [X Axis] to \"Log\"", j, Tunemaster.Axis[axisIndex].Cfg_autotune_type.fit[fx].stim_loop_count);
		            						record_step(ref stepFit, msg, doubleIndent);		// -- "vScope - Fit # - Set Linear Avg and X-Axis Log"
										
										// The linear average count follows the fit's
										// stim_loop_count.
										listOfFitvScopes[fx].scopeControl1.tsNudN.Value = (decimal)Tunemaster.Axis[axisIndex].Cfg_autotune_type.fit[fx].stim_loop_count;
		            						listOfFitvScopes[fx].scopeControl1.Refresh();
										listOfFitvScopes[fx].scopeControl1.tsNudN_Change();
										
										// Index 1 and the text "Log" are set together and must
										// name the same entry.
										listOfFitvScopes[fx].scopeControl1.tscbXAxis.SelectedIndex = 1;
										listOfFitvScopes[fx].scopeControl1.tscbXAxis.SelectedText = "Log";
										listOfFitvScopes[fx].scopeControl1.tscbXAxis.Invalidate();  // Call invalidate on the ToolstripComboBox, not its child .ComboBox
										#endregion

										msg = "Fit " + j.ToString() + " vScope - Click [Reset] to reset Linear Avg and then click [ScaleAll] buttons";
		            						record_step(ref stepFit, msg, doubleIndent);		// -- "vScope- Reset and ScaleAll"
										
										listOfFitvScopes[fx].scopeControl1.tsBtnResetLinearAvgClick();							
															
										//autoscale
										listOfFitvScopes[fx].scopeControl1.CalcBestFitForAllChannels(ScopeControl.AXIS_EFFECTED.X_AND_Y);
										Application.DoEvents();
										//autoscale
										listOfFitvScopes[fx].scopeControl1.CalcBestFitForAllChannels(ScopeControl.AXIS_EFFECTED.X_AND_Y);
										Application.DoEvents();

										break;
										
									default:
										
										record_step(ref stepFit, "In default: Unknown fit step", doubleIndent);
										break;
								}
								
							} while (stepFit <= 5);
						
						} // End fit loop
						
						break;
						
					default:
						msg = "Main - Show Auto Characterization Results";
						record_step(ref step, msg, singleIndent);

						// A passed_all_checks value of zero means every check passed. Any other
						// value is reported as a failure.
						if (passed_all_checks == 0)
						{
							confirmMsg = "Passed All Checks!";
						}
						else
						{
							confirmMsg = "Didn't Pass All Checks!";
						}
						
						StatusMsg(doubleIndent + confirmMsg + CRLF);
						this.Cursor = Cursors.Default;

						Application.DoEvents();
						
						// -- Show Auto Characterization Results
                        AutoCharResult arFinal = new AutoCharResult(axisIndex, fittedSys, fittedSys, _listOfInitialSystems[_axisId], checkSys, (passed_all_checks == 0 ? true : false), tsmiSuperUser.Checked);
						arFinal.Show();

						Application.DoEvents();
						
						arFinal.BringToFront();
						
						// max_iterations is passed as milliseconds. The UI thread is blocked for
						// that time, and the results window is raised again afterwards.
						Thread.Sleep(max_iterations);
						
						Application.DoEvents();
						
						arFinal.BringToFront();

						break;

				} // -- end switch

			} while (step < max_steps);
			

			// -- Close ALLI TCP link to SMC/B&R, only if TCP to SMC is in use
			if  (isUseTcpToSmc == true) {
                // Logout only happens when the login at the start was attempted and succeeded. A
                // failed login returns before reaching here.
                EI.SPK_LogoutSMC(4000);
			}
			
		} // -- End AutoCharController
  

        /// <summary>
        /// Prints the caller's counter and then increments it. Callers rely on this increment to
        /// move their step loops forward.
        /// </summary>
        private void record_step(ref int step, string desc, string indent)
        {
            string msg = string.Format("{0}{1}: {2}", indent, step, desc);
            StatusMsg(msg + CRLF);
            step++;
        }

          
        /// <summary>
        /// The undo entry is pushed before anything changes. The tune is sent to the controller
        /// before the stored system and the UI are updated.
        /// </summary>
        private void UpdateMotor(string prompt, CONFIG_SYSTEM_TYPE sys)
        {
            PushUndoObjectOntoStack("Motor", axisIndex, 0, prompt);
            
            GenerateControllerAndSendTune(prompt, 0, sys);
            
			Tunemaster.Axis[axisIndex].Motor.Cfg_sys_type = sys;
			
			int origIndex = _listOfReassignedIndex[currGsbLocIndex];

			SetUIFields_MotorControls(origIndex);
        }

        /// <summary>
        /// Fills pointsA with frequency against magnitude in decibels, with zero as the third
        /// coordinate. An existing list is cleared and reused rather than replaced.
        /// </summary>
        static void PlaceBodeDataIntoPointsA(BELVOLIO.BODE_DATA bodeData, ref PointXYZList pointsA)
        {
            if (pointsA == null)
            {
                pointsA = new PointXYZList();
            }
            else
            {
                pointsA.Clear();
            }

            // nPoints was capped at 2000 and the arrays were sized to it, so i stays within both
            // arrays.
            for (int i = 0; i < bodeData.nPoints; i++)
            {
				double x = bodeData.freq[i];
                double y = ConvertToDecibels(bodeData.mag[i]);
                double dx = 0.0;

                pointsA.Add(new PointXYZ(x, y, dx));
            }
        }

		/// <summary>
		/// Fit_N_BodePlot plots FitBodeData[N - 1], filled in step 7. pointsB is left untouched,
		/// and the result is always 1.
		/// </summary>
		public static int Fit_1_BodePlot(ref PointXYZList pointsA, ref PointXYZList pointsB)
        {
            PlaceBodeDataIntoPointsA(FitBodeData[0], ref pointsA);

            return 1;
        }
		
		public static int Fit_2_BodePlot(ref PointXYZList pointsA, ref PointXYZList pointsB)
		{
            PlaceBodeDataIntoPointsA(FitBodeData[1], ref pointsA);

	    		return 1;
		}

        public static int Fit_3_BodePlot(ref PointXYZList pointsA, ref PointXYZList pointsB)
        {
            PlaceBodeDataIntoPointsA(FitBodeData[2], ref pointsA);

	    		return 1;
		}

		public static int Fit_4_BodePlot(ref PointXYZList pointsA, ref PointXYZList pointsB)
		{
            PlaceBodeDataIntoPointsA(FitBodeData[3], ref pointsA);

	    		return 1;
		}
		
        public static int Fit_5_BodePlot(ref PointXYZList pointsA, ref PointXYZList pointsB)
        {
            PlaceBodeDataIntoPointsA(FitBodeData[4], ref pointsA);

	    		return 1;
		}

		public static int Fit_6_BodePlot(ref PointXYZList pointsA, ref PointXYZList pointsB)
		{
            PlaceBodeDataIntoPointsA(FitBodeData[5], ref pointsA);

	    		return 1;
		}

        public static int Fit_7_BodePlot(ref PointXYZList pointsA, ref PointXYZList pointsB)
        {
            PlaceBodeDataIntoPointsA(FitBodeData[6], ref pointsA);

	    		return 1;
		}

		public static int Fit_8_BodePlot(ref PointXYZList pointsA, ref PointXYZList pointsB)
		{
            PlaceBodeDataIntoPointsA(FitBodeData[7], ref pointsA);

	    		return 1;
		}
		
          
        #region new AutoChar member functions

		
        private void UpdateFileChangedStatus(bool b)
        {
            IsFileDirty = b;
      
            Application.DoEvents();
        }
		
		/// <summary>
		/// The result is matched by substring, checked in order for passed, failed and aborted. Any
		/// other text leaves the checkmark image as it is.
		/// </summary>
		private void AutoCharHouseKeeping(string msg, string result, int index)
        {
			StatusMsg(msg);
		    
		    Application.DoEvents();
			
			if (result.Contains("passed"))  // Pass
			{
				_listOfAutoCharCheckmarks[index].Image = TM2Base.Properties.Resources.CheckMark;
			}
			else if (result.Contains("failed"))  // Failed
			{
				_listOfAutoCharCheckmarks[index].Image = TM2Base.Properties.Resources.Cancel;
			}
			else if (result.Contains("aborted")) // Aborted
			{
				_listOfAutoCharCheckmarks[index].Image = TM2Base.Properties.Resources.Null;
			}

			// -- Because autochar starts closing things, here I set back to original status: Like a Mirror because autochar got Target Tune to Charaterize (cannot change dropdown selections during autochar)
			pbMirrorAlignClick(currGsbLocIndex);
			
			btnAutoCharacterize.Enabled = true;
			
			// This relies on listOfOriginalCmdChans having been filled in step 3 of the run.
			RestoreOriginalCommandChannels(listOfOriginalCmdChans);

			// The completed flag is set whichever result led here.
			isAutoCharactizationCompleted = true;

			this.Cursor = Cursors.Default;
			
		}
		
		
		#endregion

    }

}// -- End TM2Base
