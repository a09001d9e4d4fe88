/*
 * A lazily created singleton BackgroundWorker drives a scan-pack engine through BELVOLIO.EI calls.
 * Init runs first: it sets up the engine once and registers a probe-monitor callback and an
 * async-notification callback, keeping both delegates in fields. Running the worker calls
 * OnDoWork, which loads the job named by the static GCX path and starts it; ExitJob ends the job
 * and requests cancellation. Engine callbacks are passed through UpdateNotify and OnAsyncNotify to
 * the two public events. rcCode keeps the latest engine return code and retCode the latest overall
 * outcome, and every operation overwrites them.
 */
using System;
using System.Threading;
using System.Security.Permissions;

#pragma warning disable 1591

namespace TM2Base
{
	/// <summary>
	/// ScanPackWorkerThread background worker thread.
	/// </summary>
	public class ScanPackWorkerThread : System.ComponentModel.BackgroundWorker
	{
		private BELVOLIO.TM2ENGINE_RC rcCode = BELVOLIO.TM2ENGINE_RC.SUCCESS;
		private bool retCode = true;
		private const int TickBetweenProgressReports = 500;
		private BELVOLIO.Probe_exhaustive_setting_t[] pc = new BELVOLIO.Probe_exhaustive_setting_t[64];
		private static string gcxFile = null;
		private static int[] DataBuf = new int[65536];
		/// <summary>
		/// Volatile so that a thread reading Instance outside the lock sees a fully constructed
		/// object once the reference is non-null.
		/// </summary>
		private static volatile ScanPackWorkerThread instance = null;
		private static object syncRoot = new Object();
		private bool _isScanPackInitialized;
		private static int ticksAtLastProgressReport = 0;
		private object lockForInit = new Object();
		private static object lockForUpdateNotify = new Object();

		private bool useSimulator = false;
		/// <summary>
		/// Kept in a field so the same delegate can be handed to the unsubscribe call in
		/// resetScanPackThread and Dispose.
		/// </summary>
		private BELVOLIO.EI.ProbeNotifyCallback callbackDelegateForProbeMonitor;

		private BELVOLIO.EI.AsyncNotificationCallback AsyncNotificationCB;

		public delegate void ProbeEventHandler(BELVOLIO.ProbeNotificationArgument arg);
		public event ProbeEventHandler ProbeOrProbeDataChanged;
		
		public delegate void AsyncNotificationEventHandler(BELVOLIO.AsyncNotification notice);
		public event AsyncNotificationEventHandler AsyncNotificationReceived;
		                   
		public static ScanPackWorkerThread Instance
		{
			get
			{
				// The outer check skips the lock after creation. The inner check stops two threads
				// that both saw null from each building a worker.
				if(instance == null )
				{
					lock (syncRoot)
					{
						if(instance == null) 
							instance = new ScanPackWorkerThread();
					}
				}

				return instance;
			}
		}

        /// <summary>
        /// The probe monitor subscription is dropped and the static reference is cleared. The next
        /// Instance call builds a new worker whose initialized flag is false, so Init runs the
        /// engine setup again.
        /// </summary>
        public void resetScanPackThread()
        {
            if (callbackDelegateForProbeMonitor != null)
                rcCode = BELVOLIO.EI.ProbeMonitor_UnSubscribeFromNotification(callbackDelegateForProbeMonitor);
            callbackDelegateForProbeMonitor = null;
            instance = null;
        }
		private ScanPackWorkerThread()
		{
			string currentThreadName = Thread.CurrentThread.Name;
			this.WorkerSupportsCancellation = true;
			this.WorkerReportsProgress = true;
		}

		public BELVOLIO.TM2ENGINE_RC TM2EngineReturnCode
		{
			get
			{
				return rcCode;
			}
		}
		public bool JobWasSuccessful { get { return retCode; } }

		private bool isScanPackOpenSpecial = false;
		public bool IsScanPackOpenSpecial
		{
			set 
			{ 
				isScanPackOpenSpecial = value; 
			}
		}

		public int SampleCounter
		{
			get
			{
				int val = 0;
				// This getter also overwrites rcCode with the return code of the sample-count
				// query.
				rcCode =BELVOLIO.EI.ProbeMonitor_SamplesInBuffer(ref val);
				return val;
			}
		}

		public bool UseSimulator
		{
			set
			{
				useSimulator = value;
			}
		}

		public void CancelAsync()
		{
			// Cancellation is requested only while the worker is running; when it is idle the call
			// does nothing.
			if (IsBusy)
				base.CancelAsync();
		}

		public string GCXFile
		{
			get
			{
				return gcxFile;
			}
			set
			{
				gcxFile = value;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (callbackDelegateForProbeMonitor != null)
				rcCode = BELVOLIO.EI.ProbeMonitor_UnSubscribeFromNotification(callbackDelegateForProbeMonitor);

			base.Dispose(disposing);
		}

		public bool IsInitialized
		{
			get { return _isScanPackInitialized;}
		}

		public bool Init()
		{
			// Runs on the current singleton, not necessarily on this object, so it throws if the
			// static reference has been cleared.
			return instance.ScanPackInit();
		}
		protected override void OnDoWork(System.ComponentModel.DoWorkEventArgs e)
		{
			e.Result = false;
			bool result = StartJob();
			e.Result = result;
		}
		private void UpdateNotify(BELVOLIO.ProbeNotificationArgument arg)
		{
			bool refreshRequested = false;

			// The mask clears the sign bit so the value stays non-negative after
			// Environment.TickCount wraps to negative numbers.
			int ticksAtProgressReportBuffer = Environment.TickCount & System.Int32.MaxValue;

			// Serializes event raising, so handlers never run at the same time when callbacks
			// arrive on several threads.
			lock (lockForUpdateNotify)
			{
				if (refreshRequested)
				{
					int elapsedTicks = ticksAtProgressReportBuffer - ticksAtLastProgressReport;
					if (elapsedTicks < TickBetweenProgressReports)
					{
						return;
					}
				}
                
	 
				if (instance.ProbeOrProbeDataChanged != null)
					instance.ProbeOrProbeDataChanged(arg);
			}
		}
		protected override void OnProgressChanged(System.ComponentModel.ProgressChangedEventArgs e)
		{

		}
		public bool StartJob()
		{
			return instance.ScanPackStartJob();
		}

		public bool ExitJob()
		{
			bool result = instance.ScanPack_L2_ExitJob();			
			this.CancelAsync();
			return result;
		}

		private bool ScanPackInit()
		{
			try
			{
				lock (lockForInit)
				{
					if (!_isScanPackInitialized)
					{
						rcCode = BELVOLIO.EI.SPK_L2_Init(isScanPackOpenSpecial);
						// If SPK_L2_Init fails, the initialized flag stays false and the next Init
						// call tries again.
						retCode = rcCode == BELVOLIO.TM2ENGINE_RC.SUCCESS;
						if (rcCode == BELVOLIO.TM2ENGINE_RC.SUCCESS)
						{
							callbackDelegateForProbeMonitor = new BELVOLIO.EI.ProbeNotifyCallback(instance.OnProbeHasData);
							rcCode = BELVOLIO.EI.ProbeMonitor_SubscribeToNotification(callbackDelegateForProbeMonitor);
							retCode = rcCode == BELVOLIO.TM2ENGINE_RC.SUCCESS;
							AsyncNotificationCB = new BELVOLIO.EI.AsyncNotificationCallback(instance.OnAsyncNotify);
							BELVOLIO.SPK_RC spkStatus = BELVOLIO.EI.SPK_L2_RegisterNotificationCallback(AsyncNotificationCB);
							// The registration status counts only when the earlier steps
							// succeeded, so retCode reports the first failure.
							if (retCode)
								retCode = spkStatus == BELVOLIO.SPK_RC.SPK_OPERATION_OK;
							// Set even when a subscription step failed, so later Init calls return
							// true without retrying.
							_isScanPackInitialized = true;

						}
					}
					else
					{
						// Already initialized: success is reported without calling the engine.
						retCode = true;
					}
				}
			}
			catch (Exception e)
			{
				e.ToString();
				// retCode is left unchanged here, so JobWasSuccessful can still show an earlier
				// value.
				return false;
			}
			return retCode;
		}

		private void OnAsyncNotify(BELVOLIO.AsyncNotification notice)
		{
				if (AsyncNotificationReceived != null)
					AsyncNotificationReceived(notice);
		}


		private bool ScanPackStartJob()
		{
			string currentThreadName = Thread.CurrentThread.Name;
			// A thread's name can be set only once, so the name is assigned only when the pool
			// thread has none.
			if (currentThreadName == null)
				Thread.CurrentThread.Name = "ScanPackWorkerThread";
			rcCode = BELVOLIO.TM2ENGINE_RC.SUCCESS;
			try
			{

				rcCode = BELVOLIO.EI.SPK_L2_LoadJob(gcxFile);
				rcCode = BELVOLIO.EI.SPK_L2_StartJob();
				
			}
			catch (System.Exception )
			{
				retCode = false;
				return false;
			}
			retCode = rcCode == BELVOLIO.TM2ENGINE_RC.SUCCESS;
			return retCode;
		}

		private bool ScanPack_L2_ExitJob()
		{
			rcCode = BELVOLIO.EI.SPK_L2_ExitJob();

			// Always true; the engine's exit status is available only through TM2EngineReturnCode.
			return true;
		}

		public bool ScanPackSetProbes(int numProbes, BELVOLIO.Probe_exhaustive_setting_t[] pc)
		{
			// Uses the pc parameter, which hides the field of the same name.
			BELVOLIO.TM2ENGINE_RC rc = BELVOLIO.EI.ProbeMonitor_SetDesiredProbes(numProbes, pc);
			return rc == BELVOLIO.TM2ENGINE_RC.SUCCESS;
		}


		private void OnProbeHasData(ref BELVOLIO.ProbeNotificationArgument arg)
		{
			// The ref argument is passed on by value, so handlers receive a copy.
			instance.UpdateNotify(arg);
		}
	}
}
