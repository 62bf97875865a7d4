/*
 * Pairs a device serial number with its IP address, both settable after construction, and formats
 * them as one display string.
 */
namespace FaceLibrary
{
    public class CDeviceSN
    {
        string _sn = "";
        public string SerialNumber
        {
            get { return _sn; }
            set { _sn = value; }
        }
        string _ip = "";
        public string IpAddress
        {
            get { return _ip; }
            set { _ip = value; }
        }
        public CDeviceSN(string sn, string ip)
        {
            _sn = sn;
            _ip = ip;
        }

        /// <summary>
        /// Puts the IP first, then the serial in brackets: "host" and "X7" give host[X7]; a null
        /// part prints as empty.
        /// </summary>
        public override string ToString()
        {
            return _ip + "[" + _sn + "]";
        }

    }
}
