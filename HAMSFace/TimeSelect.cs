/*
 * Pairs a time id with a display name. ToString returns only the name, so list controls that show
 * items through ToString display the name while the id stays available through Timeid.
 */
namespace HAMSFace
{
    class TimeSelect
    {
        private string _timeid;
        private string _timename;
        
        public string Timeid
        {
            get { return _timeid; }
            set { _timeid = value; }
        }
        public string Timename
        {
            get { return _timename; }
            set { _timename = value; }
        }

        public TimeSelect()
        { }
        public TimeSelect(string TimeId, string TimeName)
        {
            _timeid = TimeId;
            _timename = TimeName;
        }
        public override string ToString()
        {
            return _timename;
        }
    }
}
