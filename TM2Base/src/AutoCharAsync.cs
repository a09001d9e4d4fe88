/*
 * Runs auto-characterization on a background thread by passing shared static BaseForm state to
 * EI.autochar. The constructor stores the axis id on BaseForm, OnDoWork resets progress and abort
 * values and sets Result to whether the call returned SUCCESS, and CancelAsync sets the abort flag
 * that the call receives by reference.
 */
using BELVOLIO;
using TM2SharedClasses;
using System.ComponentModel;

namespace TM2Base
{
   class AutoCharAsync : BackgroundWorker 
   {
      private int _percentComplete;
      private int _abortFlag;
      private TUNEMASTER _tunemaster;
      #region Properties
      /// <summary>
      /// Reads the progress value that is passed by reference to EI.autochar.
      /// </summary>
      public int PercentCompleted
      {
          get { return _percentComplete;  }
      }
      #endregion
      #region Constructor
      public AutoCharAsync(ref TUNEMASTER tunemaster, int axisId)
      {
         _tunemaster = tunemaster;
         BaseForm._axisId = axisId;
      }
      #endregion
      #region Element Function

      protected override void OnDoWork(DoWorkEventArgs e)
      {
          // do the work
          _abortFlag = 0;
          _percentComplete = 0;
          e.Result = false;

          TM2ENGINE_RC retval = AutoCharacterize();

          // Any return code other than SUCCESS yields a false Result.
          bool success = (retval == TM2ENGINE_RC.SUCCESS);
          e.Result = success;
      }

      public new void  CancelAsync()
      {
          // Note - To prevent race condition when checking CancellationPending, call to
          // BackgroundWorker.CancelAsync() below must be within same thread.
          if (CancellationPending == false)
          {
              _abortFlag = 1;
              base.CancelAsync();
          }
      }

      public new bool CancellationPending
      {
          get
          {
              bool pending = base.CancellationPending;
              // Decided by _abortFlag alone, so it stays true after CancelAsync until the next run
              // resets the flag.
              return (_abortFlag != 0);
          }
      }
      #endregion
      #region Private Functions
      private TM2ENGINE_RC AutoCharacterize()
      {
          TM2ENGINE_RC retval = TM2ENGINE_RC.SUCCESS;
          _abortFlag = 0;
          _percentComplete = 0;

          // A fresh buffer of BaseForm.bufSize floats is allocated for each run.
          BaseForm.bodeBuffer = new float[BaseForm.bufSize];

          retval = EI.autochar((int)BaseForm.currGsbLoc, 0, ref BaseForm.initialSys, ref BaseForm.fittedSys, ref BaseForm.checkSys, ref BaseForm.autotune,
                          BaseForm.bodeBuffer, ref BaseForm.passed_all_checks, ref _abortFlag, ref _percentComplete, ref BaseForm.ServoParamsRecord);

          return retval;

      }      
      #endregion
   }
}
