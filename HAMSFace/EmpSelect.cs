/*
 * Pairs an Empid with an Empname. ToString returns the name alone, so an instance's text form
 * shows Empname, and the id is read back through Empid.
 */
namespace HAMSFace
{
    class EmpSelect
    {
        string _empid;
        public string Empid
        {
            get { return _empid; }
            set { _empid = value; }
        }

        string _empname;
        public string Empname
        {
            get { return _empname; }
            set { _empname = value; }
        }
        public EmpSelect()
        {
        }
        public EmpSelect(string empid, string empname)
        {
            this._empname = empname;
            this._empid = empid;
        }

        public override string ToString()
        {
            return _empname;
        }
    }
}
