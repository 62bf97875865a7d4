namespace HAMSFace.MultiLanguage {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class GlobalString {

        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GlobalString() {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("HAMSFace.MultiLanguage.GlobalString", typeof(GlobalString).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string btn_clear {
            get {
                return ResourceManager.GetString("btn_clear", resourceCulture);
            }
        }

        internal static string btn_set {
            get {
                return ResourceManager.GetString("btn_set", resourceCulture);
            }
        }

        internal static string comb_vol_High {
            get {
                return ResourceManager.GetString("comb_vol_High", resourceCulture);
            }
        }

        internal static string comb_vol_Low {
            get {
                return ResourceManager.GetString("comb_vol_Low", resourceCulture);
            }
        }

        internal static string comb_vol_Middle {
            get {
                return ResourceManager.GetString("comb_vol_Middle", resourceCulture);
            }
        }

        internal static string comb_vol_mute {
            get {
                return ResourceManager.GetString("comb_vol_mute", resourceCulture);
            }
        }

        internal static string dl_mode0 {
            get {
                return ResourceManager.GetString("dl_mode0", resourceCulture);
            }
        }

        internal static string dl_mode1 {
            get {
                return ResourceManager.GetString("dl_mode1", resourceCulture);
            }
        }

        internal static string dxpk_combApplication_Mode01 {
            get {
                return ResourceManager.GetString("dxpk_combApplication_Mode01", resourceCulture);
            }
        }

        internal static string dxpk_combApplication_Mode02 {
            get {
                return ResourceManager.GetString("dxpk_combApplication_Mode02", resourceCulture);
            }
        }

        internal static string dxpk_combAuthentication01 {
            get {
                return ResourceManager.GetString("dxpk_combAuthentication01", resourceCulture);
            }
        }

        internal static string dxpk_combAuthentication02 {
            get {
                return ResourceManager.GetString("dxpk_combAuthentication02", resourceCulture);
            }
        }

        internal static string dxpk_combAuthentication03 {
            get {
                return ResourceManager.GetString("dxpk_combAuthentication03", resourceCulture);
            }
        }

        internal static string dxpk_combAuthentication04 {
            get {
                return ResourceManager.GetString("dxpk_combAuthentication04", resourceCulture);
            }
        }

        internal static string dxpk_combAuthentication05 {
            get {
                return ResourceManager.GetString("dxpk_combAuthentication05", resourceCulture);
            }
        }

        internal static string dxpk_combAuthentication06 {
            get {
                return ResourceManager.GetString("dxpk_combAuthentication06", resourceCulture);
            }
        }

        internal static string dxpk_combAuthentication07 {
            get {
                return ResourceManager.GetString("dxpk_combAuthentication07", resourceCulture);
            }
        }

        internal static string dxpk_combAuthentication08 {
            get {
                return ResourceManager.GetString("dxpk_combAuthentication08", resourceCulture);
            }
        }

        internal static string dxpk_combAuthentication09 {
            get {
                return ResourceManager.GetString("dxpk_combAuthentication09", resourceCulture);
            }
        }

        internal static string dxpk_combAuthentication10 {
            get {
                return ResourceManager.GetString("dxpk_combAuthentication10", resourceCulture);
            }
        }

        internal static string dxpk_combAuthentication11 {
            get {
                return ResourceManager.GetString("dxpk_combAuthentication11", resourceCulture);
            }
        }

        internal static string dxpk_combEnable_Hard_Hat_Reminder_Strategy01 {
            get {
                return ResourceManager.GetString("dxpk_combEnable_Hard_Hat_Reminder_Strategy01", resourceCulture);
            }
        }

        internal static string dxpk_combEnable_Hard_Hat_Reminder_Strategy02 {
            get {
                return ResourceManager.GetString("dxpk_combEnable_Hard_Hat_Reminder_Strategy02", resourceCulture);
            }
        }

        internal static string dxpk_combEnable_Hard_Hat_Reminder_Strategy03 {
            get {
                return ResourceManager.GetString("dxpk_combEnable_Hard_Hat_Reminder_Strategy03", resourceCulture);
            }
        }

        internal static string dxpk_combFace_Recognition_Mode01 {
            get {
                return ResourceManager.GetString("dxpk_combFace_Recognition_Mode01", resourceCulture);
            }
        }

        internal static string dxpk_combFace_Recognition_Mode02 {
            get {
                return ResourceManager.GetString("dxpk_combFace_Recognition_Mode02", resourceCulture);
            }
        }

        internal static string dxpk_combFace_without_Mask_Strategy01 {
            get {
                return ResourceManager.GetString("dxpk_combFace_without_Mask_Strategy01", resourceCulture);
            }
        }

        internal static string dxpk_combFace_without_Mask_Strategy02 {
            get {
                return ResourceManager.GetString("dxpk_combFace_without_Mask_Strategy02", resourceCulture);
            }
        }

        internal static string dxpk_combFace_without_Mask_Strategy03 {
            get {
                return ResourceManager.GetString("dxpk_combFace_without_Mask_Strategy03", resourceCulture);
            }
        }

        internal static string dxpk_comblblLive_Face_Detection_Security_Level01 {
            get {
                return ResourceManager.GetString("dxpk_comblblLive_Face_Detection_Security_Level01", resourceCulture);
            }
        }

        internal static string dxpk_comblblLive_Face_Detection_Security_Level02 {
            get {
                return ResourceManager.GetString("dxpk_comblblLive_Face_Detection_Security_Level02", resourceCulture);
            }
        }

        internal static string dxpk_comblblLive_Face_Detection_Security_Level03 {
            get {
                return ResourceManager.GetString("dxpk_comblblLive_Face_Detection_Security_Level03", resourceCulture);
            }
        }

        internal static string dxpk_combRecognition_Distance01 {
            get {
                return ResourceManager.GetString("dxpk_combRecognition_Distance01", resourceCulture);
            }
        }

        internal static string dxpk_combRecognition_Distance02 {
            get {
                return ResourceManager.GetString("dxpk_combRecognition_Distance02", resourceCulture);
            }
        }

        internal static string dxpk_combRecognition_Distance03 {
            get {
                return ResourceManager.GetString("dxpk_combRecognition_Distance03", resourceCulture);
            }
        }

        internal static string dxpk_combRecognition_Distance04 {
            get {
                return ResourceManager.GetString("dxpk_combRecognition_Distance04", resourceCulture);
            }
        }

        internal static string dxpk_combRecognition_Distance05 {
            get {
                return ResourceManager.GetString("dxpk_combRecognition_Distance05", resourceCulture);
            }
        }

        internal static string lang_en {
            get {
                return ResourceManager.GetString("lang_en", resourceCulture);
            }
        }

        internal static string lang_zh_chs {
            get {
                return ResourceManager.GetString("lang_zh_chs", resourceCulture);
            }
        }

        internal static string lang_zh_cht {
            get {
                return ResourceManager.GetString("lang_zh_cht", resourceCulture);
            }
        }

        internal static string main_title {
            get {
                return ResourceManager.GetString("main_title", resourceCulture);
            }
        }

        internal static string msg_checkmdbfail {
            get {
                return ResourceManager.GetString("msg_checkmdbfail", resourceCulture);
            }
        }

        internal static string msg_confirmdelete {
            get {
                return ResourceManager.GetString("msg_confirmdelete", resourceCulture);
            }
        }

        internal static string msg_Connect_Fail {
            get {
                return ResourceManager.GetString("msg_Connect_Fail", resourceCulture);
            }
        }

        internal static string msg_Connect_OK {
            get {
                return ResourceManager.GetString("msg_Connect_OK", resourceCulture);
            }
        }

        internal static string msg_connectdevices {
            get {
                return ResourceManager.GetString("msg_connectdevices", resourceCulture);
            }
        }

        internal static string msg_dlDelFail {
            get {
                return ResourceManager.GetString("msg_dlDelFail", resourceCulture);
            }
        }

        internal static string msg_dlDelOK {
            get {
                return ResourceManager.GetString("msg_dlDelOK", resourceCulture);
            }
        }

        internal static string msg_dlFail {
            get {
                return ResourceManager.GetString("msg_dlFail", resourceCulture);
            }
        }

        internal static string msg_dlOK {
            get {
                return ResourceManager.GetString("msg_dlOK", resourceCulture);
            }
        }

        internal static string msg_download {
            get {
                return ResourceManager.GetString("msg_download", resourceCulture);
            }
        }

        internal static string msg_download_add {
            get {
                return ResourceManager.GetString("msg_download_add", resourceCulture);
            }
        }

        internal static string msg_download_del {
            get {
                return ResourceManager.GetString("msg_download_del", resourceCulture);
            }
        }

        internal static string msg_duplichardware {
            get {
                return ResourceManager.GetString("msg_duplichardware", resourceCulture);
            }
        }

        internal static string msg_emptyfield {
            get {
                return ResourceManager.GetString("msg_emptyfield", resourceCulture);
            }
        }

        internal static string msg_errNumberRange {
            get {
                return ResourceManager.GetString("msg_errNumberRange", resourceCulture);
            }
        }

        internal static string msg_filenotfound {
            get {
                return ResourceManager.GetString("msg_filenotfound", resourceCulture);
            }
        }

        internal static string msg_finishreceivejob {
            get {
                return ResourceManager.GetString("msg_finishreceivejob", resourceCulture);
            }
        }

        internal static string msg_GetFeature_End {
            get {
                return ResourceManager.GetString("msg_GetFeature_End", resourceCulture);
            }
        }

        internal static string msg_GetFeature_Feature {
            get {
                return ResourceManager.GetString("msg_GetFeature_Feature", resourceCulture);
            }
        }

        internal static string msg_GetFeature_Send {
            get {
                return ResourceManager.GetString("msg_GetFeature_Send", resourceCulture);
            }
        }

        internal static string msg_GetFeature_Start {
            get {
                return ResourceManager.GetString("msg_GetFeature_Start", resourceCulture);
            }
        }

        internal static string msg_GetFeature_Uerid {
            get {
                return ResourceManager.GetString("msg_GetFeature_Uerid", resourceCulture);
            }
        }

        internal static string msg_importfile {
            get {
                return ResourceManager.GetString("msg_importfile", resourceCulture);
            }
        }

        internal static string msg_jobDeleteAll {
            get {
                return ResourceManager.GetString("msg_jobDeleteAll", resourceCulture);
            }
        }

        internal static string msg_jobFail {
            get {
                return ResourceManager.GetString("msg_jobFail", resourceCulture);
            }
        }

        internal static string msg_jobNoRecord {
            get {
                return ResourceManager.GetString("msg_jobNoRecord", resourceCulture);
            }
        }

        internal static string msg_jobOK {
            get {
                return ResourceManager.GetString("msg_jobOK", resourceCulture);
            }
        }

        internal static string msg_jobRun {
            get {
                return ResourceManager.GetString("msg_jobRun", resourceCulture);
            }
        }

        internal static string msg_jobTimeout {
            get {
                return ResourceManager.GetString("msg_jobTimeout", resourceCulture);
            }
        }

        internal static string msg_msg_errMaxUserid {
            get {
                return ResourceManager.GetString("msg_msg_errMaxUserid", resourceCulture);
            }
        }

        internal static string msg_prompt {
            get {
                return ResourceManager.GetString("msg_prompt", resourceCulture);
            }
        }

        internal static string msg_queryfail {
            get {
                return ResourceManager.GetString("msg_queryfail", resourceCulture);
            }
        }

        internal static string msg_querysuccess {
            get {
                return ResourceManager.GetString("msg_querysuccess", resourceCulture);
            }
        }

        internal static string msg_records {
            get {
                return ResourceManager.GetString("msg_records", resourceCulture);
            }
        }

        internal static string msg_savefail {
            get {
                return ResourceManager.GetString("msg_savefail", resourceCulture);
            }
        }

        internal static string msg_saveok {
            get {
                return ResourceManager.GetString("msg_saveok", resourceCulture);
            }
        }

        internal static string msg_schedule_set {
            get {
                return ResourceManager.GetString("msg_schedule_set", resourceCulture);
            }
        }

        internal static string msg_setFail {
            get {
                return ResourceManager.GetString("msg_setFail", resourceCulture);
            }
        }

        internal static string msg_setOK {
            get {
                return ResourceManager.GetString("msg_setOK", resourceCulture);
            }
        }

        internal static string msg_stopreceivefirst {
            get {
                return ResourceManager.GetString("msg_stopreceivefirst", resourceCulture);
            }
        }

        internal static string reader_key_download {
            get {
                return ResourceManager.GetString("reader_key_download", resourceCulture);
            }
        }

        internal static string reader_key_queryface {
            get {
                return ResourceManager.GetString("reader_key_queryface", resourceCulture);
            }
        }

        internal static string reader_type01 {
            get {
                return ResourceManager.GetString("reader_type01", resourceCulture);
            }
        }

        internal static string reader_type02 {
            get {
                return ResourceManager.GetString("reader_type02", resourceCulture);
            }
        }

        internal static string reader_type03 {
            get {
                return ResourceManager.GetString("reader_type03", resourceCulture);
            }
        }

        internal static string reader_unselectdevice {
            get {
                return ResourceManager.GetString("reader_unselectdevice", resourceCulture);
            }
        }
    }
}
