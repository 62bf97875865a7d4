/*
 * Carries two strings, picture data and post data. Neither field has an initializer, so each
 * getter returns null until its setter is called.
 */
namespace ObdaVex
{
    public class DXPK_PostPicture
    {
        private string _strpicdata;
        public string Strpicdata
        {
            get
            {
                return _strpicdata;
            }
            set
            {
                _strpicdata = value;
            }
        }

        private string _strpostdata;
        public string Strpostdata
        {
            get
            {
                return _strpostdata;
            }
            set
            {
                _strpostdata = value;
            }
        }
    }
}
