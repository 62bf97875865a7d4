/*
 * Holds a device serial and three integers plus three more integers as public fields:
 * lIdentifyValue, lUpdateValue and lValidateValue.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetRecogThresholdEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetRecogThresholdEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// The three values are stored independently. The class enforces no ordering among them and
        /// no range for any.
        /// </summary>
        public int lIdentifyValue;
        public int lUpdateValue;
        public int lValidateValue;

        public _DFaceServerSdkEvents_OnEventGetRecogThresholdEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lIdentifyValue, int lUpdateValue, int lValidateValue)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lIdentifyValue = lIdentifyValue;
            this.lUpdateValue = lUpdateValue;
            this.lValidateValue = lValidateValue;
        }
    }
}
