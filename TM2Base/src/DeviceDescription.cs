/*
 * Pairs a device name with a uint location value, set by the constructor or through the
 * properties.
 */
namespace TM2Base
{
    internal class DeviceDescription
    {
        private uint _gsbLoc;
        private string _name;

        /// <summary>
        /// Leaves GsbLoc at zero and Name null until they are assigned.
        /// </summary>
        public DeviceDescription()
        {

        }

        public DeviceDescription(uint gsbLoc, string deviceName)
        {
            _gsbLoc = gsbLoc;
            _name = deviceName;
        }

        public uint GsbLoc
        {
            get { return _gsbLoc; }
            set { _gsbLoc = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
