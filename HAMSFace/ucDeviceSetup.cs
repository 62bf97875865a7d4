/*
 * Lists top-level HTA-HFCM deploy devices in a tree and shows the selected device's stored
 * parameters in the embedded parameter panel. Selecting a node loads that row's EETimeZone XML
 * into the panel and records the device serial in sDeviceSN, which the read, set and save buttons
 * then use. Read and set only raise events, so the host does the device communication and can push
 * results back through doRefreshData and doRefreshTime. Add and edit open a setup dialog, delete
 * removes the device's rows from both databases, and all three reload the tree afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using BriveZo;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;

namespace HAMSFace
{
    public partial class ucDeviceSetup : BriveZo.TransferUC
    {
        /// <summary>
        /// Last chosen tree node, set by the AfterSelect handler and by doSave; edit and delete do
        /// nothing while it is null.
        /// </summary>
        TreeNode selectNode;
        CDBHelper _dbHelper = new CDBHelper();

        public delegate string dg_callbackread(string socx_command, string sdeviceSN, object oData);
        public delegate string dg_callbacksetup(string socx_command, string sdeviceSN, object oData);
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);

        /// <summary>
        /// Events for the host: to-parent relays the parameter panel's own callback, setup fires
        /// from the set button and read from the read button, each passing a command word, the
        /// device serial and a payload.
        /// </summary>
        public event dg_callbacktoparent d_callbacktoparent;
        public event dg_callbacktoparent d_callbacksetup;
        public event dg_callbacktoparent d_callbackread;

        /// <summary>
        /// Device serial taken from the selected row's BaudRate column; it stays empty until a node
        /// has been selected and is the key the read, set and save actions send or match.
        /// </summary>
        public string sDeviceSN = "";

        System.Windows.Forms.UserControl ucParameter = null;
        public ucDeviceSetup()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it rewires the function-key control that
            // InitializeComponent creates.
            bindPelvobexFunction();
        }
        void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            // Narrows the designer's visible-button list to add, edit and delete before ShowModeEx
            // applies the mode.
            pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.DotsbAdd += new EventHandler(pelvobexFunctionKey1_DotsbAdd);
            pelvobexFunctionKey1.DotsbEdit += new EventHandler(pelvobexFunctionKey1_DotsbEdit);
            pelvobexFunctionKey1.DotsbDelete += new EventHandler(pelvobexFunctionKey1_DotsbDelete);
            pelvobexFunctionKey1.tsbCust1.Click += new EventHandler(tsbCust1_Click);
            pelvobexFunctionKey1.tsbCust2.Click += new EventHandler(tsbCust2_Click);
            pelvobexFunctionKey1.Font = this.Font;
        }
        
        void tsbCust2_Click(object sender, EventArgs e)
        {
            ucFaceParameter1.StrDeviceSN = "1420318000384";//選擇Device
        }
        
        void pelvobexFunctionKey1_DotsbDelete(object sender, EventArgs e)
        {
            // Nothing is deleted until a node is selected and the user answers Yes.
            if (selectNode == null)
            return;

            String msg_confirmdelete = CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", CommLibrary.clHQMSInfo.CurrentUICulture);
            String msg_prompt = CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_prompt", CommLibrary.clHQMSInfo.CurrentUICulture);
            if (MessageBox.Show(msg_confirmdelete, msg_prompt, MessageBoxButtons.YesNo) == DialogResult.No)
            return;

            // The node Tag holds the DeployDevice_Id string placed there by GetDeployDeviceList.
            string deploydevice_id = selectNode.Tag.ToString();
            List<KeyValuePair<string, Object>> parameters = new List<KeyValuePair<string, Object>>();
            parameters.Add(new KeyValuePair<string, Object>("deploydevice_id", deploydevice_id));

            string sql = "delete from deploydevice where deploydevice_id=@deploydevice_id and devicetype_id='HTA-HFCM'";
            _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql, "", parameters);
            
            // Door rows are matched by Holiday_ID against the device id; this and the deploydevice
            // delete go to the pUpDBConnect database, the two AuthGroup deletes to pFaceDBConnect.
            sql = "delete from door where Holiday_ID=@deploydevice_id";
            int x = _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql, "", parameters);

            sql = " delete from  AuthGroupDoors where 1=1  and deploydevice_id=@deploydevice_id";
            x = _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql, "", parameters);

            sql = " delete from  AuthGroupDUMerge where 1=1  and deploydevice_id=@deploydevice_id";
            x = _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql, "", parameters);

            // Only the count from the last delete is checked, and since zero rows is >= 0, a
            // device with no AuthGroupDUMerge rows still reports success.
            if (x >= 0)
            {
                // Clears the panel and rebuilds the tree so the removed device disappears from
                // both.
                ucFaceParameter1.doClearAllControl(ucFaceParameter1);
                GetDeployDeviceList();//讀取DB 捞SQL
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_dlDelOK", CommLibrary.clHQMSInfo.CurrentUICulture));
            }
            else
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_dlDelFail", CommLibrary.clHQMSInfo.CurrentUICulture));
            }
        }
        void pelvobexFunctionKey1_DotsbEdit(object sender, EventArgs e)
        {
            if (selectNode == null)
            return;

            string deploydevice_id = selectNode.Tag.ToString();
            FaceProfile myFaceProfile = new FaceProfile();
            // Opens the setup dialog for the selected id modally, then reloads the tree whatever
            // the dialog's outcome.
            frmFaceSetup frm_faceset = new frmFaceSetup(deploydevice_id);
            frm_faceset.ShowDialog();
            GetDeployDeviceList();//讀取DB 捞SQL
        }
        void pelvobexFunctionKey1_DotsbAdd(object sender, EventArgs e)
        {

            FaceProfile myFaceProfile = new FaceProfile();
            // Same as edit but with the parameterless dialog constructor, and the tree is again
            // reloaded after it closes.
            frmFaceSetup frm_faceset = new frmFaceSetup();
            frm_faceset.ShowDialog();
            GetDeployDeviceList();//讀取DB 捞SQL
        }
        
        void tsbCust1_Click(object sender, EventArgs e)
        {
            FaceLibrary.frmFaceServePelvobex frmFaceServePelvobex = new FaceLibrary.frmFaceServePelvobex();
            frmFaceServePelvobex.ShowDialog();
        }
        void ucFaceParameter1_Load(object sender, EventArgs e)
        {
            // Calls the base TransferUC routine on this control once the embedded panel loads,
            // then subscribes so every callback from the panel is passed on unchanged through
            // d_callbacktoparent.
            doTransUC(this);
            ucFaceParameter1.d_callbacktoparent += new ucFaceParameter.dg_callbacktoparent(ucFaceParameter1_d_callbacktoparent);
        }
        private void ucFaceParameter1_d_callbacktoparent(string socx_command,string sdeviceSN, object oData)
        {
            if (d_callbacktoparent != null) d_callbacktoparent(socx_command, sdeviceSN, oData);
        }

        void GetDeployDeviceList()
        {
            // Clearing first means an empty query result leaves the tree empty rather than showing
            // stale nodes.
            tvwFaceDevice.Nodes.Clear();
            //deploydevice
            string sql = "select * from deploydevice where dep_deploydevice_id='' and devicetype_id='HTA-HFCM'";
            
            DataTable dt = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            if (dt.Rows.Count > 0)//有資料
            {
                string[] deployDeviceName;
                string[] deployDeviceId;
                deployDeviceName = new string[dt.Rows.Count];
                deployDeviceId = new string[dt.Rows.Count];

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    deployDeviceName[i] = dt.Rows[i]["DeployDeviceName"].ToString();
                    deployDeviceId[i] = dt.Rows[i]["DeployDevice_Id"].ToString();
                }
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode _node = new TreeNode();
                        _node.Text = deployDeviceName[i];
                        _node.Tag = deployDeviceId[i];
                        tvwFaceDevice.Nodes.Add(_node);
                    };
                }
            }
        }

        private void tvwFaceDevice_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode _node = new TreeNode();
            _node = tvwFaceDevice.SelectedNode;

            // Kept in selectNode so edit and delete act on this node later.
            selectNode = tvwFaceDevice.SelectedNode;
            string deploydevice_id = _node.Tag.ToString();
            // The panel is cleared before the lookup, so an id with no matching row leaves it
            // blank.
            ucFaceParameter1.doClearAllControl(ucFaceParameter1);
            
            string sql = "select * from deploydevice where dep_deploydevice_id='' and devicetype_id IN ('HTA-HFCM','MiviDexDX-FS')" + 
                " and deploydevice_id='" + deploydevice_id.Replace("'", "''") + "'";
            
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            if (dt.Rows.Count > 0)//有資料
            {
                string EETimeZone = dt.Rows[0]["EETimeZone"].ToString();

                // EETimeZone holds the device parameters as XML, deserialized here into
                // clFaceDeviceParameter for the panel.
                clFaceDeviceParameter _clFaceDeviceParameter = clSerialObject.ConvertXmlStringtoObject<clFaceDeviceParameter>(EETimeZone);

                // The serial lives in the BaudRate column; it goes both to the panel and to
                // sDeviceSN for the toolbar actions.
                ucFaceParameter1.StrDeviceSN = dt.Rows[0]["BaudRate"].ToString();
                sDeviceSN= dt.Rows[0]["BaudRate"].ToString();
                ucFaceParameter1.doRefresh(_clFaceDeviceParameter);
            }

            // All nodes are reset to window colours first, so only the newly selected node carries
            // the highlight colours.
            foreach (TreeNode node in tvwFaceDevice.Nodes)
            {
                node.BackColor = System.Drawing.SystemColors.Window;
                node.ForeColor = System.Drawing.SystemColors.WindowText;
            }
            tvwFaceDevice.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
            tvwFaceDevice.SelectedNode.ForeColor = System.Drawing.SystemColors.HighlightText;
        }

        private void ucDeviceSetup_Load(object sender, EventArgs e)
        {
            // Starts with an empty panel and a freshly loaded tree; no node is selected until the
            // user picks one.
            ucFaceParameter1.doClearAllControl(ucFaceParameter1);
            GetDeployDeviceList();//讀取DB 捞SQL
        }

        /// <summary>
        /// 更新機箱Parameter
        /// </summary>
        /// <param name="oData"></param>
        public void doRefreshData(object oData)
        {
            // Hands the payload straight to the panel without checking its type.
            ucFaceParameter1.doRefresh(oData);
        }


        private void toolStripButton2_Click(object sender, EventArgs e) //傳送參數到機箱
        {
            // With no subscriber the click does nothing and the panel data is not even collected.
            if (d_callbacksetup != null)
            {
                // Collects the panel's current values and sends them with command "setparam" for
                // the serial last selected.
                object oData = ucFaceParameter1.doGenData();
                d_callbacksetup("setparam", sDeviceSN, oData);
            }
        }
        private void toolStripButton1_Click(object sender, EventArgs e) //讀取機箱參數
        {
            if (d_callbackread != null)
            {
                object oData = null;
                // Sends "readparam" with a null payload; no data is read locally here.
                d_callbackread("readparam", sDeviceSN, oData);
            };
        }

        /// <summary>
        /// 讀取機箱時間
        /// </summary>
        /// <param name="o"></param>
        public void doRefreshTime(object o)
        {

            // Only a string is passed to the panel; null or any other type shows the job-fail
            // message.
            if (o != null)
            {
                if (o is string)
                {
                    ucFaceParameter1.doRefreshTime(o);
                }
                else
                {
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail",clHQMSInfo.CurrentUICulture));
                }
            }
            else
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }
        }

        //機箱參數SAVE

        private void toolStripButton3_Click(object sender, EventArgs e) //SAVE
        {
            // Shows the save-ok or save-fail message according to doSave's result.
            if (doSave() == true)
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_saveok", CommLibrary.clHQMSInfo.CurrentUICulture));
            }
            else
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_savefail", CommLibrary.clHQMSInfo.CurrentUICulture));
            }
        }

        public bool doSave()
        {
            // Stays false when no node is selected, so nothing is written then.
            bool retValue = false;

            if (tvwFaceDevice.SelectedNode == null)
            {
                return retValue;
            }

            // Panel values are serialized back to XML, the same form AfterSelect reads from
            // EETimeZone.
            clFaceDeviceParameter _clFaceDeviceParameter = ucFaceParameter1.doGenData();

            string eetimezone_xml = clSerialObject.ConvertObjectToXMLString(_clFaceDeviceParameter);

            TreeNode _node = new TreeNode();
            _node = tvwFaceDevice.SelectedNode;

            selectNode = tvwFaceDevice.SelectedNode;
            string deploydevice_id = _node.Tag.ToString();

            // The update is keyed on the serial, the HTA-HFCM type and the node's id together. A
            // MiviDexDX-FS terminal, which the selection query accepts, matches no row, so the
            // save reports failure.
            string updateSql = "update  deploydevice set EETimeZone=@eetimezone " +
                " where baudrate=@baudrate and devicetype_id='HTA-HFCM' and DeployDevice_Id=@DeployDevice_Id";
            List<KeyValuePair<string, Object>> parameters = new List<KeyValuePair<string, Object>>();
            
            parameters.Add(new KeyValuePair<string, Object>("eetimezone", eetimezone_xml));
            parameters.Add(new KeyValuePair<string, Object>("baudrate", sDeviceSN));
            parameters.Add(new KeyValuePair<string, Object>("DeployDevice_Id", deploydevice_id));
            int iret = _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, updateSql, "", parameters);

            // True only when at least one row was updated; zero rows or a negative count gives
            // false.
            if (iret > 0)
            {
                retValue = true;
            }
            else
            {
                retValue = false;
            }
            return retValue;
        }
    }
}
