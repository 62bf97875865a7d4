/*
 * Plain container for one response record, holding four integers and one string as public fields
 * with no behaviour.
 */
using CrossDatabase;

namespace FaceLibrary
{
    public class clFaceResponse
    {
        public int lExtendParam;
        public int lOpCode;
        public int lUserData;
        public int lUserId;
        public string strDevSn;
    }
}
