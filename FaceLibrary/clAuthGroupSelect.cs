/*
 * Pairs an authorization group's key with its display name. ToString returns only the name, so
 * anything that shows the object as text shows the name, while the key stays reachable through
 * Augroup_pkeyid.
 */
using System.Windows.Forms;
using CrossDatabase;
using System.Xml.Serialization;

namespace FaceLibrary
{
    public class clAuthGroupSelect
    {
        private string _augroup_pkeyid;

        public string Augroup_pkeyid
        {
            get { return _augroup_pkeyid; }
            set { _augroup_pkeyid = value; }
        }
        private string _augroup_pkname;

        public string Augroup_pkname
        {
            get { return _augroup_pkname; }
            set { _augroup_pkname = value; }
        }
        /// <summary>
        /// Leaves both values null, so ToString then returns null.
        /// </summary>
        public clAuthGroupSelect()
        {

        }

        public clAuthGroupSelect(string Authpkey, string Authpkname)
        {
            _augroup_pkeyid = Authpkey;
            _augroup_pkname = Authpkname;   
        }

        public override string ToString()
        {
            return _augroup_pkname;
        }
    }
}
