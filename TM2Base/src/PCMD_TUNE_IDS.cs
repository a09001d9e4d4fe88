namespace TM2Base
{
    /// <summary>
    /// Tune IDs sent with SendMsg_Set_Target, picked from the target name by GetTuneIDfromIndex.
    /// The code fixes no numbers; the values here are chosen: a standard tune is 0, the homing
    /// and stop tunes follow.
    /// </summary>
    public enum PCMD_TUNE_IDS
    {
        STD_TUNE = 0,
        HOME_TUNE = 1,
        STOP_TUNE = 2
    }
}
