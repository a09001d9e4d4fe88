using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace BELVOLIO
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public class Tune
    {
        /// <summary>
        /// Created lazily by ListOfValidDevices; RemoveDevices leaves the list null if it was never
        /// created.
        /// </summary>
        static List<DeviceIndex> listOfValidDevices = null;
        /// <summary>
        /// Guards only the lazy creation of listOfValidDevices, not later reads or writes of the
        /// list.
        /// </summary>
        static object syncListOfValidDevices = new object();
        /// <summary>
        /// Serialises AddDevice so that the look-up, the insert and the event raise run as one step
        /// per caller.
        /// </summary>
        static object syncAddDevice = new object();
        /// <summary>
        /// Holds the engine's DeviceID for one tuned device. Entries are compared by deviceindex,
        /// not by reference.
        /// </summary>
        public class DeviceIndex
        {
            public DeviceIndex()
            { }
            public DeviceIndex(int deviceIndex)
            {
                this.deviceindex = deviceIndex;
            }
            /// <summary>
            /// -1 marks an instance built without an index.
            /// </summary>
            public int deviceindex = -1;
        };

        // Delclare delegate for DLL event notify processing
        public delegate void DeviceEventHandler(BELVOLIO.Tune.DeviceIndex deviceIndex);

        // Define what actions to take when the event is raised.
        private static DeviceEventHandler NewDeviceAddedEvent = null;

        // Define what actions to take when the event is raised.
        private static DeviceEventHandler DeviceWasChangedEvent = null;
        /// <summary>
        /// Custom accessors swap the delegate with a compare-and-swap loop, so subscribers can
        /// attach and detach from any thread without a lock.
        /// </summary>
        public static event DeviceEventHandler NewDeviceAdded
        {
            add
            {
                // Snapshot of the current delegate. The loop retries if another thread replaced
                // the delegate after this read.
                DeviceEventHandler NewDeviceAdded1 = NewDeviceAddedEvent;
                DeviceEventHandler NewDeviceAdded2;
                do
                {
                    NewDeviceAdded2 = NewDeviceAdded1;
                    // Delegate.Combine returns a new delegate and leaves the snapshot unchanged,
                    // so a failed swap can simply try again.
                    DeviceEventHandler NewDeviceAdded3 = (DeviceEventHandler)System.Delegate.Combine(NewDeviceAdded2, value);
                    // The swap succeeds only if the field still holds the snapshot. The return
                    // value is what the field held before the call.
                    NewDeviceAdded1 = System.Threading.Interlocked.CompareExchange(ref NewDeviceAddedEvent, NewDeviceAdded3, NewDeviceAdded2);
                }
                // we exit the loop when the delegate has been swapped without interference
                while (NewDeviceAdded1 != NewDeviceAdded2);
            }
            remove
            {
                DeviceEventHandler NewDeviceAdded1 = NewDeviceAddedEvent;
                DeviceEventHandler NewDeviceAdded2;
                do
                {
                    NewDeviceAdded2 = NewDeviceAdded1;
                    // Delegate.Remove returns the delegate unchanged when value was never
                    // attached, so removing an unknown handler does nothing.
                    DeviceEventHandler NewDeviceAdded3 = (DeviceEventHandler)System.Delegate.Remove(NewDeviceAdded2, value);
                    NewDeviceAdded1 = System.Threading.Interlocked.CompareExchange(ref NewDeviceAddedEvent, NewDeviceAdded3, NewDeviceAdded2);
                }
                // we exit the loop when the delegate has been swapped without interference
                while (NewDeviceAdded1 != NewDeviceAdded2);
            }
        }

        /// <summary>
        /// Same lock-free add and remove pattern as NewDeviceAdded, applied to the changed-device
        /// delegate.
        /// </summary>
        public static event DeviceEventHandler DeviceWasChanged
        {
            add
            {
                DeviceEventHandler DeviceWasChanged1 = DeviceWasChangedEvent;
                DeviceEventHandler DeviceWasChanged2;
                do
                {
                    DeviceWasChanged2 = DeviceWasChanged1;
                    DeviceEventHandler DeviceWasChanged3 = (DeviceEventHandler)System.Delegate.Combine(DeviceWasChanged2, value);
                    DeviceWasChanged1 = System.Threading.Interlocked.CompareExchange(ref DeviceWasChangedEvent, DeviceWasChanged3, DeviceWasChanged2);
                }
                // we exit the loop when the delegate has been swapped without interference
                while (DeviceWasChanged1 != DeviceWasChanged2);
            }
            remove
            {
                DeviceEventHandler DeviceWasChanged1 = DeviceWasChangedEvent;
                DeviceEventHandler DeviceWasChanged2;
                do
                {
                    DeviceWasChanged2 = DeviceWasChanged1;
                    DeviceEventHandler DeviceWasChanged3 = (DeviceEventHandler)System.Delegate.Remove(DeviceWasChanged2, value);
                    DeviceWasChanged1 = System.Threading.Interlocked.CompareExchange(ref DeviceWasChangedEvent, DeviceWasChanged3, DeviceWasChanged2);
                }
                // we exit the loop when the delegate has been swapped without interference
                while (DeviceWasChanged1 != DeviceWasChanged2);
            }
        }

        // Important properties 
        public static List<DeviceIndex> ListOfValidDevices
        {
            // The lock covers only the null check and the creation, so every caller receives the
            // same list instance.
            get
            {
                bool gotLock = false;
                try
                {
                    // This Monitor.Enter overload sets gotLock only once the lock is taken, so the
                    // finally block releases only a lock that was acquired.
                    System.Threading.Monitor.Enter(syncListOfValidDevices, ref gotLock);
                    if (listOfValidDevices == null)
                        listOfValidDevices = new List<DeviceIndex>();
                }
                finally
                {
                    if (gotLock) System.Threading.Monitor.Exit(syncListOfValidDevices);
                }

                // The list is returned after the lock is released. Callers that change it rely on
                // their own synchronisation, such as syncAddDevice in AddDevice.
                return listOfValidDevices;
            }
        }

        // Methods

        // Call this function every time a device is created and tracking needs to be updated
        public static void AddDevice(int deviceIndex)
        {
            // Stays at -1 when FindIndex finds no match. That value selects the add branch below.
            int index = -1;
            DeviceIndex newDevice;
            bool gotLock = false;

            try
            {
                // put a Monitor.Enter here to insure the following is uninterrupted.
                System.Threading.Monitor.Enter(syncAddDevice, ref gotLock);

                // If not present, load a new entry for it
                index = ListOfValidDevices.FindIndex(item => item.deviceindex == deviceIndex);
                // A new object is built even when the device is already listed, so
                // DeviceWasChanged handlers receive a fresh instance, not the stored entry.
                newDevice = new DeviceIndex(deviceIndex);
                // index is invalid if not found
                if (index == -1)
                {
                    // Adding and raising the event happen inside the lock, so a handler never sees
                    // a device that was raised but not yet listed.
                    ListOfValidDevices.Add(newDevice);
                    // A null delegate means nobody has subscribed. Without this check, invoking it
                    // would throw NullReferenceException.
                    if (NewDeviceAddedEvent != null)
                        NewDeviceAddedEvent(newDevice);
                }
                else if (DeviceWasChangedEvent != null)
                {
                    // Handlers run while syncAddDevice is held. A handler that calls AddDevice on
                    // another thread and waits for it would block.
                    DeviceWasChangedEvent(newDevice);
                }
            }
            finally
            {
                // put a Monitor.Exit here matching the Monitor.Enter above.
                if (gotLock) System.Threading.Monitor.Exit(syncAddDevice);
            }
        }
        /// <summary>
        /// Empties the tracking list and detaches every NewDeviceAdded subscriber. DeviceWasChanged
        /// subscribers stay attached.
        /// </summary>
        public static void RemoveDevices()
        {
            // If there exists a valid list
            if (listOfValidDevices != null)
            {
                // if the list holds at least one entry
                if (listOfValidDevices.Count > 0)
                {
                    // RemoveRange(0, Count) removes every entry but keeps the same list instance
                    // that callers already hold.
                    listOfValidDevices.RemoveRange(0, listOfValidDevices.Count);
                }
            }

            // Suspend all interactions with the DLL events to free up the Setup form controls
            NewDeviceAddedEvent = null;
        }

        // New external methods

        // This is a wrapper to save the deviceIndex when creating a device and generating a controller.
        public static TM2ENGINE_RC GenerateController(
            CONFIG_SYSTEM_TYPE cst,
            CONFIG_DRIVER_TYPE cdt,
            CONFIG_TARGET_TYPE ctt,
            CONFIG_WNOISE_TYPE cwt,
            CONFIG_ESTIM_OVERRIDE ceot,      // new structure uses this below
            ref CONFIG_CNTRL_TYPE cfgCntrlType,
            int DeviceID,
            int TuneID)
        {
            // The engine fills cfgCntrlType in place through the ref parameter before any override
            // is applied.
            TM2ENGINE_RC tm2engine_rc = TUNE_GenerateController(cst, cdt, ctt, cwt, ref cfgCntrlType, DeviceID, TuneID);
            // Any nonzero use_override_value turns the override on. Zero keeps the gain the engine
            // produced.
            if (ceot.use_override_value != 0)
            { 
                // overrides k(4, 2)
                cfgCntrlType.k[14] = ceot.k_4_2;
            }
            // Only a successful generation records DeviceID and raises the add or change event.
            // Failure codes are returned to the caller with no tracking.
            if (tm2engine_rc == TM2ENGINE_RC.SUCCESS)
                AddDevice(DeviceID);
            return tm2engine_rc;
        }

        // Version using TUNE_GenerateController2 with Servo_params_type
        public static TM2ENGINE_RC GenerateController(
            CONFIG_SYSTEM_TYPE cst,
            CONFIG_DRIVER_TYPE cdt,
            CONFIG_TARGET_TYPE ctt,
            CONFIG_WNOISE_TYPE cwt,
            CONFIG_ESTIM_OVERRIDE ceot,      
            ref CONFIG_CNTRL_TYPE cfgCntrlType,
            ref Servo_params_type servoParamsType,
            int DeviceID,
            int TuneID)
        {
            // Same sequence as the first overload, except that the engine also fills
            // servoParamsType.
            TM2ENGINE_RC tm2engine_rc = TUNE_GenerateController2(cst, cdt, ctt, cwt, ref cfgCntrlType, ref servoParamsType, DeviceID, TuneID);
            if (ceot.use_override_value != 0)
            { 
                // overrides k(4, 2)
                cfgCntrlType.k[14] = ceot.k_4_2;
            }
            if (tm2engine_rc == TM2ENGINE_RC.SUCCESS)
                AddDevice(DeviceID);
            return tm2engine_rc;
        }
        // Methods
        [DllImport("TM2Engine.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern TM2ENGINE_RC TUNE_GenerateController(
            CONFIG_SYSTEM_TYPE cst,
            CONFIG_DRIVER_TYPE cdt,
            CONFIG_TARGET_TYPE ctt,
            CONFIG_WNOISE_TYPE cwt,
            ref CONFIG_CNTRL_TYPE cfgCntrlType,
            int DeviceID,
            int TuneID);

        // Overloaded as GenerateController, does not include consideration for override of estimator model integrator
        [DllImport("TM2Engine.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern TM2ENGINE_RC TUNE_GenerateController2(
            CONFIG_SYSTEM_TYPE cst,
            CONFIG_DRIVER_TYPE cdt,
            CONFIG_TARGET_TYPE ctt,
            CONFIG_WNOISE_TYPE cwt,
            ref CONFIG_CNTRL_TYPE cfgCntrlType,
            ref Servo_params_type servoParamsType,
            int DeviceID,
            int TuneID);

        /// <summary>
        /// Fills p_BodeData for the controller generated earlier under the same DeviceID and
        /// TuneID.
        /// </summary>
        [DllImport("TM2Engine.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern TM2ENGINE_RC TUNE_GetBode(
           float dt,
           int DeviceID,
           int TuneID,
           ref BODE_DATA p_BodeData);
        /// <summary>
        /// Like TUNE_GetBode with an extra selector argument that is passed straight through to the
        /// engine.
        /// </summary>
        [DllImport("TM2Engine.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern TM2ENGINE_RC TUNE_GetBode2(
           float dt,
           int DeviceID,
           int TuneID,
           ref BODE_DATA p_BodeData,
           uint selector);
    } // end class tune
}
