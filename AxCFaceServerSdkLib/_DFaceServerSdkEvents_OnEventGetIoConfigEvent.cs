/*
 * Carries a device serial and three integers plus six more integers as public fields:
 * lGateInputOn, lGateDelay, lFireOn, lSwitchOn, lAlarmOn and lMGSDKInterval.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetIoConfigEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetIoConfigEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Several of these names end in On, but every one of the six fields is an int, not a bool,
        /// so any integer value is kept rather than only two states.
        /// </summary>
        public int lGateInputOn;
        public int lGateDelay;
        public int lFireOn;
        public int lSwitchOn;
        public int lAlarmOn;
        public int lMGSDKInterval;

        public _DFaceServerSdkEvents_OnEventGetIoConfigEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lGateInputOn, int lGateDelay, int lFireOn, int lSwitchOn, int lAlarmOn, int lMGSDKInterval)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lGateInputOn = lGateInputOn;
            this.lGateDelay = lGateDelay;
            this.lFireOn = lFireOn;
            this.lSwitchOn = lSwitchOn;
            this.lAlarmOn = lAlarmOn;
            this.lMGSDKInterval = lMGSDKInterval;
        }
    }
}
