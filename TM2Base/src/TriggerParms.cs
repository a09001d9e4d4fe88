/*
 * Holds acquisition trigger settings as mutable properties with fixed defaults. Clone copies all
 * five fields into a new instance, so later property assignments on the copy leave the original
 * unchanged.
 */
#region Using directives

using BELVOLIO;

#endregion

namespace TM2Base
{
    /// <summary>
    /// The trigger parameters used for acquisition.
    /// </summary>
    public class TriggerParms
    {
        #region Public Properties

        public TriggerMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        public int NumberOfFrames
        {
            get { return _numberOfFrames; }
            set { _numberOfFrames = value; }
        }

        public bool SingleShotTriggering
        {
            get { return _singleShotTriggering; }
            set { _singleShotTriggering = value; }
        }

        public bool AutoRepeat
        {
            get { return _autoRepeat; }
            set { _autoRepeat = value; }
        }

        public double Delay
        {
            get { return _delay; }
            set { _delay = value; }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// These initial values apply to every new instance, including the one Clone builds before
        /// its initializer overwrites each field.
        /// </summary>
        private TriggerMode _mode = TriggerMode.SOFT_TRIGGER_ONE_SHOT;
        private int _numberOfFrames = 1000;
        private bool _singleShotTriggering = true;
        private bool _autoRepeat = false;
        private double _delay = 5;
        #endregion


    /// <summary>
    /// The object initializer can set private fields directly because it runs inside TriggerParms
    /// itself.
    /// </summary>
    public TriggerParms Clone()
    {
      return new TriggerParms()
               {
                 _autoRepeat =_autoRepeat ,
                 _delay = _delay ,
                 _mode = _mode ,
                 _numberOfFrames = _numberOfFrames ,
                 _singleShotTriggering =  _singleShotTriggering
               };
    }
    }
}
