using System.Runtime.InteropServices;
using System;

namespace BELVOLIO
{
    /// <summary>
    /// These fields are read and written in this exact order as 14 packed 4-byte singles, 56 bytes
    /// in total. The Resv fields keep that size and must stay.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct Servo_params_type
    {
        public Single CommandGain; // Gain applied to input signal
        public Single BandWidthHz; // Servo system bandwidth..  1/LMAX
        public Single Damping;  // Servo system damping factor..  DMAX
        public Single IntegratorBandWidthHz; // Integrator bandwidth..  IMAX
        public Single PositionFF;  // Position feedforward applied to the external position command to
                                       // improve system following.  Units are milliseconds, value after divider
        public Single VelocityFF;   // Velocity feedforward..  Milliseconds^2  (having a bit of a problem here; don't
                                        // have a good way of getting external velocity terms into the system)
        public Single AccelFF;   // Acceleration feedforward..
        /// <summary>
        /// This is a time constant in seconds, which differs from the millisecond units of the
        /// feedforward terms.
        /// </summary>
        public Single FilterTimeSec; // Time constant for the EMI filter that's applied to the AOUT value..
        public Single MaxVelocity;  // Maximum velocity allowed for a step..  end of command filter
        public Single MaxAccel;   // Maximum acceleration allowed for a step..   end of command filter
        public Single ResvA;
        public Single ResvB;
        public Single ResvC;
        public Single ResvD;
    }
}
