/*
 * Maps each supported device model to a fixed integer code; Unknow is 0, which is the value an
 * unassigned DeviceType holds, and Undefine is 13.
 */
using System.Security.Cryptography;

using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data.OleDb;

namespace CommLibrary.Helpers
{
    public enum DeviceType : int
    {
        Unknow = 0,
        GCU = 1,
        NCU = 2,
        RAC960= 3,
        RAC2000EL = 4,
        RAC2000G = 5,
        RAC940 = 6,
        RAC2000P = 7,
        RAC2400 = 8,
        RAC2400N = 9,
        HTA850 = 10,
        HTA860 = 11,
        SKA20 = 12,
        Undefine = 13,
    }
}
