/*
 * Manages the face readers of one reader type that hang under top-level hosts, and the employees
 * assigned to each reader. BindDeviceTree fills the host tree; selecting a node stores its key and
 * name, then doLoadFPReader fills the reader grid and doLoadFGCard fills the user grid for the
 * reader row that is current, merging names, departments and card numbers from other tables in
 * memory. Toolbar handlers open setup, parameter, download and user dialogs or delete rows, then
 * reload both grids with readers first, since the user list depends on the current reader row.
 * Device commands are relayed to the host form through d_callbacktoparent, and its public
 * doRefreshFeature and doRefreshSingleUser methods report back by writing the shared sWaitRespond
 * field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

using CrossDatabase;

using BriveZo;
using FaceLibrary;
using CommLibrary;

namespace ObdaVex
{
    public partial class ucFaceReaderTelroTix : TransferUC
    {
        #region
        public delegate void AppCallback(string loginfo);
        public event AppCallback onAppCall;
        /// <summary>
        /// Asks the host form to run a device command for the device with the given serial number.
        /// The callers here treat a return of "0" as success and any other text as failure.
        /// </summary>
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;
        /// <summary>
        /// One helper serves two connections: pFaceDBConnect holds readers, user assignments and
        /// face features, while pUpDBConnect holds hosts, employees and departments.
        /// </summary>
        CDBHelper _dbHelper = new CDBHelper();

        /// <summary>
        /// Name and key of the last tree node selected; for a root node the key is its DoorTypeN
        /// name.
        /// </summary>
        string sSelectDeviceName = "";
        string sSelectDeviceID = "";
        int ikeeprow = -1;
        /// <summary>
        /// Row index of the reader grid whose users were last loaded by SelectionChanged, so
        /// selecting the same row again skips the reload.
        /// </summary>
        int iCurrentRow = -1;
        int iWaitTime = 50;
        /// <summary>
        /// Written by doRefreshFeature and doRefreshSingleUser and read by the face query handler
        /// to decide its result.
        /// </summary>
        string sWaitRespond = "";
        #endregion

        public ucFaceReaderTelroTix()
        {
            InitializeComponent();
        }
        #region "decl."
        /// <summary>
        /// Must run once, before the caption overrides in ucFaceReader_Load; a second call would
        /// attach every handler again, so each button would fire its handler twice.
        /// </summary>
        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            // The reader toolbar offers add, edit, delete and two custom buttons; tsbCust1 opens
            // the download dialog and tsbCust2 the parameter dialog.
            pelvobexFunctionKey2.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbCust1,tsbCust2";
            pelvobexFunctionKey2.ShowModeEx("");
            pelvobexFunctionKey2.ActivaCustFunc("tsbCust1", "資料傳輸");
            pelvobexFunctionKey2.ActivaCustFunc("tsbCust2", "參數設定");
            pelvobexFunctionKey2.DotsbAdd += new EventHandler(pelvobexFunctionKey2_DotsbAdd);
            pelvobexFunctionKey2.DotsbEdit += new EventHandler(pelvobexFunctionKey2_DotsbEdit);
            pelvobexFunctionKey2.DotsbDelete += new EventHandler(pelvobexFunctionKey2_DotsbDelete);
            pelvobexFunctionKey2.DotsbCust1 += new EventHandler(pelvobexFunctionKey2_DotsbCust1);
            pelvobexFunctionKey2.DotsbCust2 += new EventHandler(pelvobexFunctionKey2_DotsbCust2);
            pelvobexFunctionKey2.Font = this.Font;

            // The user toolbar wires add and delete, plus a custom button that queries the device
            // for one user's face data.
            pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbDelete";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.DotsbAdd += new EventHandler(pelvobexFunctionKey1_DotsbAdd);
            pelvobexFunctionKey1.DotsbDelete += new EventHandler(pelvobexFunctionKey1_DotsbDelete);
            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);
            pelvobexFunctionKey1.Font = this.Font;
        }

        /// <summary>
        /// Builds a profile from the current reader row and opens the parameter dialog. The grid
        /// cells are looked up by designer column name, whose DataPropertyName gives the field:
        /// Column2 is the IP, Column3 the port, Column4 the reader number, EETimeTable the serial
        /// sent as DeploydeviceSN. Throws if no reader row is current.
        /// </summary>
        void pelvobexFunctionKey2_DotsbCust2(object sender, EventArgs e)
        {
            FaceProfile fpprofile = new FaceProfile();
            fpprofile.Deploydevice_ip = dgvFPReader.CurrentRow.Cells["Column2"].Value.ToString();
            fpprofile.Ip_port = dgvFPReader.CurrentRow.Cells["Column3"].Value.ToString();
            // The reader number goes through Int16, so text outside -32768..32767 throws
            // OverflowException and non-numeric text throws FormatException; nothing here catches
            // either.
            fpprofile.Deploydevice_no = (int)Convert.ToInt16(dgvFPReader.CurrentRow.Cells["Column4"].Value.ToString());
            fpprofile.Userpass = dgvFPReader.CurrentRow.Cells["FaceReader_UserPass"].Value.ToString();
            fpprofile.DeploydeviceSN = dgvFPReader.CurrentRow.Cells["EETimeTable"].Value.ToString();
            fpprofile.Facelicense = dgvFPReader.CurrentRow.Cells["FaceReader_License"].Value.ToString();
            // CMD58 text "1" turns Wiegand 26 on; any other value, including empty, turns it off.
            fpprofile.Wiegand26 = dgvFPReader.CurrentRow.Cells["CMD58"].Value.ToString() == "1" ? true : false;
            fpprofile.Objid = dgvFPReader.CurrentRow.Cells["FPReader_Pkey"].Value.ToString();
            string sID = dgvFPReader.CurrentRow.Cells["DeployDevice_ID"].Value.ToString();
            frmFaceReaderParamTelroTix form = new frmFaceReaderParamTelroTix(fpprofile);
            form.ShowDialog();
        }

        /// <summary>
        /// Queries the device for the selected user: it looks up the user's face_userid, sends
        /// C_GetSingleUserInfo, then C_GetSingleUserFeature, each to the reader serial in Column5
        /// (FaceReader_SN). A non-"0" reply to either stops with a failure message; any exception,
        /// such as no current row, shows the same message.
        /// </summary>
        void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            string cmd = "C_GetSingleUserInfo";
            object odata = new object();
            string userid = "";
            try
            {
                userid = this.dgvFPCard.CurrentRow.Cells["emp_id"].Value.ToString();
                // face_userid from FaceDXPK_feature is the payload sent with both device commands.
                string result = (String)(_dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "select face_userid from FaceDXPK_feature where emp_id='" + userid.Replace("'", "''") + "'"));
                // A null result from the lookup (no feature row for the employee) is still sent as
                // the payload.
                odata = result;

                string deviceSN = dgvFPReader.CurrentRow.Cells["Column5"].Value.ToString();
                // With no handler attached both commands are skipped, and the outcome rests only
                // on the current sWaitRespond.
                if (d_callbacktoparent != null)
                {
                    string ret = d_callbacktoparent(cmd, deviceSN, odata);
                    if (ret != "0")
                    {
                        MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                        return;
                    }
                }

                cmd = "C_GetSingleUserFeature";
                if (d_callbacktoparent != null)
                {
                    string ret = d_callbacktoparent(cmd, deviceSN, odata);
                    if (ret != "0")
                    {
                        MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                        return;
                    }
                }
                // Success requires sWaitRespond to be the feature marker, which only
                // doRefreshFeature sets, when the reported feature is longer than 50 characters;
                // this check sees whatever was last written.
                if (sWaitRespond == "有特徵")
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_querysuccess", clHQMSInfo.CurrentUICulture));
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_queryfail", clHQMSInfo.CurrentUICulture));
                }
            }
            catch
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                return;
            }  
        }


        /// <summary>
        /// Removes the selected users from their reader. All deletes run in one transaction, so
        /// either every selected row is removed or none.
        /// </summary>
        void pelvobexFunctionKey1_DotsbDelete(object sender, EventArgs e)
        {
            if (dgvFPCard.Rows.Count == 0) return;

            string sMessage = clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture);
            string sCaption = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);

            DialogResult bResult;
            bResult = MessageBox.Show(sMessage, sCaption, MessageBoxButtons.YesNo);
            if (bResult == DialogResult.No)
            {
                return;
            }

            List<string> Listcmm = new List<string>();
            //組刪群SQL  

            string SQLStr = "";
            foreach (DataGridViewRow dgrSelect in dgvFPCard.SelectedRows)
            {
                // The hidden Device_ID column is bound to DeployDevice_ID, which doLoadFGCard
                // fills from FaceReader_Pkey, so this value is the reader key, not a host ID.
                string authkey = dgrSelect.Cells["Device_ID"].Value.ToString();
                string id = dgrSelect.Cells["Emp_Id"].Value.ToString();

                SQLStr = "DELETE FROM Face_User WHERE FaceReader_Pkey='{0}'  and Emp_Id='{1}'";
                SQLStr = string.Format(SQLStr, authkey.Replace("'", "''"), id.Replace("'", "''"));
                Listcmm.Add(SQLStr);
            }
            _dbHelper.ExecuteNonQueryTransaction(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, Listcmm);
           
            doLoadFGCard();
        }

        /// <summary>
        /// Opens the user assignment dialog for the current reader. With no current row the
        /// exception is swallowed, the key stays empty and nothing opens.
        /// </summary>
        void pelvobexFunctionKey1_DotsbAdd(object sender, EventArgs e)
        {
            frmFaceReaderUsersTelroTix fmUsers = new frmFaceReaderUsersTelroTix();

            string sID = "";
            try
            {
                sID = dgvFPReader.CurrentRow.Cells["FPReader_Pkey"].Value.ToString();
            }
            catch
            {
                //pass
            }
            
          
            
            if (sID.Length > 0)
            {
                fmUsers.SAuthKey = sID;
                fmUsers.ShowDialog();
                doLoadFGCard();
              
            }

        }

        /// <summary>
        /// Opens the download dialog and passes its device commands up through this control's own
        /// callback.
        /// </summary>
        void pelvobexFunctionKey2_DotsbCust1(object sender, EventArgs e)
        {
            frmFaceReaderDLTelroTix fmDL = new frmFaceReaderDLTelroTix();
            fmDL.d_callbacktoparent += new frmFaceReaderDLTelroTix.dg_callbacktoparent(fmDL_d_callbacktoparent);
            fmDL.ShowDialog();
        } // end of pelvobexFunctionKey2_DotsbCust1

        /// <summary>
        /// Passes the download dialog's messages on to the main form.
        /// </summary>
        string fmDL_d_callbacktoparent(string socx_command, string sdeviceSN, object oData)
        {
            // Returns an empty string, not "0", when no parent handler is attached.
            if (d_callbacktoparent != null) return d_callbacktoparent(socx_command, sdeviceSN, oData);
            return "";
        }

        /// <summary>
        /// Deletes each selected reader together with all its user assignments, in one transaction,
        /// then reloads readers before users.
        /// </summary>
        void pelvobexFunctionKey2_DotsbDelete(object sender, EventArgs e)
        {
 
            if (dgvFPReader.Rows.Count == 0) return;
            string sMessage = clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture);
            string sCaption = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);
            
            DialogResult bResult;
            bResult = MessageBox.Show(sMessage, sCaption, MessageBoxButtons.YesNo);
            if (bResult == DialogResult.No)
            {
                return;
            }

            List<string> xCmm = new List<string>();
            //組刪群SQL  

            string SQLStr = "";
            foreach (DataGridViewRow dgrSelect in dgvFPReader.SelectedRows)
            {
                string fp_key = dgrSelect.Cells["FPReader_Pkey"].Value.ToString();
                string deviceid = dgrSelect.Cells["DeployDevice_ID"].Value.ToString();

                SQLStr = "DELETE FROM FaceReader WHERE FaceReader_Pkey='" + fp_key.Replace("'", "''") + "'";
                xCmm.Add(SQLStr);

                SQLStr = "DELETE FROM Face_User WHERE FaceReader_Pkey='" + fp_key.Replace("'", "''") + "'";
                xCmm.Add(SQLStr);
            }
            if (xCmm.Count > 0)
            {
                _dbHelper.ExecuteNonQueryTransaction(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, xCmm);
                doLoadFPReader();
                doLoadFGCard();
            }
        }

        /// <summary>
        /// Opens the setup dialog to edit the current reader: Objid carries the selected host key
        /// and Deployconntype carries the reader key. Nothing opens if no reader row is current.
        /// </summary>
        void pelvobexFunctionKey2_DotsbEdit(object sender, EventArgs e)
        {
            FaceProfile fpprofile = new FaceProfile();
            fpprofile.Deploydevicename = sSelectDeviceName;
            fpprofile.Objid = sSelectDeviceID;
            ikeeprow = -1;
            string sID = "";
            try
            {
                sID = dgvFPReader.CurrentRow.Cells["FPReader_Pkey"].Value.ToString();
                fpprofile.Deployconntype = sID;
            }
            catch
            {
                //pass
            }
            if (sID.Length > 0)
            {
                // Row index of the reader being edited, kept before the grids are reloaded.
                ikeeprow = dgvFPReader.CurrentRow.Index;
                frmFaceSetupTelroTix fmSetup = new frmFaceSetupTelroTix(fpprofile);
                fmSetup.ShowDialog();
                doLoadFPReader();
                doLoadFGCard();
                
                
            }
        }

        /// <summary>
        /// Opens the setup dialog for a new reader under the selected host. Only an empty host key
        /// is refused; a root node key such as DoorType1 passes.
        /// </summary>
        void pelvobexFunctionKey2_DotsbAdd(object sender, EventArgs e)
        {
            if (sSelectDeviceID.Length == 0)
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("reader_unselectdevice", clHQMSInfo.CurrentUICulture));
                return;
            }

            FaceProfile fpprofile = new FaceProfile();
            fpprofile.Deploydevicename = sSelectDeviceName;
            fpprofile.Objid = sSelectDeviceID;
            frmFaceSetupTelroTix fmSetup = new frmFaceSetupTelroTix(fpprofile);
            fmSetup.ShowDialog();
            doLoadFPReader();
            doLoadFGCard();
            
        }
    
        /// <summary>
        /// Rebuilds the host tree with three root nodes keyed DoorType1 to DoorType3, replacing the
        /// designer nodes. Each top-level host whose type is in the module list goes under the root
        /// named by doucFPReader; types mapped to anything other than "1", "2" or "3" are left out.
        /// </summary>
        private void BindDeviceTree()
        {
            clDeviceTypeByModuleTelroTix clModuleFP = new clDeviceTypeByModuleTelroTix();
            // The three type values are placed in the IN list as they are, so each must already be
            // valid SQL list text.
            string strFPDeviceType = clModuleFP.sFPtype1 + "," + clModuleFP.sFPtype2 + "," + clModuleFP.sFPtype3; ;

            string sSQL = "select * from DeployDevice where (Dep_DeployDevice_Id is null or Dep_DeployDevice_Id='') and IsDelete = '1' and DeviceType_Id IN (" + strFPDeviceType + ") " + "order by sortno asc";
            DataTable temphave = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSQL);
            tvFPReader.Nodes.Clear();
            tvFPReader.Nodes.Add("DoorType1", clHQMSInfo.rmGlobalString.GetString("reader_type01", clHQMSInfo.CurrentUICulture));
            tvFPReader.Nodes.Add("DoorType2", clHQMSInfo.rmGlobalString.GetString("reader_type02", clHQMSInfo.CurrentUICulture));
            tvFPReader.Nodes.Add("DoorType3", clHQMSInfo.rmGlobalString.GetString("reader_type03", clHQMSInfo.CurrentUICulture));
            if (temphave.Rows.Count > 0)
            {
                foreach (DataRow drow in temphave.Rows)
                {
                    string sDevType = drow["DeviceType_Id"].ToString();
                    string sDeviceID = drow["DeployDevice_Id"].ToString();
                    string sDeviceName = drow["DeployDeviceName"].ToString();
                    string sParentID = drow["Dep_DeployDevice_Id"].ToString();
                    // The query already selects only hosts with no parent, so this skip repeats
                    // that rule in code.
                    if (sParentID.Length > 0)
                    {
                        continue;
                    }
                    string sTypename = clModuleFP.doucFPReader(sDevType);
                    switch (sTypename)
                    {
                        case "1":
                            // Node Name holds DeployDevice_Id, which tvFPReader_AfterSelect copies
                            // into sSelectDeviceID.
                            tvFPReader.Nodes["DoorType1"].Nodes.Add(sDeviceID, sDeviceName);
                            break;
                        case "2":
                            tvFPReader.Nodes["DoorType2"].Nodes.Add(sDeviceID, sDeviceName);
                            break;
                        case "3":
                            tvFPReader.Nodes["DoorType3"].Nodes.Add(sDeviceID, sDeviceName);
                            break;

                    }
                }
                tvFPReader.ExpandAll();
            }

        }
        

        #endregion

        /// <summary>
        /// Order matters: the toolbars are bound first, the base class translation runs, then the
        /// resource captions replace those set in bindPelvobexFunction. AutoGenerateColumns is
        /// switched off before any binding so only the designer columns show, not one per DataTable
        /// column.
        /// </summary>
        private void ucFaceReader_Load(object sender, EventArgs e)
        {
            bindPelvobexFunction();
            this.doTransUC(this);

            // These resource texts replace the captions that bindPelvobexFunction gave tsbCust1 and
            // tsbCust2, so they must run after it.
            pelvobexFunctionKey2.tsbCust1.Text = CommLibrary.clHQMSInfo.rmGlobalString.GetString("reader_key_download", CommLibrary.clHQMSInfo.CurrentUICulture);
            pelvobexFunctionKey2.tsbCust2.Text = CommLibrary.clHQMSInfo.rmGlobalString.GetString("reader_key_parameter", CommLibrary.clHQMSInfo.CurrentUICulture);
            pelvobexFunctionKey1.tsbCust1.Text = CommLibrary.clHQMSInfo.rmGlobalString.GetString("reader_key_queryface", CommLibrary.clHQMSInfo.CurrentUICulture);

            dgvFPReader.AutoGenerateColumns = false;
            dgvFPCard.AutoGenerateColumns = false;
            BindDeviceTree();
        }
      
        /// <summary>
        /// Reloads readers first, since doLoadFGCard reads the current row of the reader grid.
        /// </summary>
        private void frmAdd_doRefresh(object sender, EventArgs e)
        {
            doLoadFPReader();
            doLoadFGCard();           
         
        }

        /// <summary>
        /// Loads this type's readers for the selected host ordered by reader number. Host names
        /// live in the other connection's database, so a blank DeployDeviceName column is selected
        /// and filled in memory from the top-level hosts; readers whose host is not found keep a
        /// blank name.
        /// </summary>
        private void doLoadFPReader()
        {
            string strSQL = "";
            strSQL = "SELECT FaceReader.*, '' as DeployDeviceName FROM FaceReader where FaceReader.DeployDevice_ID='" + sSelectDeviceID.Replace("'", "''") + "' and ReaderType_Id='TelroTix' order by FaceReader.FaceReader_No";

            DataTable htb = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);

            strSQL = "select * from deploydevice where dep_deploydevice_id='' or dep_deploydevice_id is null";
            DataTable dttemp = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);

            for (int i = 0; i < htb.Rows.Count; i++)
            {
                string strDeviceID = htb.Rows[i]["DeployDevice_ID"].ToString();
                DataRow[] dr_keep = dttemp.Select("deploydevice_id='" + strDeviceID + "'");
                if (dr_keep.Length > 0)
                {
                    htb.Rows[i]["DeployDeviceName"] = dr_keep[0]["DeployDeviceName"].ToString();
                }
            }
            dgvFPReader.DataSource = htb.DefaultView;
        }

        //主機樹被點選
        private void tvFPReader_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeSelectStatus(tvFPReader);
        }

        /// <summary>
        /// Clears highlight colours on every node, recursing through children, then marks the
        /// selected node. Expects a selected node; with none, setting its colours throws.
        /// </summary>
        private void TreeSelectStatus(TreeView tree)
        {
            foreach (TreeNode node in tree.Nodes)
            {
                node.BackColor = System.Drawing.SystemColors.Window;
                node.ForeColor = System.Drawing.SystemColors.WindowText;
                if (node.Nodes.Count > 0)
                    TreeSelectStatus(node);
            }
            tree.SelectedNode.BackColor = System.Drawing.SystemColors.ActiveCaption;
            tree.SelectedNode.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        }

        /// <summary>
        /// Recursive helper that resets colours for all descendants of one node.
        /// </summary>
        private void TreeSelectStatus(TreeNode treeNode)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.BackColor = System.Drawing.SystemColors.Window;
                node.ForeColor = System.Drawing.SystemColors.WindowText;
                if (node.Nodes.Count > 0)
                    TreeSelectStatus(node);
            }
        }

        /// <summary>
        /// Same flow as pelvobexFunctionKey1_DotsbAdd: opens the user dialog for the current reader
        /// and reloads users after it closes.
        /// </summary>
        private void tsbAuth_Click(object sender, EventArgs e)
        {
            frmFaceReaderUsersTelroTix fmUsers = new frmFaceReaderUsersTelroTix();

            string sID = "";
            try
            {
                sID = dgvFPReader.CurrentRow.Cells["FPReader_Pkey"].Value.ToString();
            }
            catch
            {
                //pass
            }
            if (sID.Length > 0)
            {
                fmUsers.SAuthKey = sID;
                fmUsers.ShowDialog();
                doLoadFGCard();

            }
            
        }

        private void doEnableButton(bool b)
        {
        }

        //主機樹被選擇
        private void tvFPReader_AfterSelect(object sender, TreeViewEventArgs e)
        {          
            TreeSelectStatus(tvFPReader);
            try
            {
                sSelectDeviceID = e.Node.Name;
                sSelectDeviceName = e.Node.Text;
                doLoadFPReader();
                doLoadFGCard();
                if (sSelectDeviceID.IndexOf("DoorType") >= 0)
                {
                    doEnableButton(false);
                }
                else
                {
                    doEnableButton(true);
                }
            }
            catch
            {
                sSelectDeviceID = "";
                sSelectDeviceName = "";
                doEnableButton(false);
            }

        }

        private void tsbDL_Click(object sender, EventArgs e)
        {
        }

        #region "Table"

        /// <summary>
        /// Builds the user list for the current reader. It loads the reader's Face_User rows with
        /// blank placeholder columns, loads active employees with their departments, deletes
        /// assignments whose employee is not found, reloads, then fills department, number and name
        /// from employees and Card_Id from FaceDXPK_feature. Example: a reader with users A and B
        /// where only A is active deletes B and shows one row for A.
        /// </summary>
        private void doLoadFGCard()
        {

            string strSQL = "";
            string fp_Pkey = "";
            try
            {
                fp_Pkey = dgvFPReader.CurrentRow.Cells["FPReader_Pkey"].Value.ToString();
            }
            catch
            {
                //pass
            }
            // With no current reader the key stays empty and the else branch binds plain Face_User
            // rows for an empty key.
            if (fp_Pkey.Length > 0)
            {
                strSQL = "SELECT '' as emp_no, '' as emp_cname,'' as Card_Id, '' as deptname, emp_id, FaceReader_Pkey as DeployDevice_ID FROM Face_User where FaceReader_Pkey='@FaceReader_Pkey@'";
                strSQL = strSQL.Replace("@FaceReader_Pkey@", fp_Pkey.Replace("'", "''"));
                DataTable htb = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);

                strSQL = @"SELECT Dept.name, Emp.Emp_Id, Emp.Emp_no, Emp.Emp_CName
FROM Emp INNER JOIN Dept ON Emp.Dep_Id = Dept.code
WHERE (((Emp.IsDelete)='1'));
";

                DataTable htb1 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);

                foreach (DataRow drow in htb.Rows)
                {
                    DataRow[] rows = htb1.Select("emp_id='" + drow["emp_id"].ToString() + "'");
                    if (rows.Length == 0)
                    {
                        // This delete filters only by Emp_ID, so it removes that employee's
                        // assignments on every reader, not just the current one.
                        strSQL = "DELETE FROM Face_User where Emp_ID='" + drow["emp_id"].ToString().Replace("'", "''") + "'";
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);
                    }
                }

                // Reloaded so the grid no longer shows the rows just deleted.
                strSQL = "SELECT '' as emp_no, '' as emp_cname,'' as Card_Id, '' as deptname, emp_id, FaceReader_Pkey as DeployDevice_ID FROM Face_User where FaceReader_Pkey='@FaceReader_Pkey@'";
                strSQL = strSQL.Replace("@FaceReader_Pkey@", fp_Pkey.Replace("'", "''"));
                htb = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);

                strSQL = "select * from FaceDXPK_feature";
                DataTable htb2 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);

                for (int j = 0; j < htb.Rows.Count; j++)
                {
                    DataRow[] dr = htb1.Select("emp_id='" + htb.Rows[j]["emp_id"].ToString() + "'");
                    if (dr.Length > 0)
                    {
                        htb.Rows[j]["deptname"] = dr[0]["name"].ToString();
                        htb.Rows[j]["emp_no"] = dr[0]["Emp_no"].ToString();
                        htb.Rows[j]["emp_cname"] = dr[0]["Emp_CName"].ToString();
                    }
                    DataRow[] cr = htb2.Select("emp_id='" + htb.Rows[j]["emp_id"].ToString() + "'");
                    if (cr.Length > 0)
                    {
                        htb.Rows[j]["Card_Id"] = cr[0]["Card_Id"].ToString();
                    }
                }

                dgvFPCard.DataSource = htb.DefaultView;
            }
            else
            {
               strSQL = "SELECT * FROM Face_User where FaceReader_Pkey='@FaceReader_Pkey@'";
                strSQL = strSQL.Replace("@FaceReader_Pkey@", fp_Pkey.Replace("'", "''"));
                DataTable htb = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL);

                dgvFPCard.DataSource = htb.DefaultView;
            }
        }
        

        #endregion

        private void dgvFPReader_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            doLoadFGCard();          
        }

        /// <summary>
        /// Same as pelvobexFunctionKey1_DotsbDelete, except each delete runs on its own, so a
        /// failure part way leaves the earlier rows already removed.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {

            if (dgvFPCard.Rows.Count == 0) return;

            string sMessage = clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture);
            string sCaption = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);

            DialogResult bResult;
            bResult = MessageBox.Show(sMessage, sCaption, MessageBoxButtons.YesNo);
            if (bResult == DialogResult.No)
            {
                return;
            }

            ArrayList szCommand = new ArrayList();

            string SQLStr = "";
            foreach (DataGridViewRow dgrSelect in dgvFPCard.SelectedRows)
            {
                string authkey = dgrSelect.Cells["Device_ID"].Value.ToString();
                string id = dgrSelect.Cells["Emp_Id"].Value.ToString();

               
                SQLStr = "DELETE FROM Face_User WHERE FaceReader_Pkey='{0}'  and Emp_Id='{1}'";
                SQLStr = string.Format(SQLStr, authkey.Replace("'", "''"), id.Replace("'", "''"));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, SQLStr);
            }
            doLoadFGCard();
        }

        /// <summary>
        /// Reloads users only when the current row index changes. If reading the current cell
        /// throws, the exception is ignored and users still reload when any cell is selected.
        /// </summary>
        private void dgvFPReader_SelectionChanged(object sender, EventArgs e)
        {

            try
            {
                if (iCurrentRow == this.dgvFPReader.CurrentCell.RowIndex)
                {
                    return;
                }
                iCurrentRow = this.dgvFPReader.CurrentCell.RowIndex;
                String sAuthKey = this.dgvFPReader.CurrentRow.Cells["MAC"].Value.ToString();
            }
            catch
            {

            }
            if (this.dgvFPReader.SelectedCells.Count > 0)
            {
                doLoadFGCard();
            }
        }

        /// <summary>
        /// Draws the 1-based row number in the row header, 10 pixels right and 4 down from the
        /// row's top-left corner, using the header text colour; row index 0 shows "1".
        /// </summary>
        private void SetDataGridViewRowXh(DataGridViewRowPostPaintEventArgs e, DataGridView dataGridView)
        {
            System.Drawing.SolidBrush b;
            b = new System.Drawing.SolidBrush(dataGridView.RowHeadersDefaultCellStyle.ForeColor);
            // 將行號轉換為字符串形式：
            int i = e.RowIndex + 1;
            e.Graphics.DrawString(i.ToString(System.Globalization.CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);

        }
        #region "dataGridview row paint"
        private void dgvFPReader_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SetDataGridViewRowXh(e, dgvFPReader);
        }


        private void dgvFPCard_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SetDataGridViewRowXh(e, dgvFPCard);
        }

        #endregion

        /// <summary>
        /// Called by the host with a device reply. Only clFaceUserInfo data is handled: a Base64
        /// feature longer than 50 characters sets the feature marker and a shorter one sets 無; a
        /// null feature throws, is logged, and leaves sWaitRespond unchanged.
        /// </summary>
        public void doRefreshFeature(object oData)
        {
            if (oData is clFaceUserInfo)
            {
                try
                {
                    if (((clFaceUserInfo)oData).strBase64Feature.Length > 50)
                    {
                        sWaitRespond = "有特徵";
                    }
                    else
                    {
                        sWaitRespond = "無";
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("doRefreshFeature-" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Sets a marker that is not the feature marker, so a face query checked right after this
        /// reports no feature.
        /// </summary>
        public void doRefreshSingleUser(object oData)
        {
            sWaitRespond = "doRefreshSingleUser";
        }
    }
}
