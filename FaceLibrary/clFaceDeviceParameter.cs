/*
 * Carries a device's settings as string properties so the whole set can be stored or moved as one
 * object; these cover language, voice, ring, I/O, alarm audio, verification thresholds, auto-sleep
 * and display mode. Every property is a public read/write string with no conversion or validation.
 * The class has the implicit public parameterless constructor, which lets XmlSerializer, as used
 * by clSerialObject, write and rebuild it. Element names come from property names, so renaming a
 * property changes the XML and stops older text from filling it.
 */
using System;
using System.Windows.Forms;
using CrossDatabase;
using System.Xml.Serialization;

namespace FaceLibrary
{
    /// <summary>
    /// Marks the type for runtime serialization such as binary formatters. XmlSerializer ignores
    /// this attribute and relies on the public properties instead.
    /// </summary>
    [Serializable()]
    public class clFaceDeviceParameter
    {
        /// <summary>
        /// Unset properties are null. XmlSerializer leaves null strings out of its output, and they
        /// come back null when read.
        /// </summary>
        private string _language;

        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }
        /// <summary>
        /// The three voice values are separate strings. Numeric ones such as the volume are kept as
        /// text, so a caller converting them must handle empty or non-numeric values.
        /// </summary>
        private string _voice_keytone;

        public string Voice_keytone
        {
            get { return _voice_keytone; }
            set { _voice_keytone = value; }
        }
        private string _voice_voice;

        public string Voice_voice
        {
            get { return _voice_voice; }
            set { _voice_voice = value; }
        }
        private string _voice_volume;

        public string Voice_volume
        {
            get { return _voice_volume; }
            set { _voice_volume = value; }
        }

        /// <summary>
        /// Each ring setting is a single string, so several ring times can only be held here as one
        /// combined string.
        /// </summary>
        private string _ring_time;

        public string Ring_time
        {
            get { return _ring_time; }
            set { _ring_time = value; }
        }
        private string _ring_ringtone;

        public string Ring_ringtone
        {
            get { return _ring_ringtone; }
            set { _ring_ringtone = value; }
        }

        private string _ring_status;

        public string Ring_status
        {
            get { return _ring_status; }
            set { _ring_status = value; }
        }

        private string _ring_count;

        public string Ring_count
        {
            get { return _ring_count; }
            set { _ring_count = value; }
        }

        /// <summary>
        /// The I/O settings, including relay duration and alarm delay, are text rather than
        /// numbers.
        /// </summary>
        private string _io_doorsensor;

        public string Io_doorsensor
        {
            get { return _io_doorsensor; }
            set { _io_doorsensor = value; }
        }
        private string _io_firealarm;

        public string Io_firealarm
        {
            get { return _io_firealarm; }
            set { _io_firealarm = value; }
        }
        private string _io_audioout;

        public string Io_audioout
        {
            get { return _io_audioout; }
            set { _io_audioout = value; }
        }
        private string _io_switchout;

        public string Io_switchout
        {
            get { return _io_switchout; }
            set { _io_switchout = value; }
        }

        private string _io_relayduration;

        public string Io_relayduration
        {
            get { return _io_relayduration; }
            set { _io_relayduration = value; }
        }
        private string _io_alarmdelay;

        public string Io_alarmdelay
        {
            get { return _io_alarmdelay; }
            set { _io_alarmdelay = value; }
        }

        private string _shellalarmaudio;

        public string Shellalarmaudio
        {
            get { return _shellalarmaudio; }
            set { _shellalarmaudio = value; }
        }
        private string _firealarmaudio;

        public string Firealarmaudio
        {
            get { return _firealarmaudio; }
            set { _firealarmaudio = value; }
        }

        private string _doorbell;

        public string Doorbell
        {
            get { return _doorbell; }
            set { _doorbell = value; }
        }
        /// <summary>
        /// Thresholds are strings too, and nothing here checks that they are numbers or in any
        /// range.
        /// </summary>
        private string _verify_threshold;

        public string Verify_threshold
        {
            get { return _verify_threshold; }
            set { _verify_threshold = value; }
        }
        private string _verify_updatethreshold;

        public string Verify_updatethreshold
        {
            get { return _verify_updatethreshold; }
            set { _verify_updatethreshold = value; }
        }
        private string _verify_preventthreshold;

        public string Verify_preventthreshold
        {
            get { return _verify_preventthreshold; }
            set { _verify_preventthreshold = value; }
        }
        private string _verify_bodysensibility;

        public string Verify_bodysensibility
        {
            get { return _verify_bodysensibility; }
            set { _verify_bodysensibility = value; }
        }

        /// <summary>
        /// The XML element takes this property name exactly, spelling included, so writer and
        /// reader must agree on it.
        /// </summary>
        private string _autoseleeptime;

        public string Autoseleeptime
        {
            get { return _autoseleeptime; }
            set { _autoseleeptime = value; }
        }
        private string _autosleepswitch;

        public string Autosleepswitch
        {
            get { return _autosleepswitch; }
            set { _autosleepswitch = value; }
        }

        private string _attend_timeinterval;

        public string Attend_timeinterval
        {
            get { return _attend_timeinterval; }
            set { _attend_timeinterval = value; }
        }
        /// <summary>
        /// This property's casing differs from its field's, and the XML element is named
        /// ShowTimeMode.
        /// </summary>
        private string _showtimemode;

        public string ShowTimeMode
        {
            get { return _showtimemode; }
            set { _showtimemode = value; }
        }

    }
}
