/*
 * Builds one label and text box per public property of clFaceDeviceParameter when constructed, and
 * keeps the property-to-box map in dicParam. doRefresh and doGenData use that map to copy values
 * by reflection, from a parameter object into the boxes and back. doRefreshTime only displays
 * whatever the parent passes back after a clock request.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using FaceLibrary;

namespace HAMSFace
{
    /// <summary>
    /// Parameter panel of one HTA-HFCM terminal inside ucDeviceSetup: one box for each property of
    /// clFaceDeviceParameter, and the terminal clock. Reading and setting go through ucDeviceSetup;
    /// the clock buttons send C_GetDeviceTime / C_SetDeviceTime up through d_callbacktoparent.
    /// </summary>
    public partial class ucFaceParameter : BriveZo.TransferUC
    {
        public delegate void dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;

        private string _strDeviceSN = "";
        public string StrDeviceSN
        {
            get { return _strDeviceSN; }
            set { _strDeviceSN = value; }
        }

        /// <summary>
        /// Keyed by PropertyInfo, so doRefresh and doGenData handle the same properties that the
        /// constructor laid out.
        /// </summary>
        private readonly Dictionary<PropertyInfo, TextBox> dicParam = new Dictionary<PropertyInfo, TextBox>();

        public ucFaceParameter()
        {
            InitializeComponent();
            // Each label goes into tlpParam just before its box. Both are named after the
            // property.
            foreach (PropertyInfo p in typeof(clFaceDeviceParameter).GetProperties())
            {
                TalriTix.PelvobexLabel lbl = new TalriTix.PelvobexLabel();
                lbl.Name = "lbl_" + p.Name;
                lbl.Text = p.Name;
                lbl.AutoSize = true;
                TextBox txt = new TextBox();
                txt.Name = "txt_" + p.Name;
                tlpParam.Controls.Add(lbl);
                tlpParam.Controls.Add(txt);
                dicParam.Add(p, txt);
            }
        }

        /// <summary>
        /// Recurses into every child control, so text boxes nested inside panels are cleared too.
        /// </summary>
        public void doClearAllControl(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                if (c is TextBox) c.Text = "";
                doClearAllControl(c);
            }
        }

        /// <summary>
        /// Shows a clFaceDeviceParameter; anything else (such as the null of an empty EETimeZone)
        /// leaves the boxes as they are.
        /// </summary>
        public void doRefresh(object oData)
        {
            if (!(oData is clFaceDeviceParameter)) return;
            foreach (KeyValuePair<PropertyInfo, TextBox> kvp in dicParam)
            {
                // The cast requires every property to be string-typed. A null value shows as an
                // empty box.
                kvp.Value.Text = (string)kvp.Key.GetValue(oData, null) ?? "";
            }
        }

        public void doRefreshTime(object oData)
        {
            // A null oData throws here.
            txt_devicetime.Text = oData.ToString();
        }

        public clFaceDeviceParameter doGenData()
        {
            clFaceDeviceParameter cParam = new clFaceDeviceParameter();
            foreach (KeyValuePair<PropertyInfo, TextBox> kvp in dicParam)
            {
                // Each box's text is written as is, so an empty box gives an empty string, not
                // null.
                kvp.Key.SetValue(cParam, kvp.Value.Text, null);
            }
            return cParam;
        }

        private void btnReadTime_Click(object sender, EventArgs e)
        {
            // Reading sends no data. Nothing happens when no parent has subscribed.
            if (d_callbacktoparent != null) d_callbacktoparent("C_GetDeviceTime", _strDeviceSN, null);
        }

        private void btnSetTime_Click(object sender, EventArgs e)
        {
            // Sends the PC's current local time as "yyyy-MM-dd HH:mm:ss" text.
            if (d_callbacktoparent != null) d_callbacktoparent("C_SetDeviceTime", _strDeviceSN, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }
    }
}
