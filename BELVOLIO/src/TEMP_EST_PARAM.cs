using System.Runtime.InteropServices;
using System;

namespace BELVOLIO
{
    /// <summary>
    /// Eleven packed floats, 44 bytes in total. Units are given where the field comments state
    /// them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct TEMP_EST_PARAM
    {
        public float k_resistance;
        public float k_current;
        public float thresh_current;
        public float resistance_thermal;
        public float capacity_heat;
        public float temp_ambient;
        public float temp_coeff_r;  // TM-1643 Resistance temperature coefficient,	ppm/C
        public float temp_coeff_l;  //	Inductance temperature coefficient,ppm/C
        public float temp_coeff_kt; //	Torque constant temperature coefficient,ppm/C
        public float temp_coeff_mod; //	Composite temperature modifier,ppm/C	
        public float rotor_thermal_time_const; //rotor thermal time const 	s
    }
}
