using System.Windows.Forms;
using FaceLibrary;

namespace RenmeLia
{
    /// <summary>
    /// CaldeNo's device and reader setup: the BrilaLor form with this brand's device type and model.
    /// </summary>
    public class frmFaceSetupCaldeNo : CalreLin.frmFaceSetupBrilaLor
    {
        public frmFaceSetupCaldeNo(FaceProfile aDeviceProfile) : base(aDeviceProfile) { doSetBrand(); }
        public frmFaceSetupCaldeNo() : base() { doSetBrand(); }
        public frmFaceSetupCaldeNo(string sDeviceId) : base(sDeviceId) { doSetBrand(); }

        private void doSetBrand()
        {
            sDeviceTypeId = "CaldeNo";
            Name = "frmFaceSetupCaldeNo";
            ComboBox comb = (ComboBox)Controls.Find("comb_DeviceType", true)[0];
            comb.Items[0] = "BrilaLor-Z2";
        }
    }
}
