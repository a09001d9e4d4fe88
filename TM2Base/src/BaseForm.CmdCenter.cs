/*
 * Holds the part of the main form that tunes axes, reports errors and manages command channels on
 * the Services tab. A value change on a tuning control can run Generate_And_Send_Tune, which
 * generates a controller and then sends motor data, driver data and the tune in order, stopping at
 * the first failure. Each step reports its result through the shared rc_tm2 field. The
 * command-channel helpers read each detected GSB location's channel, reassign channels starting
 * from the first set bit of the data channel mask, and later put the saved channels back. The rest
 * builds the screenshot-based grayscale overlay and the per-axis status icons of the command
 * center grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.Serialization;

using BELVOLIO;
using VScope;
using TM2Common;
using TM2CustomControls;


namespace TM2Base
{
    public partial class BaseForm : Form
    {

        #region Initialization Factory Method -> ShowScanPackInitializationError

        /// <summary>
        /// Formats the message with scanPackThread.TM2EngineReturnCode, not with the rc argument,
        /// and shows it as a modal error at the form's current location and size.
        /// </summary>
        protected void ShowScanPackInitializationError(TM2ENGINE_RC rc)
        {
            string msg = "Unable to initialize ScanPack!\n\nrc = {0}\n\nPossible causes: Power to Device not turned on\n                            Loose Cabling\n                            Incorrect dip switch settings\n                            No device and Simulator not running\n\nYou may proceed, but all subsequent calls to ScanPack will fail and\nVirtual Oscilloscope will not be available!";
            string str = string.Format(msg, scanPackThread.TM2EngineReturnCode);

            NotifyError("ScanPack Initialization Error", str, Location, Size);
        }

        #endregion

        #region Check IsAdapterBoard -> IsAdapterBoard(int GsbLocation)

        /// <summary>
        /// Maps a GSB location index through _listOfReassignedIndex to an axis and compares that
        /// axis's type with "AdapterBoard", ignoring case. Returns false when the index is past the
        /// end of the list or maps to -1.
        /// </summary>
        public static bool IsAdapterBoard(int gsbLocIndex)
        {
            bool rc = false;
            if (_listOfReassignedIndex.Count > gsbLocIndex)
            {
                int indexToGetProperType = _listOfReassignedIndex[gsbLocIndex];
                if ((indexToGetProperType != -1) &&
                    (String.Compare(Tunemaster.Axis[indexToGetProperType].type, "AdapterBoard", true) == 0))
                {
                    rc = true;
                }
            }
            return rc;
        }

        #endregion

        #region Exercise Property -> Exercise_TestCmdChan_Methods()

        /// <summary>
        /// Runs a round trip on the command channels: it saves every channel, switches them all,
        /// then puts the saved values back, logging each step between the begin and end banners.
        /// </summary>
        private void Exercise_TestCmdChan_Methods()
        {
            StatusMsg("--------------------- Test CmdChan Begins ----------------------------\r\n");

            // The saved list goes into the listOfOriginalCmdChans field before anything is
            // changed, so the restore below has the values to go back to.
            listOfOriginalCmdChans = GetOriginalCommandChannels();
            uint firstNonZeroChannel = GetFirstNonZeroChannel();
            ChangeAllCommandChannels(firstNonZeroChannel);
            RestoreOriginalCommandChannels(listOfOriginalCmdChans);

            StatusMsg("--------------------- Test CmdChan Ends ------------------------------\r\n");
        }

        #endregion

        #region TuneComplete, Generate_Send_Tune, NotifyError, TurnOnTuneGenErrorProvider

        /// <summary>
        /// Runs only while Auto Send is checked. It reads rc_tm2 after the tune is sent, so it
        /// relies on GenerateAndSendTune setting that field on every path.
        /// </summary>
        private void ProcessValueChanged(Int32 i, Int32 j, Object sender, string inMsg, string desc)
        {
            if (ckbxAutoSend.Checked == false)
                return;

            Control ctl = sender as Control;
            Generate_And_Send_Tune(i, j, 0, inMsg, desc);

            if (rc_tm2 == TM2ENGINE_RC.SUCCESS)
            {
                // An empty string clears any earlier error icon on the control that raised the
                // change.
                if (ctl != null)
                    errProviderTuneGen.SetError(ctl, "");
            }
            else
            {
                if (ctl != null)
                    TurnOnTuneGenErrorProvider(ctl, rc_tm2);
            }
        }

        /// <summary>
        /// Logs the step header and runs the full tune sequence with resetAxis fixed at 0. A
        /// non-empty inMsg is joined with " | ", so "Gain" becomes "Gain | Gsb Location 3, desc:"
        /// followed by the first step text.
        /// </summary>
        private void Generate_And_Send_Tune(int i, int j, int resetAxis, string inMsg, string desc)
        {
            if (inMsg != string.Empty && inMsg != null)
                inMsg += " | ";


            string finalMsg = (inMsg

                + string.Format("Gsb Location {0}, {1}:\n>>\t 1) Generating Controller...",
                currGsbLoc,
                desc));

            StatusMsg(finalMsg);
            GenerateAndSendTune(resetAxis, i, j);
        }

        /// <summary>
        /// Sends a tune to currGsbLoc in four steps: generate, motor config, driver config, target.
        /// Each step logs OK or Failed and returns at the first failure. A failure in step 1 leaves
        /// the return code from GenerateController in rc_tm2, and any later failure sets rc_tm2 to
        /// L2_ERROR. Axis i and target j index Tunemaster.Axis and its TargetNames.
        /// </summary>
        private void GenerateAndSendTune(int resetAxis, int i, int j)
        {
            rc_tm2 = Tune.GenerateController(
                Tunemaster.Axis[i].Motor.Cfg_sys_type,
                Tunemaster.Axis[i].Driver.Cfg_driver_type,
                Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type,
                Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_wnoise_type,
                Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_estim_override,
                ref CfgCntrlType,
                i,
                j);

            if (rc_tm2 == TM2ENGINE_RC.SUCCESS)
                StatusMsg("OK.\n");
            else
            {
                StatusMsg("Failed: " + rc_tm2.ToString() + "." + CRLF);
                return;
            }

            if (MatrixSpy != null)
            {
                // The previous controller for the axis is passed in first and then replaced by the
                // new one, so the next call compares against this tune.
                MatrixSpy.ShowMatrixes(CfgCntrlType, _listOfPrevControllers[i], GetGsbLoc(i), currPromptStr.Equals(prevPromptStr));
                _listOfPrevControllers[i] = CfgCntrlType;
            }

            StatusMsg(" 2) Sending Motor Data...");
            CONFIG_SYSTEM_TYPE cfg_sys;
            cfg_sys = Tunemaster.Axis[i].Motor.Cfg_sys_type;

            // The motor config that is sent has tc_gain forced to 1.0 and spring_const forced to
            // 0, whatever the axis data holds.
            cfg_sys.tc_gain = 1.0f;
            cfg_sys.spring_const = 0;

            SPK_RC cfgSysRc = EI.SendMsg_Set_SystemCfg(currGsbLoc, ref cfg_sys);
            if (cfgSysRc == SPK_RC.SPK_OPERATION_OK)
                StatusMsg("OK.\n");
            else
            {
                StatusMsg("Failed: " + cfgSysRc.ToString() + "." + CRLF);
                rc_tm2 = TM2ENGINE_RC.L2_ERROR;
                return;
            }

            StatusMsg(" 3) Sending Driver Data...");
            SPK_RC driverCfg = EI.SendMsg_Set_DriverCfg(currGsbLoc, ref Tunemaster.Axis[i].Driver.Cfg_driver_type);
            if (driverCfg == SPK_RC.SPK_OPERATION_OK)
                StatusMsg("OK.\n");
            else
            {
                StatusMsg("Failed: " + driverCfg.ToString() + "." + CRLF);
                rc_tm2 = TM2ENGINE_RC.L2_ERROR;
                return;
            }


            // The device addresses the tune by an ID built from the axis and target indexes, not
            // by i and j directly.
            Int32 tuneId = GetTuneIDfromIndex(i, j);

            StatusMsg(" 4) Sending Generated Tune...");
            SPK_RC changeTuneRc = EI.SendMsg_Set_Target(
                currGsbLoc,
                tuneId,
                resetAxis,
                ref CfgCntrlType);
            if (changeTuneRc == SPK_RC.SPK_OPERATION_OK)
                StatusMsg("OK.\n");
            else
            {
                StatusMsg("Failed: " + changeTuneRc.ToString() + "." + CRLF);
                rc_tm2 = TM2ENGINE_RC.L2_ERROR;
                return;
            }

            // The Bode plot is fetched only in the DEVELOPMENT build type, after all four steps
            // have succeeded.
            if (ProgramName == ProgramType.DEVELOPMENT)
                UpdateBodePlot(i, j);
        }

        /// <summary>
        /// Asks for 2000 Bode points for axis i, target j, using the driver's dt and the first
        /// TF_TYPEenumConsts entry. On success it draws the plots. If the covariance reset also
        /// succeeds, it removes the "i-j" key from ListOfCovarianced; for axis 1, target 0 that key
        /// is "1-0".
        /// </summary>
        private void UpdateBodePlot(int i, int j)
        {
            StatusMsg("Getting Bode Data...");
            bodeData.nPoints = 2000;
            TM2ENGINE_RC rc = EI.TUNE_GetBode2(
                Tunemaster.Axis[i].Driver.Cfg_driver_type.dt,
                i,
                j,
                ref bodeData,
                TF_TYPEenumConsts[0]);

            string finalMsg = (rc == TM2ENGINE_RC.SUCCESS) ? "OK" : "Failed: " + rc.ToString();
            if (rc == TM2ENGINE_RC.SUCCESS)
            {
                DrawBodePlots(bodeData);
                if (EI.TUNE_InitCovariance(i, j) == TM2ENGINE_RC.SUCCESS)
                    ListOfCovarianced.Remove(String.Format("{0}-{1}", i, j));
            }
            StatusMsg(finalMsg + CRLF);
        }

        /// <summary>
        /// Each Notify helper shows a modal Notification and disposes it once the dialog closes.
        /// Only NotifyWarning returns the chosen button.
        /// </summary>
        public static void NotifyError(string title, string msg, Point location, Size size)
        {
            TM2Base.Notification e = new TM2Base.Notification(title, msg,
                 0,
                 Notification.BitmapType.Error,
                 location, size, "OK", "");
            e.ShowDialog();
            e.Dispose();
        }

        public static DialogResult NotifyWarning(string title, string msg, Point location, Size size, string btnLabel1, string btnnLabel2)
        {
            TM2Base.Notification e = new TM2Base.Notification(title, msg,
                 0,
                 Notification.BitmapType.Warning,
                 location, size, btnLabel1, btnnLabel2);
            e.ShowDialog();
            // buttonState is read before Dispose, so the result is taken while the dialog object
            // is still valid.
            DialogResult rsltBtn = e.buttonState;
            e.Dispose();
            return rsltBtn;
        }

        public static void NotifyInfo(string title, string msg, Point location, Size size)
        {
            TM2Base.Notification e = new TM2Base.Notification(title, msg,
                 0,
                 Notification.BitmapType.Info,
                 location, size, "OK", "");
            e.ShowDialog();
            e.Dispose();
        }

        #endregion

        #region Services Tab - SwitchPanel -> GrayScale, CancelSwitch

        /// <summary>
        /// Puts a grayscale snapshot of the form on top of the base panel, with the picture box
        /// raised by the toolstrip's height so that it covers the toolstrip too. The captured
        /// bitmap is disposed right away because the overlay holds a separately drawn grayscale
        /// bitmap.
        /// </summary>
        protected void ShowGrayScale()
        {
            Bitmap bmp = GetFormImage(this);
            pbGrayScale.BackgroundImage = GetGrayscaleImage(bmp);
            pbGrayScale.Size = new Size(graPnlBase.Width, graPnlBase.Height + tsBaseForm.Height);
            pbGrayScale.Location = new Point(graPnlBase.Left, graPnlBase.Top - tsBaseForm.Height);
            pbGrayScale.BringToFront();
            pbGrayScale.Visible = true;
            bmp.Dispose();
        }

        protected void HideGrayScale()
        {
            pbGrayScale.Visible = false;
        }

        /// <summary>
        /// Copies the form's on-screen pixels into a new bitmap of the form's size with BitBlt,
        /// going from the window's device context to the bitmap's. Both HDCs are released before
        /// their Graphics objects are disposed, as GDI+ requires. The caller owns the returned
        /// bitmap.
        /// </summary>
        private Bitmap GetFormImage(Form frm)
        {
            Graphics frmGrfx = frm.CreateGraphics();
            Bitmap bmp = new Bitmap(frm.Width, frm.Height, frmGrfx);
            Graphics memGrfx = Graphics.FromImage(bmp);

            IntPtr dc1 = frmGrfx.GetHdc();
            IntPtr dc2 = memGrfx.GetHdc();
            BitBlt(dc2, 0, 0, frm.Width, frm.Height, dc1, 0, 0,
                13369376 /*RasterOp.SourceCopy*/);
            frmGrfx.ReleaseHdc(dc1);
            memGrfx.ReleaseHdc(dc2);

            frmGrfx.Dispose();
            memGrfx.Dispose();

            return bmp;
        }

        /// <summary>
        /// Each output R, G and B channel becomes 0.3R + 0.59G + 0.11B of the source, and alpha is
        /// kept. A pixel of (100, 200, 50) becomes 30 + 118 + 5.5 = 153.5 on all three channels.
        /// </summary>
        private Bitmap GetGrayscaleImage(Bitmap original)
        {
            // Create a new bitmap
            Bitmap newbmp = new Bitmap(original.Width, original.Height);

            // Create a graphics object for newbmp
            Graphics g = Graphics.FromImage(newbmp);

            // Create the grayscale ColorMatrix
            ColorMatrix colorMatrix = new ColorMatrix(
               new float[][]
            {
                new float[] {.3f, .3f, .3f, 0, 0},
                new float[] {.59f, .59f, .59f, 0, 0},
                new float[] {.11f, .11f, .11f, 0, 0},
                new float[] {0, 0, 0, 1, 0},
                new float[] {0, 0, 0, 0, 1}
            }
            );

            // Create some image attributes
            ImageAttributes attributes = new ImageAttributes();

            // Set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);

            // Draw the original image on the new image, using the grayscale color matrix
            g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
               0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);

            // The caller owns newbmp, so only the Graphics object is disposed here.
            g.Dispose();
            return newbmp;
        }
        #endregion

        #region Services Tab - CmdCenter Get and Restore CmdChannels and its helpers

        /// <summary>
        /// Reads the command channel of each detected GSB location in order. A failed read adds no
        /// entry, so the list can be shorter than _listOfDetectedGsbLocs. The 99 in the shared
        /// variable is only a starting value and is never added.
        /// </summary>
        private List<uint> GetOriginalCommandChannels()
        {
            uint originalCmdChanPtr = 99;
            List<uint> orgList = new List<uint>();

            string originalDataset = "Original Command Channels:  ";
            for (int i = 0; i < _listOfDetectedGsbLocs.Count; i++)
            {
                uint gsbLoc = (uint)_listOfDetectedGsbLocs[i];
                SPK_RC getCmdChanRc = EI.SendMsg_Get_CmdChan(gsbLoc, ref originalCmdChanPtr);
                if (getCmdChanRc == SPK_RC.SPK_OPERATION_OK)
                {
                    originalDataset += originalCmdChanPtr.ToString() + ", ";
                    orgList.Add(originalCmdChanPtr);
                }
            }

            // Removes the trailing ", ". If no read succeeded, this instead removes the two spaces
            // after the colon.
            originalDataset = originalDataset.Substring(0, originalDataset.Length - 2);
            StatusMsg(doubleIndent + originalDataset + CRLF);
            return orgList;
        }
        
        /// <summary>
        /// Reads the channel of each of the first total_axes devices and keys it by GSB location.
        /// The indexer overwrites, so a repeated location keeps its last value, and a failed read
        /// leaves its location out.
        /// </summary>
        private Dictionary<uint, uint> GetStartupCmdChannels()
        {
            uint originalCmdChanPtr = 99;
            Dictionary<uint, uint> orgList = new Dictionary<uint, uint>();

            for (int i = 0; i < Tunemaster.total_axes; i++)
            {
                uint gsbLoc = deviceInfo.Devices[i].gsbLocation;
                SPK_RC getCmdChanRc = EI.SendMsg_Get_CmdChan(gsbLoc, ref originalCmdChanPtr);
                if (getCmdChanRc == SPK_RC.SPK_OPERATION_OK)
                {
                    orgList[gsbLoc] = originalCmdChanPtr;
                }
            }
            return orgList;
        }

        /// <summary>
        /// Returns 0 straight away on the TCP path without asking the device. Otherwise it writes
        /// the data channel mask in binary, reverses it so that bit 0 comes first, and returns the
        /// index of the first '1'. A mask of 12 gives "1100", reversed to "0011", so the result is
        /// 2. A mask of 0, or a failed read, returns 999.
        /// </summary>
        private uint GetFirstNonZeroChannel()
        {
            if (isUseTcpToSmc == true)
                return 0;

            uint firstNonZeroFound = 999;

            L2_DATA_CONFIG_TYPE dataConfig = new L2_DATA_CONFIG_TYPE();
            string rcStr = "Getting Data Config... ";  
            SPK_RC dataRc = EI.SendMsg_Get_DataConfig(
                ref dataConfig);
            rcStr = (dataRc == SPK_RC.SPK_OPERATION_OK) ? rcStr + "Success. " : rcStr + "Failed, rc = " + dataRc;

            if (dataRc == SPK_RC.SPK_OPERATION_OK)
            {
                rcStr += "DataChannelMask = " + dataConfig.DataChannelMask;
                
                //Reverse the mask's bit to get the first non-zero channel's position

                // convert the mask into a byte:
                byte x1 = Convert.ToByte(dataConfig.DataChannelMask);
                // convert the byte into a string containing the binary format:
                string s = Convert.ToString(x1, 2);
                rcStr += String.Format(" => \"{0}\"", s);

                char[] arr = s.ToCharArray();
                Array.Reverse(arr);
                s = new string(arr);
                rcStr += String.Format(", Reversed: \"{0}\"", s);

                for (int bitPosition = 0; bitPosition < s.Length; bitPosition++)
                {
                    if (s[bitPosition] != '0')
                    {
                        firstNonZeroFound = (uint)bitPosition;
                        break;
                    }
                }
                rcStr += String.Format(". First non-zero found at pos {0}", firstNonZeroFound);
            }

            StatusMsg(doubleIndent + rcStr + CRLF);
            return firstNonZeroFound;
        }

        /// <summary>
        /// The current GSB location gets firstDataChannel and every other location gets
        /// firstDataChannel + 1. With a first channel of 2, the current one is set to 2 and all
        /// others to 3. The grid text is updated by index, whether or not the send worked.
        /// </summary>
        private void ChangeAllCommandChannels(uint firstDataChannel)
        {
            uint otherRegularChannel = firstDataChannel + 1;
            for (int i = 0; i < _listOfDetectedGsbLocs.Count; i++)
            {
                uint gsbLoc = (uint)_listOfDetectedGsbLocs[i];
                if (currGsbLoc == gsbLoc)
                {
                    ChangeOneCommandChannel(currGsbLoc, firstDataChannel, "Set Current");
                    _listOfCmdChans[i].Text = firstDataChannel.ToString();
                }
                else
                {
                    ChangeOneCommandChannel(gsbLoc, otherRegularChannel, "Changed");
                    _listOfCmdChans[i].Text = otherRegularChannel.ToString();
                }
            }
        }

        /// <summary>
        /// The calledBy word sets both the success and the failure text. On failure, "Set",
        /// "Changed" or "Restored" is rewritten and the return code is added, so "Changed Gsb Loc
        /// 2..." becomes "Failed to change Gsb Loc 2... rc = X".
        /// </summary>
        private void ChangeOneCommandChannel(uint gsbLoc, uint channelNum, string calledBy)
        {
            string finalMsg = string.Format("{0} Gsb Loc {1} Command Channel to {2}.",
                calledBy,
                gsbLoc,
                channelNum);

            SPK_RC commandChanRc = EI.SendMsg_Set_CmdChan(
                        gsbLoc,
                        channelNum);
            if (commandChanRc != SPK_RC.SPK_OPERATION_OK)
            {
                finalMsg = finalMsg.Replace("Set", "Failed to set");
                finalMsg = finalMsg.Replace("Changed", "Failed to change");
                finalMsg = finalMsg.Replace("Restored", "Failed to restore");
                finalMsg += " rc = " + commandChanRc;
            }
            StatusMsg(doubleIndent + finalMsg + CRLF);
        }

        /// <summary>
        /// Pairs saved channels with detected locations by position. Any index with no saved value
        /// or no grid cell logs an error line instead of updating the grid.
        /// </summary>
        private void RestoreOriginalCommandChannels(List<uint> original)
        {
            if (original == null)
                return;

            for (int i = 0; i < _listOfDetectedGsbLocs.Count; i++)
            {
                uint gsbLoc = (uint)_listOfDetectedGsbLocs[i];
                if (i < original.Count)
                    ChangeOneCommandChannel(gsbLoc, original[i], "Restored");
                if (i < _listOfCmdChans.Count && i < original.Count)
                    _listOfCmdChans[i].Text = original[i].ToString();
                else
                    StatusMsg("      Error: Restoring Original CommandChannels has invalid parameters\r\n");
            }            
        }

        /// <summary>
        /// Sends each saved channel back to its GSB location key. It takes a dictionary from
        /// GetStartupCmdChannels or from CheckOrChangeAllCommandChannels, and a null one is
        /// ignored.
        /// </summary>
        private void ExitToStartupCmdChannels(Dictionary<uint, uint> original)
        {
            if (original == null)
                return;

            foreach (var item in original)
            {
                uint gsbLoc = item.Key;
                ChangeOneCommandChannel(gsbLoc, item.Value, "Restored");
            }
        }

        /// <summary>
        /// Gives new channels to locations whose channel is below the first data channel, and
        /// leaves the others alone. The candidates run from the first data channel up to
        /// _listOfCmdChans.Count - 2. Channels already in use at or above that point are removed.
        /// The returned dictionary holds only the moved locations and their old channels, for a
        /// later restore.
        /// </summary>
        protected Dictionary<uint, uint> CheckOrChangeAllCommandChannels()
        {
            uint firstNonZeroChannel = GetFirstNonZeroChannel();

            SortedSet<uint> availableChannels = new SortedSet<uint>();
            for (int availableIndex = (int)firstNonZeroChannel; availableIndex < _listOfCmdChans.Count - 1; availableIndex++)
            {
                availableChannels.Add((uint)availableIndex);
            }

            Dictionary<uint, uint> listOfOriginalCmdChans = new Dictionary<uint, uint>();
            for (int i = 0; i < _listOfDetectedGsbLocs.Count; i++)
            {
                uint originalCmdChanPtr = 99;
                uint gsbLoc = (uint)_listOfDetectedGsbLocs[i];
                SPK_RC getCmdChanRc = EI.SendMsg_Get_CmdChan(gsbLoc, ref originalCmdChanPtr);
                if (getCmdChanRc == SPK_RC.SPK_OPERATION_OK)
                {
                    // Example: first data channel 2 and 8 grid cells give candidates {2..6}. A
                    // location on channel 0 is recorded and one on channel 3 removes 3, leaving
                    // {2, 4, 5, 6}.
                    if (originalCmdChanPtr < firstNonZeroChannel)
                    {
                        listOfOriginalCmdChans.Add(gsbLoc, originalCmdChanPtr);
                    }
                    else
                        availableChannels.Remove(originalCmdChanPtr);
                }
            }

            for (int i = 0; i < _listOfDetectedGsbLocs.Count; i++)
            {
                uint gsbLoc = (uint)_listOfDetectedGsbLocs[i];
                if (listOfOriginalCmdChans.ContainsKey(gsbLoc))
                {
                    // Takes the lowest free channel. The last remaining candidate is never
                    // removed, so once only one is left, every remaining low location is given
                    // that same channel.
                    uint availableChannel = availableChannels.Min;
                    ChangeOneCommandChannel(gsbLoc, availableChannel, "Changed");
                    if (availableChannels.Count > 1)
                        availableChannels.Remove(availableChannel);
                    _listOfCmdChans[i].Text = availableChannel.ToString();
                }
            }
            return listOfOriginalCmdChans;
        }

        #endregion

        #region Services Tab - CmdCenter CreateMirrorAlignment

        /// <summary>
        /// Builds eight columns of per-axis status icons, one column per axis index 0 to 7, at x =
        /// 6 + 27k. The rows run at y = 58, 76, 92, 110, 128, 146 and 164. Each row's caption label
        /// is placed 18 pixels below the previous one, starting 18 below lblServoStatus. Only the
        /// mirror alignment boxes are also added to _listOfMirrorAlignments.
        /// </summary>
        private void CreateAdditionalCmdCenterControls()
        {
            #region - Step 1c
            const int CRTL_HEIGHT = 18;
            int NEXT_CRTL_LOC_Y = lblServoStatus.Location.Y + CRTL_HEIGHT;
            CreateLabels(ref lblMirrorAlignment, NEXT_CRTL_LOC_Y, "Mirror Alignment");
            CreateMirrorAlignment(ref pbMirrorAlignment1, 0, 58, 6);
            CreateMirrorAlignment(ref pbMirrorAlignment2, 1, 58, 33);
            CreateMirrorAlignment(ref pbMirrorAlignment3, 2, 58, 60);
            CreateMirrorAlignment(ref pbMirrorAlignment4, 3, 58, 87);
            CreateMirrorAlignment(ref pbMirrorAlignment5, 4, 58, 114);
            CreateMirrorAlignment(ref pbMirrorAlignment6, 5, 58, 141);
            CreateMirrorAlignment(ref pbMirrorAlignment7, 6, 58, 168);
            CreateMirrorAlignment(ref pbMirrorAlignment8, 7, 58, 195);

            _listOfMirrorAlignments.Add(pbMirrorAlignment1);
            _listOfMirrorAlignments.Add(pbMirrorAlignment2);
            _listOfMirrorAlignments.Add(pbMirrorAlignment3);
            _listOfMirrorAlignments.Add(pbMirrorAlignment4);
            _listOfMirrorAlignments.Add(pbMirrorAlignment5);
            _listOfMirrorAlignments.Add(pbMirrorAlignment6);
            _listOfMirrorAlignments.Add(pbMirrorAlignment7);
            _listOfMirrorAlignments.Add(pbMirrorAlignment8);

            NEXT_CRTL_LOC_Y = lblServoStatus.Location.Y+36;
            CreateLabels(ref lblAutoChared, NEXT_CRTL_LOC_Y, "AutoCharacterized");
            CreateCheckmark(ref pbAutoChared1, 58 + CRTL_HEIGHT, 6);
            CreateCheckmark(ref pbAutoChared2, 58 + CRTL_HEIGHT, 33);
            CreateCheckmark(ref pbAutoChared3, 58 + CRTL_HEIGHT, 60);
            CreateCheckmark(ref pbAutoChared4, 58 + CRTL_HEIGHT, 87);
            CreateCheckmark(ref pbAutoChared5, 58 + CRTL_HEIGHT, 114);
            CreateCheckmark(ref pbAutoChared6, 58 + CRTL_HEIGHT, 141);
            CreateCheckmark(ref pbAutoChared7, 58 + CRTL_HEIGHT, 168);
            CreateCheckmark(ref pbAutoChared8, 58 + CRTL_HEIGHT, 195);

            NEXT_CRTL_LOC_Y = lblServoStatus.Location.Y+54 ;
            CreateLabels(ref lblFrictionPlot, NEXT_CRTL_LOC_Y, "Friction Plot");
            const int FRICTION_OFFSET = 34;
            CreateCheckmark(ref pbFrictionPlot1, 58 + FRICTION_OFFSET, 6);
            CreateCheckmark(ref pbFrictionPlot2, 58 + FRICTION_OFFSET, 33);
            CreateCheckmark(ref pbFrictionPlot3, 58 + FRICTION_OFFSET, 60);
            CreateCheckmark(ref pbFrictionPlot4, 58 + FRICTION_OFFSET, 87);
            CreateCheckmark(ref pbFrictionPlot5, 58 + FRICTION_OFFSET, 114);
            CreateCheckmark(ref pbFrictionPlot6, 58 + FRICTION_OFFSET, 141);
            CreateCheckmark(ref pbFrictionPlot7, 58 + FRICTION_OFFSET, 168);
            CreateCheckmark(ref pbFrictionPlot8, 58 + FRICTION_OFFSET, 195);

            NEXT_CRTL_LOC_Y = lblServoStatus.Location.Y+72;
            CreateLabels(ref lblBodePlot, NEXT_CRTL_LOC_Y, "Bode Plot");
            const int BODE_PLOT_OFFSET = 52;
            CreateCheckmark(ref pbBodePlot1, 58 + BODE_PLOT_OFFSET, 6);
            CreateCheckmark(ref pbBodePlot2, 58 + BODE_PLOT_OFFSET, 33);
            CreateCheckmark(ref pbBodePlot3, 58 + BODE_PLOT_OFFSET, 60);
            CreateCheckmark(ref pbBodePlot4, 58 + BODE_PLOT_OFFSET, 87);
            CreateCheckmark(ref pbBodePlot5, 58 + BODE_PLOT_OFFSET, 114);
            CreateCheckmark(ref pbBodePlot6, 58 + BODE_PLOT_OFFSET, 141);
            CreateCheckmark(ref pbBodePlot7, 58 + BODE_PLOT_OFFSET, 168);
            CreateCheckmark(ref pbBodePlot8, 58 + BODE_PLOT_OFFSET, 195);

            NEXT_CRTL_LOC_Y = lblServoStatus.Location.Y + 90;
            CreateLabels(ref lblStepResponsePlot, NEXT_CRTL_LOC_Y, "Step Response Plot");
            const int STEP_RESPONSE_OFFSET = 70;
            CreateCheckmark(ref pbStepResponsePlot1, 58 + STEP_RESPONSE_OFFSET, 6);
            CreateCheckmark(ref pbStepResponsePlot2, 58 + STEP_RESPONSE_OFFSET, 33);
            CreateCheckmark(ref pbStepResponsePlot3, 58 + STEP_RESPONSE_OFFSET, 60);
            CreateCheckmark(ref pbStepResponsePlot4, 58 + STEP_RESPONSE_OFFSET, 87);
            CreateCheckmark(ref pbStepResponsePlot5, 58 + STEP_RESPONSE_OFFSET, 114);
            CreateCheckmark(ref pbStepResponsePlot6, 58 + STEP_RESPONSE_OFFSET, 141);
            CreateCheckmark(ref pbStepResponsePlot7, 58 + STEP_RESPONSE_OFFSET, 168);
            CreateCheckmark(ref pbStepResponsePlot8, 58 + STEP_RESPONSE_OFFSET, 195);

            NEXT_CRTL_LOC_Y = lblServoStatus.Location.Y + 108;
            CreateLabels(ref lblSquareWavePlot, NEXT_CRTL_LOC_Y, "Square Wave Plot");
            const int SQUARE_WAVE_OFFSET = 88;
            CreateCheckmark(ref pbSquareWavePlot1, 58 + SQUARE_WAVE_OFFSET, 6);
            CreateCheckmark(ref pbSquareWavePlot2, 58 + SQUARE_WAVE_OFFSET, 33);
            CreateCheckmark(ref pbSquareWavePlot3, 58 + SQUARE_WAVE_OFFSET, 60);
            CreateCheckmark(ref pbSquareWavePlot4, 58 + SQUARE_WAVE_OFFSET, 87);
            CreateCheckmark(ref pbSquareWavePlot5, 58 + SQUARE_WAVE_OFFSET, 114);
            CreateCheckmark(ref pbSquareWavePlot6, 58 + SQUARE_WAVE_OFFSET, 141);
            CreateCheckmark(ref pbSquareWavePlot7, 58 + SQUARE_WAVE_OFFSET, 168);
            CreateCheckmark(ref pbSquareWavePlot8, 58 + SQUARE_WAVE_OFFSET, 195);

            NEXT_CRTL_LOC_Y = lblServoStatus.Location.Y + 126;
            
            CreateLabels(ref lblCustomizedPlot, NEXT_CRTL_LOC_Y, "Customized Plot");
            const int CUSTOMIZED_OFFSET = 106;
            // The customized row puts a number label and a checkmark box at the same position in
            // each column.
            CreateNumberLabel(ref lblCustomizedPlot1, 58 + CUSTOMIZED_OFFSET, 6);
            CreateNumberLabel(ref lblCustomizedPlot2, 58 + CUSTOMIZED_OFFSET, 33);
            CreateNumberLabel(ref lblCustomizedPlot3, 58 + CUSTOMIZED_OFFSET, 60);
            CreateNumberLabel(ref lblCustomizedPlot4, 58 + CUSTOMIZED_OFFSET, 87);
            CreateNumberLabel(ref lblCustomizedPlot5, 58 + CUSTOMIZED_OFFSET, 114);
            CreateNumberLabel(ref lblCustomizedPlot6, 58 + CUSTOMIZED_OFFSET, 141);
            CreateNumberLabel(ref lblCustomizedPlot7, 58 + CUSTOMIZED_OFFSET, 168);
            CreateNumberLabel(ref lblCustomizedPlot8, 58 + CUSTOMIZED_OFFSET, 195);

            CreateCheckmark(ref pbCustomizedPlot1, 58 + CUSTOMIZED_OFFSET, 6);
            CreateCheckmark(ref pbCustomizedPlot2, 58 + CUSTOMIZED_OFFSET, 33);
            CreateCheckmark(ref pbCustomizedPlot3, 58 + CUSTOMIZED_OFFSET, 60);
            CreateCheckmark(ref pbCustomizedPlot4, 58 + CUSTOMIZED_OFFSET, 87);
            CreateCheckmark(ref pbCustomizedPlot5, 58 + CUSTOMIZED_OFFSET, 114);
            CreateCheckmark(ref pbCustomizedPlot6, 58 + CUSTOMIZED_OFFSET, 141);
            CreateCheckmark(ref pbCustomizedPlot7, 58 + CUSTOMIZED_OFFSET, 168);
            CreateCheckmark(ref pbCustomizedPlot8, 58 + CUSTOMIZED_OFFSET, 195);

            #endregion
        }

        /// <summary>
        /// Places the label at lblGsbLoc's left edge, using TIME_MIRROR_ALIGN as the font size.
        /// AutoSize is on, so the fixed Size is recalculated from the text.
        /// </summary>
        private void CreateLabels(ref Label lbl, int y, string txt)
        {
            lbl = new Label();
            lbl.AutoSize = true;
            lbl.Font = new Font("Segoe UI Symbol", TIME_MIRROR_ALIGN, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl.ForeColor = SystemColors.ControlText;
            lbl.Location = new Point(lblGsbLoc.Left, y);
            lbl.Size = new Size(97, 14);
            lbl.Text = txt;
        }

        /// <summary>
        /// The arguments are y first, then x. The box is 16x16 with no image set.
        /// </summary>
        private void CreateCheckmark(ref PictureBox pb, int yLoc, int xLoc)
        {
            pb = new PictureBox();
            pb.Location = new Point(xLoc, yLoc);
            pb.Size = new Size(16, 16);
        }

        /// <summary>
        /// Starts with empty text. The label takes the same y-then-x argument order as
        /// CreateCheckmark.
        /// </summary>
        private void CreateNumberLabel(ref Label lbl, int yLoc, int xLoc)
        {
            lbl = new Label();
            lbl.AutoSize = true;
            lbl.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl.ForeColor = SystemColors.ControlText;
            lbl.Location = new Point(xLoc, yLoc);
            lbl.Size = new Size(15, 14);
            lbl.Text = "";
        }

        /// <summary>
        /// The box starts disabled with the disabled image, and Index ties it to its axis column.
        /// All mirror alignment boxes share the same click and mouse handlers and use Index to tell
        /// them apart.
        /// </summary>
        private void CreateMirrorAlignment(ref PictureBoxEx pb, int index, int yLoc, int xLoc)
        {
            pb = new PictureBoxEx();
            pb.Location = new Point(xLoc, yLoc);
            pb.Size = new System.Drawing.Size(16, 16);
            pb.Cursor = System.Windows.Forms.Cursors.Hand;
            pb.Image = global::TM2Base.Properties.Resources.MirrorAlignmentDisabled;
            pb.Enabled = false;
            pb.Index =index;
            pb.Click += new System.EventHandler(pbMirrorAlign_Click);
            pb.MouseHover += new System.EventHandler(pbMirrorAlign_MouseHover);
            pb.MouseLeave += new System.EventHandler(pbMirrorAlign_MouseLeave);
            pb.MouseDown += new System.Windows.Forms.MouseEventHandler(pbMirrorAlign_MouseDown);
            pb.MouseUp += new System.Windows.Forms.MouseEventHandler(pbMirrorAlign_MouseUp);
            pb.MouseMove += new System.Windows.Forms.MouseEventHandler(pbMirrorAlign_MouseMove);
        }
        #endregion
    }
}
