namespace BELVOLIO 
{
    /// <summary>
    /// The argument mode in TM2Engine.exportXML() is of this enumeration type.  All X
    /// structures are exported if you pass the ALL_STRUCTURES flag; else, only the requested pieces are exported (motors, autotune, detectors)
    /// </summary>
    public enum XML_MODE
    {
        /// <summary>
        /// Zero exports everything. The other values each select one section and are not combinable
        /// flags.
        /// </summary>
        ALL_STRUCTURES = 0,

		TARGET_ONLY = 1,
        MOTOR_ONLY = 2,
        DRIVER_ONLY = 3,
        POSITION_DETECTOR_ONLY = 4,
        AUTOTUNE_ONLY = 5
    }

}
