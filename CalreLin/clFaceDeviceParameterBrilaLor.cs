/*
 * Holds eleven integer device settings as plain get/set properties over private fields, with no
 * validation and 0 as each default. clBrilaLor.GetConfig fills all eleven from the device, while
 * SetConfig sends back only six, so values placed in the other five never reach the device.
 */
using System;

namespace CalreLin
{
    /// <summary>
    /// A serializable holder for the device settings that GetConfig reads and SetConfig writes.
    /// Each property maps to one numeric info command in clBrilaLor.
    /// </summary>
    [Serializable]
    public class clFaceDeviceParameterBrilaLor
    {
        private int _faceDI_MANAGERS;
        /// <summary>
        /// Info code 1, both read and written.
        /// </summary>
        public int FaceDI_MANAGERS
        {
            set
            {
                _faceDI_MANAGERS = value;
            }
            get
            {
                return _faceDI_MANAGERS;
            }
        }

        private int _faceDI_MACHINENUM;
        /// <summary>
        /// Code 2, read by GetConfig but never sent by SetConfig.
        /// </summary>
        public int FaceDI_MACHINENUM
        {
            set
            {
                _faceDI_MACHINENUM = value;
            }
            get
            {
                return _faceDI_MACHINENUM;
            }
        }

        /// <summary>
        /// Code 3, both read and written.
        /// </summary>
        private int _faceDI_LANGAUGE;
        public int FaceDI_LANGAUGE
        {
            set
            {
                _faceDI_LANGAUGE = value;
            }
            get
            {
                return _faceDI_LANGAUGE;
            }
        }

        private int _faceDI_POWEROFF_TIME;
        /// <summary>
        /// Code 4, read only.
        /// </summary>
        public int FaceDI_POWEROFF_TIME
        {
            set
            {
                _faceDI_POWEROFF_TIME = value;
            }
            get
            {
                return _faceDI_POWEROFF_TIME;
            }
        }

        private int _faceDI_LOCK_CTRL;
        /// <summary>
        /// Code 5, read only.
        /// </summary>
        public int FaceDI_LOCK_CTRL
        {
            set
            {
                _faceDI_LOCK_CTRL = value;
            }
            get
            {
                return _faceDI_LOCK_CTRL;
            }
        }

        private int _faceDI_GLOG_WARNING;
        /// <summary>
        /// Code 6, both read and written.
        /// </summary>
        public int FaceDI_GLOG_WARNING
        {
            set
            {
                _faceDI_GLOG_WARNING = value;
            }
            get
            {
                return _faceDI_GLOG_WARNING;
            }
        }

        private int _faceDI_SLOG_WARNING;
        /// <summary>
        /// Code 7, both read and written.
        /// </summary>
        public int FaceDI_SLOG_WARNING
        {
            set
            {
                _faceDI_SLOG_WARNING = value;
            }
            get
            {
                return _faceDI_SLOG_WARNING;
            }
        }

        private int _faceDI_VERIFY_INTERVALS;
        /// <summary>
        /// Code 8, both read and written.
        /// </summary>
        public int FaceDI_VERIFY_INTERVALS
        {
            set
            {
                _faceDI_VERIFY_INTERVALS = value;
            }
            get
            {
                return _faceDI_VERIFY_INTERVALS;
            }
        }

        private int _faceDI_RSCOM_BPS;
        /// <summary>
        /// Code 9, read only.
        /// </summary>
        public int FaceDI_RSCOM_BPS
        {
            set
            {
                _faceDI_RSCOM_BPS = value;
            }
            get
            {
                return _faceDI_RSCOM_BPS;
            }
        }

        private int _faceDI_VERIFY_KIND;
        /// <summary>
        /// Code 24, read after code 9 and before code 10; read only.
        /// </summary>
        public int FaceDI_VERIFY_KIND
        {
            set
            {
                _faceDI_VERIFY_KIND = value;
            }
            get
            {
                return _faceDI_VERIFY_KIND;
            }
        }

        private int _faceDI_DATE_SEPARATE;
        /// <summary>
        /// Code 10, the last setting read and the last written in clBrilaLor.
        /// </summary>
        public int FaceDI_DATE_SEPARATE
        {
            set
            {
                _faceDI_DATE_SEPARATE = value;
            }
            get
            {
                return _faceDI_DATE_SEPARATE;
            }
        }

    }
}
