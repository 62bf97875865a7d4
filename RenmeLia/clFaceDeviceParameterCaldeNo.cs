/*
 * Holds eleven integer device settings, each stored in a private field behind a property that
 * saves and returns it unchanged. Nothing is checked or converted, so every value starts at 0 and
 * keeps whatever the caller sets.
 */
using System;

namespace RenmeLia
{
    /// <summary>
    /// [Serializable] lets field-based formatters save the private fields by name. If a field is
    /// renamed, saved data stored under the old name will not fill it.
    /// </summary>
    [Serializable]
    public class clFaceDeviceParameterCaldeNo
    {
        #region Minterm
        /// <summary>
        /// The fields accept any int, including negative values; no range applies here.
        /// </summary>
        private int _faceDI_MANAGERS;

        public int FaceDI_MANAGERS
        {
            get { return _faceDI_MANAGERS; }
            set { _faceDI_MANAGERS = value; }
        }
        private int _faceDI_MACHINENUM;

        public int FaceDI_MACHINENUM
        {
            get { return _faceDI_MACHINENUM; }
            set { _faceDI_MACHINENUM = value; }
        }

        private int _faceDI_LANGAUGE;

        public int FaceDI_LANGAUGE
        {
            get { return _faceDI_LANGAUGE; }
            set { _faceDI_LANGAUGE = value; }
        }

        private int _faceDI_POWEROFF_TIME;

        public int FaceDI_POWEROFF_TIME
        {
            get { return _faceDI_POWEROFF_TIME; }
            set { _faceDI_POWEROFF_TIME = value; }
        }

        private int _faceDI_LOCK_CTRL;

        public int FaceDI_LOCK_CTRL
        {
            get { return _faceDI_LOCK_CTRL; }
            set { _faceDI_LOCK_CTRL = value; }
        }

        private int _faceDI_GLOG_WARNING;

        public int FaceDI_GLOG_WARNING
        {
            get { return _faceDI_GLOG_WARNING; }
            set { _faceDI_GLOG_WARNING = value; }
        }

        private int _faceDI_SLOG_WARNING;

        public int FaceDI_SLOG_WARNING
        {
            get { return _faceDI_SLOG_WARNING; }
            set { _faceDI_SLOG_WARNING = value; }
        }

        private int _faceDI_VERIFY_INTERVALS;

        public int FaceDI_VERIFY_INTERVALS
        {
            get { return _faceDI_VERIFY_INTERVALS; }
            set { _faceDI_VERIFY_INTERVALS = value; }
        }

        private int _faceDI_RSCOM_BPS;

        public int FaceDI_RSCOM_BPS
        {
            get { return _faceDI_RSCOM_BPS; }
            set { _faceDI_RSCOM_BPS = value; }
        }

        private int _faceDI_VERIFY_KIND;

        public int FaceDI_VERIFY_KIND
        {
            get { return _faceDI_VERIFY_KIND; }
            set { _faceDI_VERIFY_KIND = value; }
        }

        private int _faceDI_DATE_SEPARATE;

        public int FaceDI_DATE_SEPARATE
        {
            get { return _faceDI_DATE_SEPARATE; }
            set { _faceDI_DATE_SEPARATE = value; }
        }
        #endregion
    }
}
