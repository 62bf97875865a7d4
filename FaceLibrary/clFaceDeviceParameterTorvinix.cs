/*
 * Holds device settings as plain get/set properties over private fields, with no validation or
 * logic of its own. Most settings are int codes whose meaning is not defined here. AuthSchedule is
 * an 11-element uint array, Facedevicesn and Ta1 to Ta4 are strings, and five flags are bool.
 * Because the class is marked serializable, runtime serializers that honor the attribute can write
 * and read the whole object, private fields included.
 */
using System;

namespace FaceLibrary
{
    /// <summary>
    /// Serializers that check this attribute, such as BinaryFormatter, reject the type without it;
    /// they store private fields by name, so renaming a field changes the stored form.
    /// </summary>
    [Serializable]
    public class clFaceDeviceParameterTorvinix
    {
        private int _language;
        private int _background;
        private int _volume;
        private int _bgTheme;
        private int _dateFormat;
        private int _menuTimeout;
        private int _msgTimeout;
        private int _backlightTimeout;
        private int _displayDateTime;
        private int _useVoice;
        private int _timeFormat;
        private int _homeFormation;
        private int _useUserPhrase;

        /// <summary>
        /// Starts as 11 zeroed entries; the setter swaps the whole reference, so an array of any
        /// length, or null, can replace it.
        /// </summary>
        private uint[] _authSchedule = new uint[11];
        private int _authusePrivateAuth;
        private int _authfaceDetectionLevel;
        private int _authmatchTimeout;
        private int _authTimeout;

        private int _facesecurityLevel;
        private int _facelightCondition;
        private int _faceenrollThreshold;
        private int _facedetectSensitivity;
        private int _faceenrollTimeout;
        private int _facelfdLevel;

        /// <summary>
        /// Has no initializer, so it starts as null, as do Ta1 to Ta4.
        /// </summary>
        private string _facedevicesn;
        /// <summary>
        /// Bools start false without an initializer, so the explicit false on Wiegand34,
        /// Usedadveviceauth and Slavereader sets no different default.
        /// </summary>
        private bool _faceauthcardpin;
        private bool _wiegand34 = false;
        private bool _setmifarecard;
        private bool _usedadveviceauth = false;
        private bool _slavereader = false;
        private string _ta1;
        private string _ta2;
        private string _ta3;
        private string _ta4;

        /// <summary>
        /// Like every int setting here, it defaults to 0 and stores any value given, negative or
        /// out of range, without a check.
        /// </summary>
        public int Language
        {
            get { return _language; }
            set { _language = value; }
        }

        public int Background
        {
            get { return _background; }
            set { _background = value; }
        }

        public int Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }

        public int BgTheme
        {
            get { return _bgTheme; }
            set { _bgTheme = value; }
        }

        public int DateFormat
        {
            get { return _dateFormat; }
            set { _dateFormat = value; }
        }

        public int MenuTimeout
        {
            get { return _menuTimeout; }
            set { _menuTimeout = value; }
        }

        public int MsgTimeout
        {
            get { return _msgTimeout; }
            set { _msgTimeout = value; }
        }

        public int BacklightTimeout
        {
            get { return _backlightTimeout; }
            set { _backlightTimeout = value; }
        }

        public int DisplayDateTime
        {
            get { return _displayDateTime; }
            set { _displayDateTime = value; }
        }
        public int UseVoice
        {
            get { return _useVoice; }
            set { _useVoice = value; }
        }

        public int TimeFormat
        {
            get { return _timeFormat; }
            set { _timeFormat = value; }
        }

        public int HomeFormation
        {
            get { return _homeFormation; }
            set { _homeFormation = value; }
        }

        public int UseUserPhrase
        {
            get { return _useUserPhrase; }
            set { _useUserPhrase = value; }
        }

        /// <summary>
        /// The getter returns the live array, so writing an element through it changes this
        /// object's schedule, and setting null leaves AuthSchedule null.
        /// </summary>
        public UInt32[] AuthSchedule
        {
            get { return _authSchedule; }
            set { _authSchedule = value; }
        }

        public int AuthusePrivateAuth
        {
            get { return _authusePrivateAuth; }
            set { _authusePrivateAuth = value; }
        }

        public int AuthfaceDetectionLevel
        {
            get { return _authfaceDetectionLevel; }
            set { _authfaceDetectionLevel = value; }
        }

        public int AuthmatchTimeout
        {
            get { return _authmatchTimeout; }
            set { _authmatchTimeout = value; }
        }

        public int AuthTimeout
        {
            get { return _authTimeout; }
            set { _authTimeout = value; }
        }

        public int FacesecurityLevel
        {
            get { return _facesecurityLevel; }
            set { _facesecurityLevel = value; }
        }

        public int FacelightCondition
        {
            get { return _facelightCondition; }
            set { _facelightCondition = value; }
        }

        public int FaceenrollThreshold
        {
            get { return _faceenrollThreshold; }
            set { _faceenrollThreshold = value; }
        }

        public int FacedetectSensitivity
        {
            get { return _facedetectSensitivity; }
            set { _facedetectSensitivity = value; }
        }

        public int FaceenrollTimeout
        {
            get { return _faceenrollTimeout; }
            set { _faceenrollTimeout = value; }
        }

        public int FacelfdLevel
        {
            get { return _facelfdLevel; }
            set { _facelfdLevel = value; }
        }

        /// <summary>
        /// Stored exactly as given, with no trimming or null check.
        /// </summary>
        public string Facedevicesn
        {
            get { return _facedevicesn; }
            set { _facedevicesn = value; }
        }

        public bool Faceauthcardpin
        {
            get { return _faceauthcardpin; }
            set { _faceauthcardpin = value; }
        }

        public bool Setmifarecard
        {
            get { return _setmifarecard; }
            set { _setmifarecard = value; }
        }

        public bool Wiegand34
        {
            get { return _wiegand34; }
            set { _wiegand34 = value; }
        }

        public bool Usedadveviceauth
        {
            get { return _usedadveviceauth; }
            set { _usedadveviceauth = value; }
        }

        public bool Slavereader
        {
            get { return _slavereader; }
            set { _slavereader = value; }
        }

        /// <summary>
        /// Ta1 to Ta4 are plain strings, stored and returned unchanged.
        /// </summary>
        public string Ta1
        {
            get { return _ta1; }
            set { _ta1 = value; }
        }

        public string Ta2
        {
            get { return _ta2; }
            set { _ta2 = value; }
        }

        public string Ta3
        {
            get { return _ta3; }
            set { _ta3 = value; }
        }
        public string Ta4
        {
            get { return _ta4; }
            set { _ta4 = value; }
        }


    }
}
