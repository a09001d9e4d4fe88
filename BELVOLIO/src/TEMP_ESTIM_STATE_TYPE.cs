using System.Runtime.InteropServices;
using System;

namespace BELVOLIO
{
    /// <summary>
    /// Packed layout. The size of coil depends on how COIL_TYPE is declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct TEMP_ESTIM_STATE_TYPE
    {
        public float coil_temperature; // estimated temperature of the coil
        public COIL_TYPE coil;    // flags 
        /// <summary>
        /// The sum grows by iout² × period on each step. For example, 2 A over 0.001 s adds 0.004.
        /// </summary>
        public float poweraccumulator; // estimated power loss through windings (sum of iout ^ 2 * timeperiod)
        public float coil_current; // desired current flowing through coil, as computed by the servo's pid
        public float coil_error;  // Error between the estimated coil temp and the ambient temp (temp rise above ambient) 
	    public float power_in;
	    public float power_out;
	    public float rotor_temperature; // estimated temperature of the permanent magnet on the motor shaft
    }
}
