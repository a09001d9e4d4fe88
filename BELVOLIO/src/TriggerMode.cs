namespace BELVOLIO
{
    /// <summary>
    /// Used for the arg "mode" in TriggerDAPProbe
    /// </summary>
    public enum TriggerMode : int
    {
        /// <summary>
        /// The values are implicit, from 0 to 6. The engine reads them as ints, so the order must
        /// not change.
        /// </summary>
        TRIGGER_OFF = 0,  // Trigger is off

        CMD_FLAG_ONE_SHOT, // Capture one entry of data when the current command flag is received.
        CMD_FLAG_RETRIGGER,// Capture data when the current command flag is received.  Soft trigger may occur at any time to retrigger

        /// <summary>
        /// This mode may be passed to TriggerDAPProbe, but not stored as a probe's mode.
        /// </summary>
        SOFT_TRIGGER_ONE_SHOT, // Supported as an argument for TriggerDAPProbe: causes one data entry to be captured immediately.  Invalid as a Probe.TriggerMode
        SOFT_TRIGGER_RETRIGGER, // Causes capture to be triggered on next soft trigger event.  Continues to trigger on each subsequent soft trigger event

        ON_ANY_COMMAND_DATA_ONE_SHOT,
        ON_ANY_COMMAND_DATA_RETRIGGER,
    }
}
