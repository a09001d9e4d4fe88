using System;

namespace TM2Base
{

    /// <summary>
    /// Finds the driver by scanning the descriptions of all present devices. It also wraps sign-up
    /// and removal of device-change notices for a window or service handle.
    /// </summary>
    public class DetectDriver
    {

        #region DetectDriver


        /// <summary>
        /// To determine if the Lightning II driver is installed, list all devices installed
        /// on the PC and compare its name with the names of Lightning II drivers
        /// </summary>
        /// <returns>
        /// True if the Lightning II driver is found in the device list</returns>
        public bool IsDriverDetected()
        {
            bool driverDetected = false;
            try
            {
                // With the all-classes flag, the class GUID is ignored, so an empty GUID is
                // enough.
                Guid targetGUID = Guid.Empty; 

                //To retrieve a handle to a device information set contains all present devices
                IntPtr hDevInfoSet = Interop.SetupDiGetClassDevs(ref targetGUID, 0, IntPtr.Zero, 
                                                                6); //DIGCF_PRESENT | DIGCF_ALLCLASSES

                //Ensure the handle is not invalid
                if (hDevInfoSet.ToInt64() == -1)
                {
                    // The catch below wraps this, so callers see the "failed" message with this
                    // one as the inner exception.
                    throw new Exception("Exception: Invalid Handle in isDriverDetected()");
                }                

                //To return all device information for the device information set                
                Interop.SP_DEVINFO_DATA devInfoData = new Interop.SP_DEVINFO_DATA();
                // 28 is the 32-bit layout of SP_DEVINFO_DATA: 4 (cbSize) + 16 (GUID) + 4 (devInst)
                // + 4 (reserved). In a 64-bit process the reserved pointer and alignment make it 32.
                // The Setup API rejects the call when cbSize does not match the size it expects.
                if (IntPtr.Size == 8)
                    devInfoData.cbSize = 32;
                else
                    devInfoData.cbSize = 28;
                devInfoData.devInst = 0;
                devInfoData.classGuid = System.Guid.Empty;
                devInfoData.reserved = IntPtr.Zero;                

                //To retrieve a set of string describes the Hardware
                System.Text.StringBuilder deviceDescription = new System.Text.StringBuilder("");
                // Keep this in step with the 1000 passed as the buffer size below, so the native
                // call is never told the buffer is larger than it is.
                deviceDescription.Capacity = 1000;

                // The index starts at 0. The loop ends when SetupDiEnumDeviceInfo returns false,
                // after the last device or on error.
                for ( uint loopCount = 0; 
                        Interop.SetupDiEnumDeviceInfo(hDevInfoSet, loopCount, devInfoData); 
                        loopCount++)
                {                    
                    // A device with no description, or whose lookup fails, is skipped and the
                    // search goes on.
                    if ( Interop.SetupDiGetDeviceRegistryProperty(
                                            hDevInfoSet,                //DeviceInfoSet
                                            devInfoData,                //DeviceInfoData 
                                            Interop.SPDRP_DEVICEDESC,   //UINT
                                            0,                          //DataType - UINT
                                            deviceDescription,          //PropertyBuffer - PBYTE
                                            1000,                       //PropertyBufferSize - DWORD
                                            IntPtr.Zero))               //Requiredsize - PDWORD
                    {
                        // The assignment keeps the match result, and the loop stops at the first
                        // matching device.
                        if ((driverDetected = isDriverInList(deviceDescription.ToString())))
                        {   
                            break;
                        }
                    }
                } 
                
                //To delete a device information set
                Interop.SetupDiDestroyDeviceInfoList(hDevInfoSet);

            }
            catch (Exception ex)
            {
                //Throw the inner exception to calling code
                throw new Exception("Exception: isDriverDetected() failed!", ex);
            }

            // Stays false when no device matches, including when the set holds no devices.
            return driverDetected;
        }


        /// <summary>
        /// This function will cross check the strings retrieved from SetupDiGetDeviceRegistryProperty with 
        /// all possible combination of names of Lightning II device drivers. The device driver names 
        /// might vary from version to version, revision to revision. 
        /// This code is specific to the Lightning II USB
        /// </summary>
        /// <param name="deviceName">Device name</param>
        /// <returns>True if present in the list</returns>
        private bool isDriverInList(string deviceName) {

            //Compare the lower cased string instead of comparing the case insensitive string
            if (

                    (deviceName.ToLower().Contains("Lightning".ToLower()) && 
                    deviceName.ToLower().Contains("II".ToLower()) ) 

                )
            {
                //Both have same parent. We need to distinguish them
                if (
                    deviceName.ToLower().Contains("CTI".ToLower())  || 
                    deviceName.ToLower().Contains("IXTADOR".ToLower()) 
                    )
                {
                    // The description must hold "lightning" and "ii", plus one of the two further
                    // substrings, anywhere and in any case. A description with only "lightning"
                    // and "ii" does not match.
                    return true; 
                }
            }

            return false;
        }


        /// <summary>
        /// To register the calling code to receive notification when a device posts an 
        /// state change event to the specified window or service
        /// </summary>
        /// <param name="callback">A handle to the window, or service 
        /// that will receive device events for the devices specified in interface</param>
        /// <param name="UseWindowHandle">
        /// True to pass the callback parameter as a window handle and 
        /// false to pass the callback parameter as a service handle</param>
        /// <returns>The notification handle, to be passed to UnHookHardwareNotifications</returns>
        public IntPtr HookHardwareNotifications( IntPtr callback, bool UseWindowHandle) {

            IntPtr notificationHandle;
            try
            {
                //Structure to place filter information
                Interop.DEV_BROADCAST_DEVICEINTERFACE deviceInterface = new Interop.DEV_BROADCAST_DEVICEINTERFACE();
                // dbcc_size must equal the marshalled size of the filter, or registration fails.
                deviceInterface.dbcc_size = System.Runtime.InteropServices.Marshal.SizeOf(deviceInterface);
                deviceInterface.dbcc_reserved = 0;
                deviceInterface.dbcc_devicetype = Interop.DBT_DEVTYP_DEVICEINTERFACE;

                //To call native function with either window handle or service handle
                //Device notification messages are sent only to the process that registers for 
                //the notifications.
                if (UseWindowHandle)
                {
                    // 4 is DEVICE_NOTIFY_WINDOW_HANDLE (0) combined with
                    // DEVICE_NOTIFY_ALL_INTERFACE_CLASSES (4). Notices arrive for every interface
                    // class, not just one GUID.
                    notificationHandle = Interop.RegisterDeviceNotification(callback, 
                                                        deviceInterface, 
                                                        4);
                }
                else
                {
                    // 5 is DEVICE_NOTIFY_SERVICE_HANDLE (1) combined with
                    // DEVICE_NOTIFY_ALL_INTERFACE_CLASSES (4).
                    notificationHandle = Interop.RegisterDeviceNotification(callback, 
                                                        deviceInterface, 
                                                        5);
                }                
                // A null handle means the registration failed; the catch below wraps this.
                if (notificationHandle == IntPtr.Zero)
                {
                    throw new Exception("Exception: Invalid Handle in HookHardwareNotifications()");
                }
            }
            catch (Exception ex)
            {
                //Throw the inner exception to calling code
                throw new Exception("Exception: RegisterDeviceNotification() failed!", ex);
            }
            return notificationHandle;
        }


        /// <summary>
        /// To unregister the calling code to receive notification when a device posts an 
        /// state change event
        /// </summary>
        /// <param name="callback">An handle that is returned by the RegisterDeviceNotification function</param>
        public void UnHookHardwareNotifications( IntPtr callback) {

            try
            {
                Interop.UnregisterDeviceNotification(callback);
            }
            catch (Exception ex)
            {
                //Throw the inner exception to calling code
                throw new Exception("Exception: UnregisterDeviceNotification() failed!", ex);
            }
        }
        #endregion

    }
}
