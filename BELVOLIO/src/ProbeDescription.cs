/*
 * Holds the settings of one probe (location, test point, scaling, wrap, channel, buffer position,
 * address) together with its live status, and gives probes a sort order. The IsStale setter moves
 * Status between ProbeReceived and ProbeActive, so staleness and status change together. Every
 * constructor starts a probe as stale with Status Undefined and no tick count, except the copy
 * constructor, which carries the source's state across.
 */
namespace BELVOLIO
{
    using System;

    public class ProbeDescription : IComparable
    {
        private TEST_POINT _testPoint;
        private uint _gsb_location = 0;
        private uint _axisIndex = 0;
        private uint _probeIndex = 0;
        private float _scale = 1;
        private float _offset = 0;
        private bool _wrap = false;
        private bool _enabled = true;
        private uint _chan = 0;
        private uint _buf_pos = 0;
        /// <summary>
        /// Undefined is -1, so the later members take 0, 1 and 2 in the order written.
        /// </summary>
        public enum ProbeStatus
        {
            Undefined = -1,
            ProbeSetPending,
            ProbeReceived,
            ProbeActive
        }

        public ProbeDescription()
        {
            // These overwrite the field initializers, which run first; isStale starts false there
            // but every new probe here begins stale.
            isStale = true;
            status = ProbeStatus.Undefined;
            lastActiveTickCount = -1;
        }

        public ProbeDescription(uint gsb_location, uint axisIndex, uint probeIndex, TEST_POINT tp, float scale, float offset, bool wrap, uint probeAddress, uint chan, uint enable, uint buf_pos)
        {
            _testPoint = tp;
            _gsb_location = gsb_location;
            _axisIndex = axisIndex;
            _probeIndex = probeIndex;
            _scale = scale;
            _offset = offset;
            _wrap = wrap;
            _enabled = true;
            _probeAddress = probeAddress;
            _chan = chan;
            // Any non-zero enable value counts as enabled, so 1 and 5 both give true; only 0
            // disables.
            if (enable == 0)
                _enabled = false;
            else
                _enabled = true;
            _buf_pos = buf_pos;
            isStale = true;
            status = ProbeStatus.Undefined;
            lastActiveTickCount = -1;
        }

        /// <summary>
        /// Copies every field, including Status, IsStale and LastActiveTickCount, so the copy
        /// starts in the same state as the source.
        /// </summary>
        public ProbeDescription(ProbeDescription probe)
        {
            _testPoint = probe._testPoint;
            _gsb_location = probe._gsb_location;
            _axisIndex = probe._axisIndex;
            _probeIndex = probe._probeIndex;
            _scale = probe._scale;
            _offset = probe._offset;
            _wrap = probe.Wrap;
            _enabled = probe._enabled;
            isStale = probe.isStale;
            status = probe.status;
            lastActiveTickCount = probe.lastActiveTickCount;
            _probeAddress = probe._probeAddress;
            _chan = probe._chan;
            _buf_pos = probe._buf_pos;
        }


        #region IComparable Members
        /// <summary>
        /// Orders by Gsb_location, then TestPoint, Scale, Offset and finally Wrap, with each key
        /// decided only when all earlier ones are equal. AxisIndex, ProbeIndex, Chan, Buf_pos,
        /// Enabled and ProbeAddress are not compared, so two probes that differ only in those
        /// fields compare as 0. The argument is cast directly to ProbeDescription.
        /// </summary>
        public int CompareTo(object obj)
        {

            ProbeDescription right = (ProbeDescription)obj;
            if (right.Gsb_location > Gsb_location)
                return -1;
            else if (right.Gsb_location < Gsb_location)
                return 1;
            else if (right.TestPoint > TestPoint)
                return -1;
            else if (right.TestPoint < TestPoint)
                return 1;
            else if (right.Scale > Scale)
                return -1;
            else if (right.Scale < Scale)
                return 1;
            else if (right.Offset > Offset)
                return -1;
            else if (right.Offset < Offset)
                return 1;
            else
            {
                // a holds the other probe's wrap and b this probe's, so a wrapping probe sorts
                // before a non-wrapping one: this wraps and right does not gives 0 < 1 and returns
                // -1.
                int a = right.Wrap == true ? 1 : 0;
                int b = Wrap == true ? 1 : 0;
                if (a < b)
                    return -1;
                else if (a > b)
                    return 1;
                else
                    return 0;
            }
        }
        #endregion

        public ProbeStatus Status
        {
            get { return status; }
            set
            {
                status = value;
            }
        }

        public bool IsStale
        {
            get { return isStale; }
            // Setting true only demotes ProbeActive to ProbeReceived; any other status stays, so
            // ProbeSetPending remains ProbeSetPending. Setting false always makes the status
            // ProbeActive, whatever it was before.
            set
            {
                isStale = value;
                if (isStale == true && status == ProbeStatus.ProbeActive)
                    status = ProbeStatus.ProbeReceived;
                if (isStale == false)
                    status = ProbeStatus.ProbeActive;
            }

        }

        public int LastActiveTickCount
        {
            get { return lastActiveTickCount; }
            set { lastActiveTickCount = value; }
        }
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public uint Gsb_location
        {
            get { return _gsb_location; }
            set { _gsb_location = value; }
        }
        public uint AxisIndex
        {
            get { return _axisIndex; }
            set { _axisIndex = value; }
        }
        public uint ProbeIndex
        {
            get { return _probeIndex; }
            set { _probeIndex = value; }
        }

        public uint Chan
        {
            get { return _chan; }
            set { _chan = value; }
        }
        public uint Buf_pos
        {
            get { return _buf_pos; }
            set { _buf_pos = value; }
        }
        public TEST_POINT TestPoint
        {
            get { return _testPoint; }
            set { _testPoint = value; }
        }
        public float Scale
        {
            get { return _scale; }
            set { _scale = value; }
        }
        public float Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        public bool Wrap
        {
            get { return _wrap; }
            set { _wrap = value; }
        }

        public uint ProbeAddress
        {
            get { return _probeAddress; }
            set { _probeAddress = value; }
        }

        public override string ToString()
        {
            string desc = string.Format("Gsb Location {0}, {1}", _gsb_location, _testPoint.ToString());
            // A probe with no real test point but a non-zero address is labelled by its address in
            // hexadecimal, so address 255 shows as "ADDR: FF".
            if (_testPoint == TEST_POINT.NULL_TEST_POINT && _probeAddress != 0)
                desc = string.Format("Gsb Location {0}, ADDR: {1}", _gsb_location, _probeAddress.ToString("X"));
            return desc;
        }
        public string Description
        {
            get
            {
                // Builds a multi-line summary of location, test point, scale, offset and wrap
                // only; channel, address and indices are left out.
                string desc = string.Format("Gsb Location {0}\nTestPoint: {1}\n", _gsb_location, _testPoint.ToString());
                desc += string.Format("Scale: {0}\nOffset: {1}\n", _scale.ToString(), _offset.ToString());
                desc += string.Format("Wrap: {0}", _wrap.ToString());
                return desc;
            }
            set
            {
            }
        }

        /// <summary>
        /// These initializers run before any constructor body, and the non-copy constructors reset
        /// isStale to true.
        /// </summary>
        private int lastActiveTickCount = -1;
        private bool isStale = false;
        private uint _probeAddress = 0;
        private ProbeStatus status = ProbeStatus.Undefined;

    }

}
