/*
 * Holds a Dep_id and Dep_name pair in plain settable properties. ToString returns only Dep_name,
 * so an instance's text form shows the name while the id stays reachable through Dep_id.
 */
namespace HAMSFace
{
    class DepSelect
    {
        string _dep_id;
        public string Dep_id
        {
            get { return _dep_id; }
            set { _dep_id = value; }
        }

        string _dep_name;
        public string Dep_name
        {
            get { return _dep_name; }
            set { _dep_name = value; }
        }
        public DepSelect()
        {
        }
        public DepSelect(string DepId, string DepName)
        {
            this._dep_id = DepId;
            this._dep_name = DepName;
        }

        public override string ToString()
        {
            return _dep_name;
        }
    }
}
