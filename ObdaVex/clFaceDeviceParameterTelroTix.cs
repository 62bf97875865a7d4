/*
 * Holds eleven integer DI settings for a face device as a plain property bag. Each public property
 * reads and writes one private field with no checks. [Serializable] lets runtime serializers copy
 * those private fields.
 */
using System;

namespace ObdaVex
{
    // DI参数
    [Serializable]
    public class clFaceDeviceParameterTelroTix
    {
        /// <summary>
        /// All fields start at 0, so a setting that was never assigned cannot be told apart from
        /// one set to zero.
        /// </summary>
        private int _faceDI_MANAGERS = 0, _faceDI_MACHINENUM = 0, _faceDI_LANGAUGE = 0, _faceDI_POWEROFF_TIME = 0;
        private int _faceDI_LOCK_CTRL = 0, _faceDI_GLOG_WARNING = 0, _faceDI_SLOG_WARNING = 0, _faceDI_VERIFY_INTERVALS = 0;
        private int _faceDI_RSCOM_BPS = 0, _faceDI_VERIFY_KIND = 0, _faceDI_DATE_SEPARATE = 0;

        // 定义成员属性
        public int FaceDI_MANAGERS
        {
            // Getters and setters pass values straight through, so negative or out-of-range
            // numbers are kept as given.
            get { return _faceDI_MANAGERS; }
            set { _faceDI_MANAGERS = value; }
        }

        public int FaceDI_MACHINENUM
        {
            get { return _faceDI_MACHINENUM; }
            set { _faceDI_MACHINENUM = value; }
        }

        public int FaceDI_LANGAUGE
        {
            get { return _faceDI_LANGAUGE; }
            set { _faceDI_LANGAUGE = value; }
        }

        public int FaceDI_POWEROFF_TIME
        {
            get { return _faceDI_POWEROFF_TIME; }
            set { _faceDI_POWEROFF_TIME = value; }
        }

        public int FaceDI_LOCK_CTRL
        {
            get { return _faceDI_LOCK_CTRL; }
            set { _faceDI_LOCK_CTRL = value; }
        }

        public int FaceDI_GLOG_WARNING
        {
            get { return _faceDI_GLOG_WARNING; }
            set { _faceDI_GLOG_WARNING = value; }
        }

        public int FaceDI_SLOG_WARNING
        {
            get { return _faceDI_SLOG_WARNING; }
            set { _faceDI_SLOG_WARNING = value; }
        }

        public int FaceDI_VERIFY_INTERVALS
        {
            get { return _faceDI_VERIFY_INTERVALS; }
            set { _faceDI_VERIFY_INTERVALS = value; }
        }

        /// <summary>
        /// Stored as a plain int with no list of allowed rates; any value is accepted.
        /// </summary>
        public int FaceDI_RSCOM_BPS
        {
            get { return _faceDI_RSCOM_BPS; }
            set { _faceDI_RSCOM_BPS = value; }
        }

        public int FaceDI_VERIFY_KIND
        {
            get { return _faceDI_VERIFY_KIND; }
            set { _faceDI_VERIFY_KIND = value; }
        }

        public int FaceDI_DATE_SEPARATE
        {
            get { return _faceDI_DATE_SEPARATE; }
            set { _faceDI_DATE_SEPARATE = value; }
        }
    }
}
