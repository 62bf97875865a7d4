/*
 * Holds a door's id, serial, name and Controlid as plain settable strings. ToString returns only
 * the name, so an instance's text form shows Doorname while the other values stay on the object.
 */
namespace HAMSFace
{
    class DoorSelect
    {
        string _doorid;
        public string Doorid
        {
            get { return _doorid; }
            set { _doorid = value; }
        }

        string _doorname;
        public string Doorname
        {
            get { return _doorname; }
            set { _doorname = value; }
        }

        string _doorserial;
        public string Doorserial
        {
            get { return _doorserial; }
            set { _doorserial = value; }
        }

        string _controlid;
        public string Controlid
        {
            get { return _controlid; }
            set { _controlid = value; }
        }

        public DoorSelect()
        {
        }
        /// <summary>
        /// Leaves Controlid null; use the four-argument overload when it is needed. Parameters run
        /// id, serial, name, which is not the order the fields are assigned in.
        /// </summary>
        public DoorSelect(string DoorId, string DoorSerial, string DoorName)
        {
            this._doorid = DoorId;
            this._doorname = DoorName;
            this._doorserial =DoorSerial;
        }

        public DoorSelect(string DoorId, string DoorSerial, string DoorName, string Controlid)
        {
            this._doorid = DoorId;
            this._doorname = DoorName;
            this._doorserial = DoorSerial;
            this._controlid = Controlid;
        }

        public override string ToString()
        {
            return _doorname;
        }
    }
}
