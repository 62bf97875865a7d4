/*
 * Lists the BrilaLor terminals in a tree whose node Tag holds the DeployDevice_Id. Selecting a
 * node loads that row, builds FaceDeviceInfo, and deserializes the EETimeZone XML into cParam,
 * which the property grid edits. The toolbar buttons go through doCommand to one of three events,
 * passing the device and one argument in an array. 讀取 hands cParam itself to the callback, 設定
 * sends it, and doSave writes it back to EETimeZone as XML. GetDeployDeviceList clears the
 * selection and both objects, so commands and saves refuse until a node is selected again.
 * doGetDeviceInfo is also used by the other BrilaLor panels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BriveZo;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;
using TalriTix;

namespace CalreLin
{
    /// <summary>
    /// 卡機設定: the BrilaLor terminals (DeployDevice rows of type BrilaLor), added and edited with
    /// frmFaceSetupBrilaLor, and their parameters and clock, read from and set on the terminal
    /// through the main form's callbacks, the parameters kept as XML in DeployDevice.EETimeZone.
    /// Modelled on RenmeLia.ucDeviceSetupCaldeNo.
    /// </summary>
    public class ucDeviceSetupBrilaLor : TransferUC
    {
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        /// <summary>
        /// d_callbacktoparent serves the clock commands, d_callbackread 讀取 and d_callbacksetup 設定.
        /// </summary>
        public event dg_callbacktoparent d_callbacktoparent;
        public event dg_callbacktoparent d_callbackread;
        public event dg_callbacktoparent d_callbacksetup;

        private CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Null until a node is selected and again after each list reload; doCommand then returns
        /// "-1" without calling anything.
        /// </summary>
        private clFaceDeviceInfo FaceDeviceInfo = null;
        /// <summary>
        /// The parameters of the selected terminal; the property grid edits this same object.
        /// </summary>
        private clFaceDeviceParameterBrilaLor cParam = null;
        /// <summary>
        /// Its Tag is the DeployDevice_Id string used as the device id in commands and saves.
        /// </summary>
        private TreeNode selectNode;

        private PelvobexFunctionKey pelvobexFunctionKey1;
        private TreeView tvwFaceDevice;
        private Panel panel3;
        private PelvobexToolStrip pelvobexToolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private PropertyGrid propertyGrid1;
        private PelvobexLabel lbl_devicetime;

        public ucDeviceSetupBrilaLor()
        {
            InitializeComponent();
            bindPelvobexFunction();
        }

        private void InitializeComponent()
        {
            this.pelvobexFunctionKey1 = new PelvobexFunctionKey();
            this.tvwFaceDevice = new TreeView();
            this.panel3 = new Panel();
            this.pelvobexToolStrip1 = new PelvobexToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.propertyGrid1 = new PropertyGrid();
            this.lbl_devicetime = new PelvobexLabel();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            this.pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.tvwFaceDevice.Dock = DockStyle.Left;
            this.tvwFaceDevice.HideSelection = false;
            this.tvwFaceDevice.Name = "tvwFaceDevice";
            this.tvwFaceDevice.Width = 260;
            this.tvwFaceDevice.AfterSelect += new TreeViewEventHandler(this.tvwFaceDevice_AfterSelect);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "讀取";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "設定";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "存檔";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "讀取時間";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "同步時間";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            this.pelvobexToolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5 });
            this.pelvobexToolStrip1.Name = "pelvobexToolStrip1";
            this.lbl_devicetime.Dock = DockStyle.Bottom;
            this.lbl_devicetime.Name = "lbl_devicetime";
            this.lbl_devicetime.Text = "";
            this.propertyGrid1.Dock = DockStyle.Fill;
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.panel3.Controls.Add(this.propertyGrid1);
            this.panel3.Controls.Add(this.lbl_devicetime);
            this.panel3.Controls.Add(this.pelvobexToolStrip1);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.tvwFaceDevice);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Name = "ucDeviceSetup";
            this.Size = new Size(900, 600);
            this.Load += new EventHandler(this.ucDeviceSetup_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.DotsbAdd += new EventHandler(pelvobexFunctionKey1_DotsbAdd);
            pelvobexFunctionKey1.DotsbEdit += new EventHandler(pelvobexFunctionKey1_DotsbEdit);
            pelvobexFunctionKey1.DotsbDelete += new EventHandler(pelvobexFunctionKey1_DotsbDelete);
            pelvobexFunctionKey1.Font = this.Font;
        }

        /// <summary>
        /// The connection data of a DeployDevice row (DeployDevice_*, EEContinue = password,
        /// EETimeTable = license) or a FaceReader row (FaceReader_*), as the panels hand it to the
        /// main form. A license that is not a number is left 0, which the terminal refuses.
        /// </summary>
        internal static clFaceDeviceInfo doGetDeviceInfo(DataRow dr)
        {
            clFaceDeviceInfo info = new clFaceDeviceInfo();
            string sLicense;
            // Only FaceReader rows have FaceReader_IP, so that column decides which set of columns
            // is read.
            if (dr.Table.Columns.Contains("FaceReader_IP"))
            {
                info.StrfaceDeviceIP = dr["FaceReader_IP"].ToString();
                info.StrfaceDevicePort = dr["FaceReader_Port"].ToString();
                info.StrfaceDeviceNo = dr["FaceReader_No"].ToString();
                info.StrfaceDeviceName = dr["FaceReader_Name"].ToString();
                info.StrfaceLoginPassword = dr["FaceReader_UserPass"].ToString();
                info.HamsDeploydevice_id = dr["FaceReader_Pkey"].ToString();
                sLicense = dr["FaceReader_License"].ToString();
            }
            else
            {
                info.StrfaceDeviceIP = dr["DeployDevice_IP"].ToString();
                info.StrfaceDevicePort = dr["IP_Port"].ToString();
                info.StrfaceDeviceNo = dr["DeployDevice_No"].ToString();
                info.StrfaceDeviceName = dr["DeployDeviceName"].ToString();
                info.StrfaceLoginPassword = dr["EEContinue"].ToString();
                info.HamsDeploydevice_id = dr["DeployDevice_Id"].ToString();
                sLicense = dr["EETimeTable"].ToString();
            }
            int iLicense = 0;
            // On a failed parse TryParse sets 0, so "" or "12AB" both give a license of 0.
            int.TryParse(sLicense, out iLicense);
            info.DeviceLicense = iLicense;
            return info;
        }

        private void pelvobexFunctionKey1_DotsbAdd(object sender, EventArgs e)
        {
            // Opened without an id to add a terminal; the edit handler passes the selected id
            // instead.
            frmFaceSetupBrilaLor dlg = new frmFaceSetupBrilaLor();
            dlg.ShowDialog();
            // The list is reloaded whatever the dialog returned, which also clears the current
            // selection.
            GetDeployDeviceList();
        }

        private void pelvobexFunctionKey1_DotsbEdit(object sender, EventArgs e)
        {
            if (selectNode == null) return;
            frmFaceSetupBrilaLor dlg = new frmFaceSetupBrilaLor(selectNode.Tag.ToString());
            dlg.ShowDialog();
            GetDeployDeviceList();
        }

        private void pelvobexFunctionKey1_DotsbDelete(object sender, EventArgs e)
        {
            if (selectNode == null) return;
            if (MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture),
                clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            List<KeyValuePair<string, object>> paraList = new List<KeyValuePair<string, object>>();
            // The key has no "@" while the statements use @deploydevice_id; the same list serves
            // all four deletes.
            paraList.Add(new KeyValuePair<string, object>("deploydevice_id", selectNode.Tag.ToString()));
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "delete from deploydevice where deploydevice_id=@deploydevice_id and devicetype_id='BrilaLor'", "", paraList);
            // Door rows are matched on Holiday_ID equal to the terminal id.
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "delete from door where Holiday_ID=@deploydevice_id", "", paraList);
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "delete from AuthGroupDoors where deploydevice_id=@deploydevice_id", "", paraList);
            // Only this last delete's count decides the message, and a count of 0 still counts as
            // success because the test is >= 0.
            int lngResult = _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "delete from AuthGroupDUMerge where deploydevice_id=@deploydevice_id", "", paraList);
            GetDeployDeviceList();
            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString(lngResult >= 0 ? "msg_dlDelOK" : "msg_dlDelFail", clHQMSInfo.CurrentUICulture));
        }

        private void GetDeployDeviceList()
        {
            // Resetting selectNode, FaceDeviceInfo and the grid makes the commands and doSave
            // refuse until a node is selected again.
            tvwFaceDevice.Nodes.Clear();
            selectNode = null;
            FaceDeviceInfo = null;
            propertyGrid1.SelectedObject = null;
            lbl_devicetime.Text = "";
            // The same filter as the rights panel: BrilaLor rows with an empty
            // dep_deploydevice_id.
            string sSql = "select * from deploydevice where dep_deploydevice_id='' and devicetype_id='BrilaLor'";
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql);
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode tn = new TreeNode(dr["DeployDeviceName"].ToString());
                tn.Tag = dr["DeployDevice_Id"].ToString();
                tvwFaceDevice.Nodes.Add(tn);
            }
        }

        private void tvwFaceDevice_AfterSelect(object sender, TreeViewEventArgs e)
        {
            selectNode = e.Node;
            lbl_devicetime.Text = "";
            string sSql = "select * from deploydevice where devicetype_id='BrilaLor' and deploydevice_id=?";
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql,
                new[] { new OleDbParameter("@id", selectNode.Tag.ToString()) });
            if (dt.Rows.Count == 0) return;
            FaceDeviceInfo = doGetDeviceInfo(dt.Rows[0]);
            cParam = null;
            string sParamconfig = dt.Rows[0]["EETimeZone"].ToString();
            // An empty EETimeZone skips deserializing; a null result from it falls through to
            // defaults below.
            if (sParamconfig.Length > 0)
            {
                cParam = clSerialObject.ConvertXmlStringtoObject<clFaceDeviceParameterBrilaLor>(sParamconfig);
            }
            // Either way the grid always gets an object, with default values when nothing was
            // stored.
            if (cParam == null) cParam = new clFaceDeviceParameterBrilaLor();
            propertyGrid1.SelectedObject = cParam;
        }

        private string doCommand(dg_callbacktoparent callback, string scmd, object oArg, out object[] args)
        {
            // args is set before the check so the out value always exists; for C_GetDeviceTime the
            // callback must put a DateTime into args[1].
            args = new object[] { FaceDeviceInfo, oArg };
            // Callers compare the result with "0", so this "-1" counts as failure.
            if (FaceDeviceInfo == null || callback == null) return "-1";
            return callback(scmd, selectNode.Tag.ToString(), args);
        }

        private void showResult(bool bOK)
        {
            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString(bOK ? "msg_jobOK" : "msg_jobFail", clHQMSInfo.CurrentUICulture));
        }

        //讀取: the terminal's parameters into the grid; nothing is saved until 存檔.
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            object[] args;
            // The callback gets cParam itself, and the grid is refreshed to show whatever it wrote
            // into the object.
            bool bOK = doCommand(d_callbackread, "C_GetDeviceInfo", cParam, out args) == "0";
            propertyGrid1.Refresh();
            showResult(bOK);
        }

        //設定: writes the grid to the terminal, and saves it only when the terminal took it.
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            object[] args;
            bool bOK = doCommand(d_callbacksetup, "C_SetDeviceInfo", cParam, out args) == "0";
            // Saves only when the terminal accepted the parameters, so the database never holds
            // settings the terminal refused.
            if (bOK) bOK = doSave();
            showResult(bOK);
        }

        //存檔
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Saves the grid's values without contacting the terminal.
            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString(doSave() ? "msg_saveok" : "msg_savefail", clHQMSInfo.CurrentUICulture));
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            object[] args;
            if (doCommand(d_callbacktoparent, "C_GetDeviceTime", null, out args) == "0")
            {
                // Expects args[1] to be a DateTime once the command returns "0"; any other value
                // makes the cast throw.
                lbl_devicetime.Text = ((DateTime)args[1]).ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                showResult(false);
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            object[] args;
            // Sends this PC's local time.
            showResult(doCommand(d_callbacktoparent, "C_SetDeviceTime", DateTime.Now, out args) == "0");
        }

        public bool doSave()
        {
            // Refuses without a selected node or loaded parameters.
            if (selectNode == null || cParam == null) return false;
            List<KeyValuePair<string, object>> paraList = new List<KeyValuePair<string, object>>();
            paraList.Add(new KeyValuePair<string, object>("eetimezone", clSerialObject.ConvertObjectToXMLString(cParam)));
            paraList.Add(new KeyValuePair<string, object>("DeployDevice_Id", selectNode.Tag.ToString()));
            string sSql = "update deploydevice set EETimeZone=@eetimezone where devicetype_id='BrilaLor' and DeployDevice_Id=@DeployDevice_Id";
            // True only when a row was updated, so an id that is not a BrilaLor terminal gives
            // false.
            return _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql, "", paraList) > 0;
        }

        private void ucDeviceSetup_Load(object sender, EventArgs e)
        {
            doTransUC(this);
            // The captions are translated before the list is filled.
            GetDeployDeviceList();
        }
    }
}
