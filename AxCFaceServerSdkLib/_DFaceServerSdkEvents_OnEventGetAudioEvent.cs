/*
 * Holds a device serial, three integers and three more integers, lStatusKeySound, lStatusVolume
 * and lVolumeLevel, as public fields set by the constructor.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetAudioEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAudioEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lStatusKeySound;
        public int lStatusVolume;
        /// <summary>
        /// Kept separate from lStatusVolume. Nothing here links their values or limits the level's
        /// range.
        /// </summary>
        public int lVolumeLevel;

        public _DFaceServerSdkEvents_OnEventGetAudioEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lStatusKeySound, int lStatusVolume, int lVolumeLevel)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lStatusKeySound = lStatusKeySound;
            this.lStatusVolume = lStatusVolume;
            this.lVolumeLevel = lVolumeLevel;
        }
    }
}
