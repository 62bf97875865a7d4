/*
 * Carries the settings of one controller connection as a mutable property bag, with each property
 * reading and writing its own backing field and no checks or links between fields. All strings and
 * the byte array start null, the ints and the handle start at zero, and only ControllerTimeout
 * starts non-zero. Callers must therefore fill in whatever a later step reads. ToString joins the
 * controller name with Specialtext to give the object's text form.
 */
using System;

namespace HAMSFace
{
    public class clFaceCommunicationInfo
    {
        private string _Address = null;
        public string Address
        {
            get { return this._Address; }
            set { this._Address = value; }
        }

        private string _AddressExt = null;
        public string AddressExt
        {
            get { return this._AddressExt; }
            set { this._AddressExt = value; }
        }

        private int _Nodeid;
        public int Nodeid
        {
            get { return this._Nodeid; }
            set { this._Nodeid = value; }
        }

        private string _Ip_port = null;
        public string Ip_port
        {
            get { return this._Ip_port; }
            set { this._Ip_port = value; }
        }

        private string _Baudrate = null;
        public string Baudrate
        {
            get { return this._Baudrate; }
            set { this._Baudrate = value; }
        }

        private string _Controllerid = null;
        public string Controllerid
        {
            get { return this._Controllerid; }
            set { this._Controllerid = value; }
        }

        private string _Controllername = null;
        public string Controllername
        {
            get { return this._Controllername; }
            set { this._Controllername = value; }
        }

        private int _AuthLen;
        public int AuthLen
        {
            get { return this._AuthLen; }
            set { this._AuthLen = value; }
        }

        /// <summary>
        /// The only field with a non-default starting value: 5000 unless a caller overrides it.
        /// </summary>
        private int _ControllerTimeout = 5000;
        public int ControllerTimeout
        {
            get { return this._ControllerTimeout; }
            set { this._ControllerTimeout = value; }
        }

        private String _ControllerModel;
        public String ControllerModel
        {
            get { return this._ControllerModel; }
            set { this._ControllerModel = value; }
        }

        /// <summary>
        /// Stays 0 until a caller assigns a handle.
        /// </summary>
        private UInt32 _CommHandle;
        public UInt32 CommHandle
        {
            get { return this._CommHandle; }
            set { this._CommHandle = value; }
        }

        /// <summary>
        /// The getter hands out the stored array itself, not a copy, so changing its bytes changes
        /// this object's value too. It is null until set.
        /// </summary>
        private Byte[] _bAgentCode;
        public Byte[] BAgentCode
        {
            get { return this._bAgentCode; }
            set { this._bAgentCode = value; }
        }

        /// <summary>
        /// False until set.
        /// </summary>
        private bool _bIsDownAll;
        public bool BIsDownAll
        {
            get { return this._bIsDownAll; }
            set { this._bIsDownAll = value; }
        }

        private string _specialtext;
        public string Specialtext
        {
            get { return this._specialtext; }
            set { this._specialtext = value; }
        }

        private string _sdisplaycolor;
        public string Sdisplaycolor
        {
            get { return this._sdisplaycolor; }
            set { this._sdisplaycolor = value; }
        }

        private string _sDoor_id = null;
        public string SDoor_id
        {
            get { return this._sDoor_id; }
            set { this._sDoor_id = value; }
        }

        private string _sDoor_id2 = null;
        public string SDoor_id2
        {
            get { return this._sDoor_id2; }
            set { this._sDoor_id2 = value; }
        }

        /// <summary>
        /// String concatenation treats null as empty, so with both parts unset this returns ""
        /// rather than throwing. For example, name "C1" with Specialtext "(x)" gives "C1(x)".
        /// </summary>
        public override string ToString()
        {
            return _Controllername + Specialtext;
        }

        string _ReaderIn_ID;
        public string ReaderIn_ID
        {
            get { return _ReaderIn_ID; }
            set { _ReaderIn_ID = value; }
        }

        string _ReaderOut_ID;
        public string ReaderOut_ID
        {
            get { return _ReaderOut_ID; }
            set { _ReaderOut_ID = value; }
        }

        private int _prevRecord;
        public int PrevRecord
        {
            get { return this._prevRecord; }
            set { this._prevRecord = value; }
        }
    }
}
