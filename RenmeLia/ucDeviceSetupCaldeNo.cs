/*
 * Lists top-level CaldeNo devices from the deploydevice table in a tree and edits the selected one
 * in a child ucFaceParameterCaldeNo hosted in panel3. Selecting a node rebuilds that child and
 * fills it from the device row. The read, set and save toolbar buttons then act on the child, and
 * doSave writes its values back to the same row. Add and edit open frmFaceSetupCaldeNo modally and
 * reload the tree afterwards, while delete removes the device's rows from several tables. The
 * handlers share selectNode and ucParameter, so a node must be selected before save, edit or
 * delete can find their device id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenmeLia
{
    public partial class ucDeviceSetupCaldeNo : BriveZo.TransferUC
    {
        /// <summary>
        /// When the current child is a ucFaceParameterCaldeNo, its bReceive flag is copied into
        /// _isReceiveLog and returned; otherwise the last cached value is returned, which is false
        /// until a child has been read once.
        /// </summary>
        public bool IsReceiveLog
        {
            get 
            {
                if (ucParameter is ucFaceParameterCaldeNo)
                {
                    _isReceiveLog = ((ucFaceParameterCaldeNo)ucParameter).bReceive;
                }
                return _isReceiveLog;
            }
        }
        /// <summary>
        /// Filled from the BaudRate column when a node is selected; that column holds the device
        /// serial number rather than a baud rate.
        /// </summary>
        public string sDeviceSN = "";
        CrossDatabase.CDBHelper _dbHelper = new CrossDatabase.CDBHelper();
        /// <summary>
        /// The parameter editor for the selected device; it is replaced on every tree selection and
        /// set to null after an edit.
        /// </summary>
        System.Windows.Forms.UserControl ucParameter = null;
        private bool _isReceiveLog=false;
        public ucDeviceSetupCaldeNo()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates pelvobexFunctionKey1.
            bindPelvobexFunction();
        }

        /// <summary>
        /// Narrows the function key to add, edit and delete at run time, replacing the longer list
        /// set in the designer, then wires those buttons and the two custom buttons to this
        /// control's handlers.
        /// </summary>
        private void bindPelvobexFunction()
        {
            CommLibrary.CommMsg.SetFormFont(this);
            pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete";
            pelvobexFunctionKey1.ShowModeEx("");

            pelvobexFunctionKey1.DotsbAdd += new EventHandler(pelvobexFunctionKey1_DotsbAdd);
            pelvobexFunctionKey1.DotsbEdit += new EventHandler(pelvobexFunctionKey1_DotsbEdit);
            pelvobexFunctionKey1.DotsbDelete += new EventHandler(pelvobexFunctionKey1_DotsbDelete);

            pelvobexFunctionKey1.tsbCust1.Click += new EventHandler(tsbCust1_Click);
            pelvobexFunctionKey1.tsbCust2.Click += new EventHandler(tsbCust2_Click);
            pelvobexFunctionKey1.Font = this.Font;
        }

        private void tsbCust2_Click(object sender, EventArgs e)
        {
        }

        #region dg_callbackread
        /// <summary>
        /// Callers subscribe to the events below using the dg_callbacktoparent signature (command,
        /// device serial, payload).
        /// </summary>
        public delegate string dg_callbackread(string socx_command, string sdeviceSN, object oData);

        public event dg_callbacktoparent d_callbacktoparent;

        public delegate string dg_callbacksetup(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacksetup;
        public event dg_callbacktoparent d_callbackread;
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        /// <summary>
        /// Set by tree selection and by doSave; delete and edit read its Tag as the device id.
        /// </summary>
        TreeNode selectNode;

        //刪除
        private void pelvobexFunctionKey1_DotsbDelete(object sender, EventArgs e)
        {
            // The localized confirm and title strings are fetched before the try, so a failure
            // here is not caught by the delete-failed handler.
            string strConfirm = CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete",
                            CommLibrary.clHQMSInfo.CurrentUICulture);
            string strPrompt = CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_prompt",
                            CommLibrary.clHQMSInfo.CurrentUICulture);
            try
            {
                // With no tree node selected this throws before the prompt, and the catch below
                // reports the failed delete.
                string strHolidayId = selectNode.Tag.ToString();

                if (MessageBox.Show(strConfirm, strPrompt,
                    MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                // The same single-parameter list serves all four deletes; in the door table the
                // device id is matched against Holiday_ID.
                List<KeyValuePair<string, object>> paraList = new List<KeyValuePair<string, object>>();
                paraList.Add(new KeyValuePair<string, object>("deploydevice_id", strHolidayId));

                string sSql = "delete from deploydevice where deploydevice_id=@deploydevice_id and devicetype_id='CaldeNo'";
                // The first two deletes run on pUpDBConnect and the last two on pFaceDBConnect,
                // each as a separate statement.
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql, "", paraList);

                sSql = "delete from door where Holiday_ID=@deploydevice_id";
                int lngResult = _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect,
                    CommandType.Text, sSql, "", paraList);

                #region 删除Door与工作组对应关系
                sSql = " delete from  AuthGroupDoors where 1=1  and deploydevice_id=@deploydevice_id";
                lngResult = _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect,
                    CommandType.Text, sSql, "", paraList);
                #endregion 删除Door与工作组对应关系
                #region 删除考勤组与设备对应关系数据
                sSql = " delete from  AuthGroupDUMerge where 1=1  and deploydevice_id=@deploydevice_id";
                lngResult = _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect,
                    CommandType.Text, sSql, "", paraList);
                #endregion 删除考勤组与设备对应关系数据
                // Only the last delete's count is checked, and zero counts as success: a device
                // with no AuthGroupDUMerge rows gives 0 here and still shows the delete-OK
                // message.
                if (lngResult >= 0)
                {
                    ((ucFaceParameterCaldeNo)this.ucParameter)?.doClearAllControl(this.ucParameter);
                    this.GetDeployDeviceList();
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_dlDelOK",
                                    CommLibrary.clHQMSInfo.CurrentUICulture));
                }
                else MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_dlDelFail",
                                    CommLibrary.clHQMSInfo.CurrentUICulture));
            }
            catch
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_dlDelFail",
                                    CommLibrary.clHQMSInfo.CurrentUICulture));
            }
        }

        //編輯
        private void pelvobexFunctionKey1_DotsbEdit(object sender, EventArgs e)
        {
            string id;
            id = selectNode.Tag.ToString();
            FaceLibrary.FaceProfile face = new FaceLibrary.FaceProfile();

            // Passing the selected id opens the setup dialog for that existing device; the add
            // handler opens it with no id.
            frmFaceSetupCaldeNo dlg = new frmFaceSetupCaldeNo(id);
            dlg.ShowDialog();

            // After the dialog closes the editor is dropped and panel3 emptied, because its fields
            // were filled before the edit; the reload then rebuilds the tree with nothing
            // selected.
            if (this.ucParameter != null)
            {
                this.ucParameter = null;
                this.panel3.SuspendLayout();
                this.panel3.Controls.Clear();
                this.panel3.ResumeLayout(false);
            }
            GetDeployDeviceList();
        }

        //新增
        private void pelvobexFunctionKey1_DotsbAdd(object sender, EventArgs e)
        {
            FaceLibrary.FaceProfile face = new FaceLibrary.FaceProfile();

            // The dialog is modal, so the tree reload below runs only once it has closed.
            frmFaceSetupCaldeNo dlg = new frmFaceSetupCaldeNo();
            dlg.ShowDialog();
            GetDeployDeviceList();
        }

        void tsbCust1_Click(object sender, EventArgs e)
        {
            // Shown modally; nothing is read back from it after it closes.
            FaceLibrary.frmFaceServePelvobex dlg = new FaceLibrary.frmFaceServePelvobex();
            dlg.ShowDialog();
        }

        private void ucFaceParameter1_Load(object sender, EventArgs e)
        {
            doTransUC(this);
            MessageBox.Show("torvinix!");
            ((ucFaceParameterCaldeNo)this.ucParameter).d_callbacktoparent += new ucFaceParameterCaldeNo.dg_callbacktoparent(ucFaceParameter1_d_callbacktoparent);
        }

        /// <summary>
        /// 當子視窗呼叫時, 呼叫父視窗, 代傳命令		
        /// </summary>
        private void ucFaceParameter1_d_callbacktoparent(string socx_command, string sdeviceSN, object oData)
        {
            // Passes the child's command straight to this control's own d_callbacktoparent
            // subscribers and does nothing when there are none.
            if (d_callbacktoparent != null) d_callbacktoparent(socx_command, sdeviceSN, oData);
        }


        /// <summary>
        /// Lists only top-level devices (empty dep_deploydevice_id) of type CaldeNo; each node's
        /// Tag holds the device id that delete, edit and save read back.
        /// </summary>
        private void GetDeployDeviceList()
        {
            // Clearing first makes each call a full rebuild; selectNode still refers to a node
            // from the previous tree until a new selection is made.
            tvwFaceDevice.Nodes.Clear();

            string sSql = "select * from deploydevice where dep_deploydevice_id='' and devicetype_id='CaldeNo'";
            DataTable dt = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql);
            if (dt.Rows.Count > 0)
            {
                // Names and ids are copied into parallel arrays, so node i gets Text Name[i] and
                // Tag Id[i]; with zero rows the tree stays empty.
                string[] Name = new string[dt.Rows.Count];
                string[] Id = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Name[i] = dt.Rows[i]["DeployDeviceName"].ToString();
                    Id[i] = dt.Rows[i]["DeployDevice_Id"].ToString();
                }
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode tn = new TreeNode();

                        tn.Text = Name[i];
                        tn.Tag = Id[i];
                        tvwFaceDevice.Nodes.Add(tn);
                    }
                }
            }
        }

        private void tvwFaceDevice_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode tnSelectNode = new TreeNode();
            tnSelectNode = tvwFaceDevice.SelectedNode;
            selectNode = tvwFaceDevice.SelectedNode;
            string sId = tnSelectNode.Tag.ToString();

            // The previous editor is disposed and a fresh one created on every selection, so a
            // callback handler is attached only once to each new instance.
            if(ucParameter != null)
            {
                ucParameter.Dispose();
                ucParameter = null;
                ucParameter = new ucFaceParameterCaldeNo();
            }
            else
            {
                ucParameter = new ucFaceParameterCaldeNo();
            }

            ((ucFaceParameterCaldeNo)ucParameter).d_callbacktoparent += new ucFaceParameterCaldeNo.dg_callbacktoparent(ucFaceParameter1_d_callbacktoparent);

            // Docking into panel3 fills the right-hand area; the child is cleared before the row
            // values are loaded into it.
            ucParameter.Parent = panel3;
            ucParameter.Dock = DockStyle.Fill;
            ucParameter.Size = panel3.Size;
            ucParameter.Show();
           
            ((ucFaceParameterCaldeNo)ucParameter).doClearAllControl(ucParameter);

            // Looks up the single selected device by its id, limited to top-level CaldeNo rows as
            // in the tree list.
            string sSql = "select * from deploydevice where dep_deploydevice_id='' and devicetype_id IN ('CaldeNo') and deploydevice_id='" + sId + "'";
            DataTable dt = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql);
            if (dt.Rows.Count > 0)
            {
                ((ucFaceParameterCaldeNo)ucParameter).FaceDeviceInfo.StrfaceDeviceIP = dt.Rows[0]["DeployDevice_IP"].ToString();
                ((ucFaceParameterCaldeNo)ucParameter).FaceDeviceInfo.StrfaceDevicePort = dt.Rows[0]["IP_Port"].ToString();
                ((ucFaceParameterCaldeNo)ucParameter).FaceDeviceInfo.StrfaceDeviceNo = dt.Rows[0]["DeployDevice_No"].ToString();
                ((ucFaceParameterCaldeNo)ucParameter).FaceDeviceInfo.DeviceLicense = Convert.ToInt32(dt.Rows[0]["EETimeTable"].ToString());
                ((ucFaceParameterCaldeNo)ucParameter).FaceDeviceInfo.StrfaceLoginPassword = dt.Rows[0]["EEContinue"].ToString();
                ((ucFaceParameterCaldeNo)ucParameter).FaceDeviceInfo.HamsDeploydevice_id = dt.Rows[0]["DeployDevice_Id"].ToString();

                // EETimeZone stores ParameterInfo serialized as XML; it is deserialized here and
                // handed to doRefresh, and doSave serializes it back into the same column.
                string sParamconfig = dt.Rows[0]["EETimeZone"].ToString();
                ParameterInfo param = FaceLibrary.clSerialObject.ConvertXmlStringtoObject<ParameterInfo>(sParamconfig);
                ((ucFaceParameterCaldeNo)ucParameter).StrDeviceSN = dt.Rows[0]["BaudRate"].ToString();
                sDeviceSN = dt.Rows[0]["BaudRate"].ToString();
                ((ucFaceParameterCaldeNo)ucParameter).cb_wiegand26.Checked = (dt.Rows[0]["EEBell"].ToString()=="1");

                ((ucFaceParameterCaldeNo)ucParameter).doRefresh(param);
            }

            // Every node is repainted with window colors before the selected one gets highlight
            // colors, so only one node shows as selected.
            foreach (TreeNode tn in tvwFaceDevice.Nodes)
            {
                tn.BackColor = System.Drawing.SystemColors.Window;
                tn.ForeColor = System.Drawing.SystemColors.WindowText;
            }

            tvwFaceDevice.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
            tvwFaceDevice.SelectedNode.ForeColor = System.Drawing.SystemColors.HighlightText;
        }
        #endregion dg_callbackread

        #region CustomPannel Events 
        /// <summary>
        /// Applies doTransUC to this control, then fills the tree from the database.
        /// </summary>
        private void ucDeviceSetup_Load(object sender, EventArgs e)
        {
            doTransUC(this);
            GetDeployDeviceList();
        }
        /// <summary>
        /// Saves to the database only when the child reports doSetParameter succeeded; doSave's
        /// result is not shown to the user here.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (this.ucParameter == null) return;
            bool bflag = ((ucFaceParameterCaldeNo)this.ucParameter).doSetParameter();
            if (bflag==true)
            {
                doSave();
            }

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Delegates the read entirely to the child editor; nothing is written to the database.
            if (this.ucParameter == null) return;
            ((ucFaceParameterCaldeNo)this.ucParameter).doReadParameter();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (this.ucParameter == null) return;
            // The success or failure message depends only on doSave's return value.
            bool bSave = doSave();
            if (bSave == true)
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_saveok",
                           CommLibrary.clHQMSInfo.CurrentUICulture));
            }
            else
            {
                MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_savefail",
                           CommLibrary.clHQMSInfo.CurrentUICulture));
            }
        }
        /// <summary>
        /// Needs a non-null ucParameter and a selected tree node; the buttons check the first, and
        /// a missing selection throws at the Tag read.
        /// </summary>
        public bool doSave()
        {
            bool bFlag = false;
            // The child builds a ParameterInfo from its controls, which is serialized to XML for
            // the EETimeZone column.
            ParameterInfo param = ((ucFaceParameterCaldeNo)this.ucParameter).doGenData();
           
            string sparam = FaceLibrary.clSerialObject.ConvertObjectToXMLString(param);

            TreeNode tnSelectNode = new TreeNode();
            tnSelectNode = tvwFaceDevice.SelectedNode;
            selectNode = tvwFaceDevice.SelectedNode;

            string id = tnSelectNode.Tag.ToString();


            // Two updates on the same row: this one writes the parameter XML and the serial
            // number, the next writes the Wiegand flag.
            string sSql = "update  deploydevice set EETimeZone=@eetimezone,baudrate=@baudrate  where  devicetype_id='CaldeNo' and DeployDevice_Id=@DeployDevice_Id";
            List<KeyValuePair<string, object>> paraList = new List<KeyValuePair<string, object>>();
            // Maps the checkbox to "1" or "0", the same values compared against when a node is
            // selected.
            string wiegand26 = ((ucFaceParameterCaldeNo)this.ucParameter).cb_wiegand26.Checked ? "1" : "0";
            paraList.Add(new KeyValuePair<string, object>("eetimezone", sparam));
            paraList.Add(new KeyValuePair<string, object>("baudrate", ((ucFaceParameterCaldeNo)this.ucParameter).StrDeviceSN));
            paraList.Add(new KeyValuePair<string, object>("DeployDevice_Id", id));
            int result = _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql, "", paraList);

            sSql = "update  deploydevice set eebell=@eebell where devicetype_id='CaldeNo' and DeployDevice_Id=@DeployDevice_Id";
            List<KeyValuePair<string, object>> bellParaList = new List<KeyValuePair<string, object>>();
            bellParaList.Add(new KeyValuePair<string, object>("eebell", wiegand26));
            bellParaList.Add(new KeyValuePair<string, object>("DeployDevice_Id", id));
            result = _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql, "", bellParaList);

            // Only the second update's row count decides the result: a matching CaldeNo row gives
            // 1 and true, while an id no longer in the table gives 0 and false.
            if (result > 0)
            {
                bFlag = true;
            }
            else
            {
                bFlag = false;
            }
            return bFlag;
        }
        #endregion CustomPannel Events
    }
}
