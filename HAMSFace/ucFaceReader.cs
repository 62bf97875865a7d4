/*
 * Manages face readers that belong to host devices. Picking a host in the tree loads its readers
 * from the face database into one grid. The reader grid's current row then decides which employee
 * assignments fill the second grid, with host names, departments, employee data and card ids
 * joined in memory from a second connection. Two toolbars add, edit or delete readers and
 * assignments through CDBHelper and then reload from the database. The face-feature query sends
 * two commands through d_callbacktoparent and waits on sWaitRespond, which outside code sets by
 * calling doRefreshSingleUser and doRefreshFeature.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using CommLibrary;
using BriveZo;
using FaceLibrary;

namespace HAMSFace
{
    /// <summary>
    /// Host tree on the left, readers of the chosen host in dgvFPReader, and employees assigned to
    /// the chosen reader in dgvFPCard. Both grids are rebuilt from the database after every change
    /// instead of being edited in place.
    /// </summary>
    public class ucFaceReader : TransferUC
    {
        /// <summary>
        /// Only builds the controls here. Toolbar wiring, grid column settings and the host tree
        /// are done later, in the Load handler.
        /// </summary>
        public ucFaceReader()
        {
            InitializeComponent();
        }
        #region 方法區
        /// <summary>
        /// BindPelvobexFunction
        /// </summary>
        private void bindPelvobexFunction()
        {
            // Runs before the two Font assignments below, which copy this.Font onto each toolbar.
            CommMsg.SetFormFont(this);
            #region PelvobexFunctionKey
            // PelvobexFunctionKey事件
            // 自訂按鍵

            pelvobexFunctionKey2.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbCust1";
            pelvobexFunctionKey2.ShowModeEx("");
            // Load calls this method before setting tsbCust1.Text from resources; keep that order
            // so the localized caption is written last.
            pelvobexFunctionKey2.ActivaCustFunc("tsbCust1", "資料傳輸");

            // Handlers are added with +=. Load calls this method once, and a second call would
            // attach each handler again.
            pelvobexFunctionKey2.DotsbAdd += new EventHandler(pelvobexFunctionKey2_DotsbAdd);
            pelvobexFunctionKey2.DotsbEdit += new EventHandler(pelvobexFunctionKey2_DotsbEdit);
            pelvobexFunctionKey2.DotsbDelete += new EventHandler(pelvobexFunctionKey2_DotsbDelete);
            pelvobexFunctionKey2.DotsbCust1 += new EventHandler(pelvobexFunctionKey2_DotsbCust1);
            // Copied after the handlers are attached; the toolbar keeps the control's font from
            // this point on.
            pelvobexFunctionKey2.Font = this.Font;

            // The lower toolbar acts on the employee grid. tsbEdit is left out of its list and no
            // DotsbEdit handler is attached, so only add, delete and the feature query are wired.
            pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbDelete,tsbCust1";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", "查詢人臉特徵");
            pelvobexFunctionKey1.DotsbAdd += new EventHandler(pelvobexFunctionKey1_DotsbAdd);
            pelvobexFunctionKey1.DotsbDelete += new EventHandler(pelvobexFunctionKey1_DotsbDelete);
            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);
            pelvobexFunctionKey1.Font = this.Font;
            #endregion
        }

        /// <summary>
        /// Doubles single quotes for values placed inside '...' literals; for example O'Neil
        /// becomes O''Neil. Null becomes "". This is only valid inside quoted literals.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Two requests go to the reader selected in the reader grid, each followed by a wait on
        /// sWaitRespond. Outside code sets that field through doRefreshSingleUser and
        /// doRefreshFeature. Any exception, such as no current row or a null cell, ends in the
        /// job-fail message.
        /// </summary>
        void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            // The same variable is reused for the second command, so both requests share the
            // serial and the user id found below.
            string sCommand = "C_GetSingleUserInfo";
            // Replaced by the face_userid looked up below, and that value goes with both commands.
            object oData = new object();
            string sVIBIND_Pkey = "";

            // With no subscriber on d_callbacktoparent, both sends are skipped but both waits
            // still run. The message shown then depends only on what sWaitRespond holds when the
            // waits end.
            try
            {
                // emp_id is a hidden column, so the current row of the employee grid picks the
                // employee whose feature is queried.
                sVIBIND_Pkey = dgvFPCard.CurrentRow.Cells["emp_id"].Value.ToString();
                // The cast needs the scalar to be a string or null. Any other result type throws
                // and ends in the job-fail message.
                string sCardNo = (string)_dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect,
               CommandType.Text, "select face_userid from emp_facefeature where emp_id='" + EscapeSql(sVIBIND_Pkey) + "'");
                oData = sCardNo;
                // Column5 is bound to FaceReader_SN; the device is addressed by its serial.
                string sdeviceSN = dgvFPReader.CurrentRow.Cells["Column5"].Value.ToString();
                // 查詢資料
                if (d_callbacktoparent != null)
                {
                    // Only "0" counts as accepted; a null reply throws and reaches the catch.
                    string sResult = d_callbacktoparent(sCommand, sdeviceSN, oData);
                    if (!sResult.Equals("0"))
                    {
                        MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                        return;
                    }
                }

                // 等待回應
                clWaitFaceRespond.doWait(ref sWaitRespond, iWaitTime);

                // 查詢特徵
                sCommand = "C_GetSingleUserFeature";
                // 查詢資料
                if (d_callbacktoparent != null)
                {
                    // Second request: same device serial and same user id, with only the command
                    // changed.
                    string sResult = d_callbacktoparent(sCommand, sdeviceSN, oData);
                    if (!sResult.Equals("0"))
                    {
                        MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
                        return;
                    }
                }

                // 等待回應
                clWaitFaceRespond.doWait(ref sWaitRespond, iWaitTime);

                // This literal must match the one doRefreshFeature writes.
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
                // Also reached when no reader row or no employee row is current, because
                // CurrentRow is then null.
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobFail", clHQMSInfo.CurrentUICulture));
            }
        }

        /// <summary>
        /// The grid's Device_ID column is bound to DeployDevice_ID, which the employee query
        /// aliases from FaceReader_Pkey, so the WHERE gets the reader key. All selected rows go in
        /// one list to ExecuteNonQueryTransaction.
        /// </summary>
        void pelvobexFunctionKey1_DotsbDelete(object sender, EventArgs e)
        {
            // Only an empty grid returns before the prompt. With rows but no selection, the prompt
            // still shows, an empty list goes to ExecuteNonQueryTransaction, and the grid reloads.
            if (dgvFPCard.Rows.Count == 0) return;
            string msg = clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture);
            string caption = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);

            if (MessageBox.Show(msg, caption, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            List<string> alCmdTransaction = new List<string>();

            string sCmdText = "";
            foreach (DataGridViewRow dr in dgvFPCard.SelectedRows)
            {
                // Matching on both FaceReader_Pkey and Emp_Id removes one employee's assignment to
                // this one reader and keeps that employee on other readers.
                sCmdText = "DELETE FROM Face_User WHERE FaceReader_Pkey='{0}'  and Emp_Id='{1}'";
                sCmdText = string.Format(sCmdText, EscapeSql(dr.Cells["Device_ID"].Value.ToString()), EscapeSql(dr.Cells["Emp_Id"].Value.ToString()));
                alCmdTransaction.Add(sCmdText);
            }
            _dbHelper.ExecuteNonQueryTransaction(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, alCmdTransaction);

            // Reloads from the reader grid's current row, so the deleted assignments drop out of
            // the list.
            doLoadFGCard();

        }

        /// <summary>
        /// An empty key (no current reader row) opens nothing; the list reloads after the dialog
        /// closes.
        /// </summary>
        void pelvobexFunctionKey1_DotsbAdd(object sender, EventArgs e)
        {
            frmFaceReaderUsers frmAuth = new frmFaceReaderUsers();
            string sAuthKey = "";
            // The empty catch turns a missing current row or a null cell into an empty key, and
            // the check below stops on that.
            try { sAuthKey = dgvFPReader.CurrentRow.Cells["FPReader_Pkey"].Value.ToString(); }
            catch { }
            if (sAuthKey.Length > 0)
            {
                frmAuth.SAuthKey = sAuthKey;
                // ShowDialog blocks until the dialog closes, so the reload that follows sees
                // whatever the dialog saved.
                frmAuth.ShowDialog();
                doLoadFGCard();
            }
        }

        void pelvobexFunctionKey2_DotsbCust1(object sender, EventArgs e)
        {
            // The host application opens the download screen by this name; without a subscriber
            // nothing happens.
            if (onAppCall != null) onAppCall("frmFaceReaderDL");
        }

        /// <summary>
        /// Each reader's FaceReader row and its Face_User assignments are queued together, so no
        /// assignment is left for a deleted reader.
        /// </summary>
        void pelvobexFunctionKey2_DotsbDelete(object sender, EventArgs e)
        {
            // Only an empty grid returns before the prompt. Unlike the employee delete, an empty
            // selection is caught later by the count check.
            if (dgvFPReader.Rows.Count == 0) return;
            string msg = clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture);
            string caption = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);

            if (MessageBox.Show(msg, caption, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            List<string> alCmdTransaction = new List<string>();

            string sCmdText = "";
            foreach (DataGridViewRow dr in dgvFPReader.SelectedRows)
            {
                // This method has no try, so a null cell value throws out of the handler before
                // anything is written.
                string sFPReader_Pkey = dr.Cells["FPReader_Pkey"].Value.ToString();
                string sDeployDevice_ID = dr.Cells["DeployDevice_ID"].Value.ToString();
                // The reader row and its assignments are deleted in the same list, one pair of
                // statements per selected reader.
                sCmdText = "DELETE FROM FaceReader WHERE FaceReader_Pkey='" + EscapeSql(sFPReader_Pkey) + "'";
                alCmdTransaction.Add(sCmdText);
                sCmdText = "DELETE FROM Face_User WHERE FaceReader_Pkey='" + EscapeSql(sFPReader_Pkey) + "'";
                alCmdTransaction.Add(sCmdText);

            }
            // With no selected rows, the database and the grid are left untouched.
            if (alCmdTransaction.Count > 0)
            {
                _dbHelper.ExecuteNonQueryTransaction(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, alCmdTransaction);
                // Readers reload first because doLoadFGCard reads the reader grid's current row.
                // After this reload that row is a different reader.
                doLoadFPReader();
                doLoadFGCard();
            }
        }

        /// <summary>
        /// FaceProfile carries the reader key in Deployconntype. Without a current reader row, no
        /// dialog opens.
        /// </summary>
        void pelvobexFunctionKey2_DotsbEdit(object sender, EventArgs e)
        {

            // Host id and name come from the last tree selection, as in the Add handler. The
            // reader key is added below only when a current reader row can be read.
            FaceProfile sProfile = new FaceProfile();
            sProfile.Deploydevicename = sSelectDeviceName;
            sProfile.Objid = sSelectDeviceID;
            ikeeprow = -1;
            string FPReader_Pkey = "";
            try
            {
                FPReader_Pkey = dgvFPReader.CurrentRow.Cells["FPReader_Pkey"].Value.ToString();
                sProfile.Deployconntype = FPReader_Pkey;
            }
            catch { }
            // An empty key means the current row or its cell could not be read, so no dialog opens
            // and nothing reloads.
            if (FPReader_Pkey.Length > 0)
            {
                // Kept only for a row whose key was read; in every other case it stays at the -1
                // set above.
                ikeeprow = dgvFPReader.CurrentRow.Index;
                frmFaceSetup frmAdd = new frmFaceSetup(sProfile);
                frmAdd.ShowDialog();
                doLoadFPReader();
                doLoadFGCard();
            }
        }
        void pelvobexFunctionKey2_DotsbAdd(object sender, EventArgs e)
        {
            // sSelectDeviceID is only set by tree selection; empty means nothing has been picked
            // yet.
            if (sSelectDeviceID.Length == 0)
            {

                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("reader_unselectdevice", clHQMSInfo.CurrentUICulture));
                return;
            }
            // Unlike Edit, Deployconntype is left unset, so the dialog receives only the host id
            // and name.
            FaceProfile sProfile = new FaceProfile();
            sProfile.Deploydevicename = sSelectDeviceName;
            sProfile.Objid = sSelectDeviceID;
            frmFaceSetup frmAdd = new frmFaceSetup(sProfile);
            frmAdd.ShowDialog();
            doLoadFPReader();
            // The employee grid is reloaded as well because the reader grid's current row may
            // change after rebinding.
            doLoadFGCard();

        }

        /// <summary>
        /// Only top-level hosts (empty Dep_DeployDevice_Id) with IsDelete='1' and a device type
        /// from clDeviceTypeByModule are listed. The three type ids are spliced unquoted into IN
        /// (...). The designer's placeholder nodes are cleared and replaced.
        /// </summary>
        private void BindDeviceTree()
        {
            clDeviceTypeByModule dbclass = new clDeviceTypeByModule();
            // The three ids from clDeviceTypeByModule are joined with commas into one list. For
            // example, types 11, 12 and 13 give 11,12,13 inside the IN clause.
            string sSearchDeviceId = dbclass.sFPtype1 + "," + dbclass.sFPtype2 + "," + dbclass.sFPtype3;
            string sSql = "select * from DeployDevice where (Dep_DeployDevice_Id is null or Dep_DeployDevice_Id='') and IsDelete = '1' and DeviceType_Id IN (" + sSearchDeviceId + ") order by sortno asc";
            // Hosts are read from pUpDBConnect, not from the face database that holds the readers.
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sSql);

            tvFPReader.Nodes.Clear();

            // The fixed keys DoorType1, DoorType2 and DoorType3 let the switch below find each
            // category by name. tvFPReader_AfterSelect also checks node names for DoorType to tell
            // a category from a host.
            tvFPReader.Nodes.Add("DoorType1", clHQMSInfo.rmGlobalString.GetString("reader_type01", clHQMSInfo.CurrentUICulture));
            tvFPReader.Nodes.Add("DoorType2", clHQMSInfo.rmGlobalString.GetString("reader_type02", clHQMSInfo.CurrentUICulture));
            tvFPReader.Nodes.Add("DoorType3", clHQMSInfo.rmGlobalString.GetString("reader_type03", clHQMSInfo.CurrentUICulture));

            // With no matching hosts, only the three empty categories remain and the tree is not
            // expanded.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string DeviceType_Id = dr["DeviceType_Id"].ToString();
                    string DeployDevice_Id = dr["DeployDevice_Id"].ToString();
                    string DeployDeviceName = dr["DeployDeviceName"].ToString();
                    string sDep_DeployDevice_Id = dr["Dep_DeployDevice_Id"].ToString();
                    if (sDep_DeployDevice_Id.Length > 0)
                    {

                    }
                    else
                    {
                        // The result of dbclass.doucFPReader decides which category node gets this
                        // host.
                        string sType = dbclass.doucFPReader(DeviceType_Id);
                        // Types mapping to anything but "1", "2" or "3" get no node.
                        switch (sType)
                        {
                            case "1":
                                // The node key is DeployDevice_Id. tvFPReader_AfterSelect copies
                                // it into sSelectDeviceID, and doLoadFPReader then filters readers
                                // on that value.
                                tvFPReader.Nodes["DoorType1"].Nodes.Add(DeployDevice_Id, DeployDeviceName);
                                break;
                            case "2":
                                tvFPReader.Nodes["DoorType2"].Nodes.Add(DeployDevice_Id, DeployDeviceName);
                                break;
                            case "3":
                                tvFPReader.Nodes["DoorType3"].Nodes.Add(DeployDevice_Id, DeployDeviceName);
                                break;
                        }

                    }
                }
                tvFPReader.ExpandAll();
            }
        }

        #endregion

        #region 變數區
        /// <summary>
        /// A single helper serves both databases; each call names either pFaceDBConnect or
        /// pUpDBConnect.
        /// </summary>
        private CrossDatabase.CDBHelper _dbHelper = new CrossDatabase.CDBHelper();
        /// <summary>
        /// Set together with sSelectDeviceID in tvFPReader_AfterSelect. Choosing a category node
        /// stores the category's text here as well.
        /// </summary>
        private string sSelectDeviceName = "";
        /// <summary>
        /// Holds the key of the chosen tree node. For a category node that key is a name such as
        /// DoorType1, which matches no reader.
        /// </summary>
        private string sSelectDeviceID = "";
        /// <summary>
        /// Written only by the Edit handler: -1 first, then the edited row index when a key was
        /// read.
        /// </summary>
        private int ikeeprow = -1;
        /// <summary>
        /// Last reader row index seen by dgvFPReader_SelectionChanged. It starts at -1, so the
        /// first real row index always counts as a change.
        /// </summary>
        private int iCurrentRow = -1;
        /// <summary>
        /// Passed to clWaitFaceRespond.doWait; its unit is defined there.
        /// </summary>
        private int iWaitTime = 50;
        /// <summary>
        /// Shared between the query handler, which passes it by ref to doWait and tests it
        /// afterwards, and the two public doRefresh methods, which write it.
        /// </summary>
        private string sWaitRespond = "";
        #endregion
        // 資料傳送 Delegate
        // socx_command : 命令
        // sdeviceSN : 讀卡機SN
        // oData ： 特徵物件
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        /// <summary>
        /// Subscribers send the command to the device with serial sdeviceSN and return "0" on
        /// success.
        /// </summary>
        public event dg_callbacktoparent d_callbacktoparent;
        /// <summary>
        /// In the code shown, the only raise passes a screen name, frmFaceReaderDL.
        /// </summary>
        public delegate void AppCallback(string loginfo);
        public event AppCallback onAppCall;
        /// <summary>
        /// Employee grid. Its column Names, not its DataPropertyNames, are what the handlers look
        /// up.
        /// </summary>
        private TalriTix.PelvobexDataGridView dgvFPCard;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn Device_ID;
        private DataGridViewTextBoxColumn deptname;
        private DataGridViewTextBoxColumn username;
        private DataGridViewTextBoxColumn Card_Id;
        private DataGridViewTextBoxColumn empno;
        private DataGridViewTextBoxColumn emp_id;
        /// <summary>
        /// Reader grid. Its current row drives the employee grid and supplies the reader key and
        /// serial.
        /// </summary>
        private TalriTix.PelvobexDataGridView dgvFPReader;
        private Panel panel3;
        private TalriTix.PelvobexGroupBox groupBox2;
        private Panel panel1;
        private TalriTix.PelvobexGroupBox groupBox1;
        private TreeView tvFPReader;
        private Panel panel2;
        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey1;
        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey2;
        private DataGridViewTextBoxColumn dgv02_rowid;
        private DataGridViewTextBoxColumn dgv02_01;
        private DataGridViewTextBoxColumn dgv02_02;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn MAC;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn FPReader_Pkey;
        private DataGridViewTextBoxColumn DeployDevice_ID;
        private DataGridViewTextBoxColumn FPReader_No;
        private DataGridViewTextBoxColumn Column5;
        private System.ComponentModel.IContainer components = null;


        private void ucFaceReader_Load(object sender, EventArgs e)
        {
            // Wires the toolbars with fallback captions; the two resource captions set just below
            // then replace them.
            this.bindPelvobexFunction();
            base.doTransUC(this);
            pelvobexFunctionKey2.tsbCust1.Text = clHQMSInfo.rmGlobalString.GetString("reader_key_download", clHQMSInfo.CurrentUICulture);
            pelvobexFunctionKey1.tsbCust1.Text = clHQMSInfo.rmGlobalString.GetString("reader_key_queryface", clHQMSInfo.CurrentUICulture);
            // Without this, SELECT * results would add their own columns next to the designer
            // columns.
            dgvFPReader.AutoGenerateColumns = false;
            dgvFPCard.AutoGenerateColumns = false;
            // Only the tree is filled here. The grids first get data when a tree node is selected.
            BindDeviceTree();
        }
        // 隨時刷新
        private void frmAdd_doRefresh(object sender, EventArgs e)
        {
            // Same reload order as the other handlers: readers first, then the employees of
            // whichever reader row is current.
            doLoadFPReader();
            doLoadFGCard();
        }


        /// <summary>
        /// Readers come from the face database and host names from the other connection, so
        /// DeployDeviceName is added as '' and filled in memory. A reader whose host is missing
        /// keeps an empty name.
        /// </summary>
        private void doLoadFPReader()
        {
            // 主機再讀卡器
            // 2013.1.11 增加可顯示主機名稱
            string sSql = "SELECT FaceReader.*, '' as DeployDeviceName FROM FaceReader where FaceReader.DeployDevice_ID='" + EscapeSql(sSelectDeviceID) + "' order by FaceReader.FaceReader_No";

            // An empty sSelectDeviceID matches only readers whose DeployDevice_ID is an empty
            // string. It does not match readers where that column is NULL.
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, System.Data.CommandType.Text, sSql);
            // 2013.1.11 增加可顯示主機名稱
            sSql = "select * from deploydevice where dep_deploydevice_id='' or dep_deploydevice_id is null";
            DataTable dt1 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sSql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string sID = dt.Rows[i]["DeployDevice_ID"].ToString();
                // DataTable.Select filters the in-memory host list. The first match supplies the
                // name.
                DataRow[] drs = dt1.Select("deploydevice_id='" + sID + "'");
                if (drs.Length > 0)
                {
                    dt.Rows[i]["DeployDeviceName"] = drs[0]["DeployDeviceName"].ToString();
                }
            }
            // Rebinding replaces every row and can move CurrentRow, which is why callers reload
            // the employee grid right after this.
            dgvFPReader.DataSource = dt.DefaultView;
        }
        private void tvFPReader_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The highlight is recomputed from SelectedNode, whatever node was checked.
            TreeSelectStatus(tvFPReader);
        }
        /// <summary>
        /// Resets every node's colours recursively, then marks the selected node.
        /// </summary>
        private void TreeSelectStatus(TreeView tree)
        {
            foreach (TreeNode mNode in tree.Nodes)
            {
                mNode.BackColor = SystemColors.Window;
                mNode.ForeColor = SystemColors.WindowText;
                if (mNode.Nodes.Count > 0)
                    TreeSelectStatus(mNode);
            }
            // When called from AfterSelect, the new node is already SelectedNode, so the highlight
            // lands on the node just picked.
            tree.SelectedNode.BackColor = SystemColors.ActiveCaption;
            tree.SelectedNode.ForeColor = SystemColors.ActiveCaptionText;
        }
        /// <summary>
        /// Recursion for nodes below the top level. It only clears colours; the TreeView overload
        /// sets the highlight.
        /// </summary>
        private void TreeSelectStatus(TreeNode treeNode)
        {
            foreach (TreeNode mNode in treeNode.Nodes)
            {
                mNode.BackColor = SystemColors.Window;
                mNode.ForeColor = SystemColors.WindowText;
                if (mNode.Nodes.Count > 0)
                    TreeSelectStatus(mNode);
            }
        }

        private void tsbAuth_Click(object sender, EventArgs e)
        {
            // Same steps as pelvobexFunctionKey1_DotsbAdd: read the reader key, open the
            // assignment dialog for it, then reload the employee list.
            frmFaceReaderUsers frmAuth = new frmFaceReaderUsers();
            string sAuthKey = "";
            try { sAuthKey = dgvFPReader.CurrentRow.Cells["FPReader_Pkey"].Value.ToString(); }
            catch { }
            if (sAuthKey.Length > 0)
            {
                frmAuth.SAuthKey = sAuthKey;
                frmAuth.ShowDialog();
                doLoadFGCard();
            }
        }


        private void doEnableButton(bool b)
        {

        }

        /// <summary>
        /// The id and name must be set before the loads, because doLoadFPReader filters on
        /// sSelectDeviceID. Any failure clears both so that Add refuses to run.
        /// </summary>
        private void tvFPReader_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeSelectStatus(tvFPReader);
            try
            {
                // Category nodes also reach this point. Their names, such as DoorType1, then
                // filter readers and normally match none.
                sSelectDeviceID = e.Node.Name;
                sSelectDeviceName = e.Node.Text;
                doLoadFPReader();
                doLoadFGCard();

                // Category nodes are named "DoorType1..3" in BindDeviceTree; host nodes are named
                // by DeployDevice_Id.
                if (sSelectDeviceID.IndexOf("DoorType") >= 0) //是分類
                {
                    doEnableButton(false);
                }
                else //非分類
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

        /// <summary>
        /// 載入讀卡機授權的人員
        /// </summary>
        private void doLoadFGCard()
        {
            string sFPReader_Pkey = "";
            // A missing current row or a null cell leaves the key empty, and that selects the else
            // branch below.
            try { sFPReader_Pkey = dgvFPReader.CurrentRow.Cells["FPReader_Pkey"].Value.ToString(); }
            catch { }
            if (sFPReader_Pkey.Length > 0) //主機
            {//只顯示讀卡機授權的人
                // The '' columns are placeholders so the loop below has somewhere to write names,
                // numbers and card ids taken from other tables.
                string sSql = @"SELECT '' as emp_no, '' as emp_cname,'' as Card_Id, '' as deptname, emp_id, FaceReader_Pkey as DeployDevice_ID FROM Face_User where FaceReader_Pkey='@FaceReader_Pkey@'";
                // The key replaces a placeholder that already sits inside quotes, so the escaped
                // value stays one literal.
                sSql = sSql.Replace("@FaceReader_Pkey@", EscapeSql(sFPReader_Pkey));
                DataTable dtFGCard = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, System.Data.CommandType.Text, sSql);

                // 2013.02.19 ADD 刪除離職的人
                // 取得所有人員
                sSql = @"SELECT Dept.name, Emp.Emp_Id, Emp.Emp_no, Emp.Emp_CName
FROM Emp INNER JOIN Dept ON Emp.Dep_Id = Dept.code
WHERE (((Emp.IsDelete)='1'));
";
                DataTable dtemp = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, System.Data.CommandType.Text, sSql);
                // This purge runs on every load. The DELETE filters only on Emp_ID, so an employee
                // missing from the active Emp list (IsDelete='1') is removed from every reader,
                // not just this one.
                foreach (DataRow dr in dtFGCard.Rows)
                {
                    // Runs in memory against the active employee list read just above.
                    DataRow[] drs = dtemp.Select("emp_id='" + dr["emp_id"].ToString() + "'");
                    if (drs.Length == 0)
                    {
                        sSql = "DELETE FROM Face_User where Emp_ID='" + EscapeSql(dr["emp_id"].ToString()) + "'";
                        // Each DELETE runs as its own statement as soon as it is found, outside
                        // any transaction.
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSql);
                    }
                }
                // Re-queried after the purge so rows deleted above do not reach the grid.
                sSql = @"SELECT '' as emp_no, '' as emp_cname,'' as Card_Id, '' as deptname, emp_id, FaceReader_Pkey as DeployDevice_ID FROM Face_User where FaceReader_Pkey='@FaceReader_Pkey@'";
                sSql = sSql.Replace("@FaceReader_Pkey@", EscapeSql(sFPReader_Pkey));
                dtFGCard = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, System.Data.CommandType.Text, sSql);
                // All feature rows are loaded once, then searched in memory for each employee.
                sSql = "select * from emp_facefeature";
                DataTable dtUserFeature = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSql);

                // Emp lives on pUpDBConnect and the assignments on pFaceDBConnect, so the join is
                // done in memory. Rows with no match keep their blank placeholders.
                for (int i = 0; i < dtFGCard.Rows.Count; i++)
                {
                    // If emp_id repeats in the employee list, only the first match fills the row.
                    DataRow[] drs = dtemp.Select("emp_id='" + dtFGCard.Rows[i]["emp_id"].ToString() + "'");
                    if (drs.Length > 0)
                    {
                        dtFGCard.Rows[i]["deptname"] = drs[0]["name"].ToString();
                        dtFGCard.Rows[i]["emp_no"] = drs[0]["Emp_no"].ToString();
                        dtFGCard.Rows[i]["emp_cname"] = drs[0]["Emp_CName"].ToString();
                    }
                    DataRow[] drs1 = dtUserFeature.Select("emp_id='" + dtFGCard.Rows[i]["emp_id"].ToString() + "'");
                    if (drs1.Length > 0)
                    {
                        // The card id comes from emp_facefeature, not from Emp. Employees with no
                        // feature row keep an empty Card_Id.
                        dtFGCard.Rows[i]["Card_Id"] = drs1[0]["Card_Id"].ToString();
                    }
                }
                dgvFPCard.DataSource = dtFGCard.DefaultView;
            }
            else
            {
                // Reached only with an empty key, so this asks for assignments whose
                // FaceReader_Pkey is an empty string. SELECT * columns show only where a grid
                // column's DataPropertyName matches, because AutoGenerateColumns is off.
                string sSql = @"SELECT * FROM Face_User where FaceReader_Pkey='@FaceReader_Pkey@'";
                sSql = sSql.Replace("@FaceReader_Pkey@", EscapeSql(sFPReader_Pkey));
                DataTable dtFGCard = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, System.Data.CommandType.Text, sSql);
                dgvFPCard.DataSource = dtFGCard.DefaultView;
            }
        }

        private void dgvFPReader_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reloads on every content click, even on the same row, unlike SelectionChanged, which
            // skips repeats.
            doLoadFGCard();
        }

        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            if (dgvFPCard.Rows.Count == 0) return;
            string msg = clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture);
            string caption = clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture);

            if (MessageBox.Show(msg, caption, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            // Each row's delete runs at once with its own ExecuteNonQuery. Rows deleted before a
            // failing row stay deleted.
            ArrayList alCmdTransaction = new ArrayList();

            string sCmdText = "";
            foreach (DataGridViewRow dr in dgvFPCard.SelectedRows)
            {
                sCmdText = "DELETE FROM Face_User WHERE FaceReader_Pkey='{0}'  and Emp_Id='{1}'";
                sCmdText = string.Format(sCmdText, EscapeSql(dr.Cells["Device_ID"].Value.ToString()), EscapeSql(dr.Cells["Emp_Id"].Value.ToString()));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, System.Data.CommandType.Text, sCmdText);
            }
            // The reload shows what is left after every selected row has been processed.
            doLoadFGCard();
        }

        /// <summary>
        /// The early return skips reloading when selection changes within the same row. If
        /// CurrentCell is null, the catch falls through to the reload when cells are selected.
        /// </summary>
        private void dgvFPReader_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (iCurrentRow == dgvFPReader.CurrentCell.RowIndex) return;
                iCurrentRow = dgvFPReader.CurrentCell.RowIndex;
                string sMAC = dgvFPReader.CurrentRow.Cells["MAC"].Value.ToString();

            }
            catch
            {
            }

            // Runs after the try, so the reload happens whether the row changed or not, as long as
            // any cell is selected.
            if (dgvFPReader.SelectedCells.Count > 0)
            {
                doLoadFGCard();
            }
        }
        /// <summary>
        /// Draws a 1-based row number in the row header, 10 px right and 4 px down from the row's
        /// corner; row index 0 shows "1".
        /// </summary>
        private void SetDataGridViewRowXh(DataGridViewRowPostPaintEventArgs e, DataGridView dataGridView)
        {
            SolidBrush sb = new SolidBrush(dataGridView.RowHeadersDefaultCellStyle.ForeColor);
            // RowIndex is 0-based, so adding one gives the number shown; row index 4 draws 5.
            int rowId = e.RowIndex + 1;
            e.Graphics.DrawString(rowId.ToString(System.Globalization.CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, sb, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
        }

        private void dgvFPReader_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SetDataGridViewRowXh(e, dgvFPReader);
        }

        private void dgvFPCard_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SetDataGridViewRowXh(e, dgvFPCard);
        }

        /// <summary>
        /// A Base64 feature longer than 50 characters counts as present. For example, 51 characters
        /// gives "有特徵" and 50 gives "無". Other object types leave sWaitRespond unchanged, and so
        /// does a null feature string, which is only logged.
        /// </summary>
        public void doRefreshFeature(object oData)
        {
            // Any other object type falls straight through, and sWaitRespond keeps its earlier
            // value.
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
        /// The first wait in pelvobexFunctionKey1_DotsbCust1 watches this field, passed by ref.
        /// </summary>
        public void doRefreshSingleUser(object oData)
        {
            // oData is ignored. Every call writes the same marker, which is different from the
            // literal the query handler checks at the end.
            sWaitRespond = "doRefreshSingleUser";
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container built in InitializeComponent, where both grids were created
            // with this.components. The base call then disposes the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handlers read cells by column Name ("Device_ID", "emp_id", "FPReader_Pkey", "Column5",
        /// "MAC"), not by DataPropertyName, so renaming a column here breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            TreeNode treeNode1 = new TreeNode("門禁主機(單機)");
            TreeNode treeNode2 = new TreeNode("門禁主機(控制器)");
            TreeNode treeNode3 = new TreeNode("考勤主機");
            TreeNode treeNode4 = new TreeNode("電梯主機");
            this.dgvFPCard = new TalriTix.PelvobexDataGridView(this.components);
            this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
            this.Device_ID = new DataGridViewTextBoxColumn();
            this.deptname = new DataGridViewTextBoxColumn();
            this.username = new DataGridViewTextBoxColumn();
            this.Card_Id = new DataGridViewTextBoxColumn();
            this.empno = new DataGridViewTextBoxColumn();
            this.emp_id = new DataGridViewTextBoxColumn();
            this.dgvFPReader = new TalriTix.PelvobexDataGridView(this.components);
            this.panel3 = new Panel();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.groupBox2 = new TalriTix.PelvobexGroupBox();
            this.pelvobexFunctionKey2 = new TalriTix.PelvobexFunctionKey();
            this.panel1 = new Panel();
            this.groupBox1 = new TalriTix.PelvobexGroupBox();
            this.tvFPReader = new TreeView();
            this.panel2 = new Panel();
            this.dgv02_rowid = new DataGridViewTextBoxColumn();
            this.dgv02_01 = new DataGridViewTextBoxColumn();
            this.dgv02_02 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.MAC = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.FPReader_Pkey = new DataGridViewTextBoxColumn();
            this.DeployDevice_ID = new DataGridViewTextBoxColumn();
            this.FPReader_No = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFPCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFPReader)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvFPCard
            // 
            this.dgvFPCard.AllowUserToAddRows = false;
            this.dgvFPCard.AllowUserToDeleteRows = false;
            this.dgvFPCard.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFPCard.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.Device_ID,
            this.deptname,
            this.username,
            this.Card_Id,
            this.empno,
            this.emp_id});
            this.dgvFPCard.Dock = DockStyle.Fill;
            this.dgvFPCard.PelvobexTrans = true;
            this.dgvFPCard.Location = new Point(0, 25);
            this.dgvFPCard.Name = "dgvFPCard";
            this.dgvFPCard.ReadOnly = true;
            this.dgvFPCard.RowTemplate.Height = 24;
            this.dgvFPCard.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFPCard.Size = new Size(838, 302);
            this.dgvFPCard.TabIndex = 9;
            this.dgvFPCard.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgvFPCard_RowPostPaint);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "empcheck";
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Visible = false;
            this.dataGridViewCheckBoxColumn1.Width = 40;
            // 
            // Device_ID
            // 
            this.Device_ID.DataPropertyName = "DeployDevice_ID";
            this.Device_ID.HeaderText = "xemp_id";
            this.Device_ID.Name = "Device_ID";
            this.Device_ID.ReadOnly = true;
            this.Device_ID.Visible = false;
            // 
            // deptname
            // 
            this.deptname.DataPropertyName = "deptname";
            this.deptname.HeaderText = "部門";
            this.deptname.Name = "deptname";
            this.deptname.ReadOnly = true;
            // 
            // username
            // 
            this.username.DataPropertyName = "emp_cname";
            this.username.HeaderText = "姓名";
            this.username.Name = "username";
            this.username.ReadOnly = true;
            // 
            // Card_Id
            // 
            this.Card_Id.DataPropertyName = "Card_Id";
            this.Card_Id.HeaderText = "卡號";
            this.Card_Id.Name = "Card_Id";
            this.Card_Id.ReadOnly = true;
            // 
            // empno
            // 
            this.empno.DataPropertyName = "emp_no";
            this.empno.HeaderText = "員工編號";
            this.empno.Name = "empno";
            this.empno.ReadOnly = true;
            // 
            // emp_id
            // 
            this.emp_id.DataPropertyName = "emp_id";
            this.emp_id.HeaderText = "emp_id";
            this.emp_id.Name = "emp_id";
            this.emp_id.ReadOnly = true;
            this.emp_id.Visible = false;
            // 
            // dgvFPReader
            // 
            this.dgvFPReader.AllowUserToAddRows = false;
            this.dgvFPReader.AllowUserToDeleteRows = false;
            this.dgvFPReader.BackgroundColor = SystemColors.ButtonHighlight;
            this.dgvFPReader.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFPReader.Columns.AddRange(new DataGridViewColumn[] {
            this.dgv02_rowid,
            this.dgv02_01,
            this.dgv02_02,
            this.Column2,
            this.Column3,
            this.MAC,
            this.Column1,
            this.Column4,
            this.FPReader_Pkey,
            this.DeployDevice_ID,
            this.FPReader_No,
            this.Column5});
            this.dgvFPReader.Dock = DockStyle.Top;
            this.dgvFPReader.PelvobexTrans = true;
            this.dgvFPReader.Location = new Point(3, 44);
            this.dgvFPReader.Margin = new Padding(3, 4, 3, 4);
            this.dgvFPReader.Name = "dgvFPReader";
            this.dgvFPReader.ReadOnly = true;
            dataGridViewCellStyle1.Font = new Font("新細明體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvFPReader.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFPReader.RowTemplate.DefaultCellStyle.Font = new Font("新細明體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.dgvFPReader.RowTemplate.Height = 24;
            this.dgvFPReader.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFPReader.Size = new Size(838, 203);
            this.dgvFPReader.TabIndex = 50;
            this.dgvFPReader.CellContentClick += new DataGridViewCellEventHandler(this.dgvFPReader_CellContentClick);
            this.dgvFPReader.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgvFPReader_RowPostPaint);
            this.dgvFPReader.SelectionChanged += new EventHandler(this.dgvFPReader_SelectionChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvFPCard);
            this.panel3.Controls.Add(this.pelvobexFunctionKey1);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 247);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(838, 327);
            this.panel3.TabIndex = 51;
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch,tsbRead";
            this.pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new Point(0, 0);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new Size(838, 25);
            this.pelvobexFunctionKey1.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.dgvFPReader);
            this.groupBox2.Controls.Add(this.pelvobexFunctionKey2);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Font = new Font("新細明體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.groupBox2.PelvobexTrans = true;
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(844, 577);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "臉型讀卡機";
            // 
            // pelvobexFunctionKey2
            // 
            this.pelvobexFunctionKey2.AutoSize = true;
            this.pelvobexFunctionKey2.BCustBackColor = false;
            this.pelvobexFunctionKey2.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch,tsbRead";
            this.pelvobexFunctionKey2.Dock = DockStyle.Top;
            this.pelvobexFunctionKey2.PelvobexTrans = true;
            this.pelvobexFunctionKey2.Location = new Point(3, 19);
            this.pelvobexFunctionKey2.Name = "pelvobexFunctionKey2";
            this.pelvobexFunctionKey2.ParentContolName = "";
            this.pelvobexFunctionKey2.Size = new Size(838, 25);
            this.pelvobexFunctionKey2.TabIndex = 52;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(282, 577);
            this.panel1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tvFPReader);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.PelvobexTrans = true;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(282, 577);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "主機";
            // 
            // tvFPReader
            // 
            this.tvFPReader.Dock = DockStyle.Fill;
            this.tvFPReader.Font = new Font("新細明體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tvFPReader.Location = new Point(3, 18);
            this.tvFPReader.Margin = new Padding(5, 3, 5, 3);
            this.tvFPReader.Name = "tvFPReader";
            treeNode1.Name = "Node0";
            treeNode1.Text = "門禁主機(單機)";
            treeNode2.Name = "Node1";
            treeNode2.Text = "門禁主機(控制器)";
            treeNode3.Name = "Node2";
            treeNode3.Text = "考勤主機";
            treeNode4.Name = "Node3";
            treeNode4.Text = "電梯主機";
            this.tvFPReader.Nodes.AddRange(new TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.tvFPReader.Size = new Size(276, 556);
            this.tvFPReader.TabIndex = 1;
            this.tvFPReader.AfterCheck += new TreeViewEventHandler(this.tvFPReader_AfterCheck);
            this.tvFPReader.AfterSelect += new TreeViewEventHandler(this.tvFPReader_AfterSelect);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Font = new Font("新細明體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.panel2.Location = new Point(282, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(844, 577);
            this.panel2.TabIndex = 3;
            // 
            // dgv02_rowid
            // 
            this.dgv02_rowid.DataPropertyName = "rowid";
            this.dgv02_rowid.HeaderText = "rowid";
            this.dgv02_rowid.Name = "dgv02_rowid";
            this.dgv02_rowid.ReadOnly = true;
            this.dgv02_rowid.Visible = false;
            // 
            // dgv02_01
            // 
            this.dgv02_01.DataPropertyName = "DeviceType_Id";
            this.dgv02_01.HeaderText = "主機型號";
            this.dgv02_01.Name = "dgv02_01";
            this.dgv02_01.ReadOnly = true;
            this.dgv02_01.Visible = false;
            this.dgv02_01.Width = 50;
            // 
            // dgv02_02
            // 
            this.dgv02_02.DataPropertyName = "DeployDeviceName";
            this.dgv02_02.HeaderText = "主機名稱";
            this.dgv02_02.Name = "dgv02_02";
            this.dgv02_02.ReadOnly = true;
            this.dgv02_02.Width = 150;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "FaceReader_IP";
            this.Column2.HeaderText = "讀卡機IP";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 120;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "FaceReader_Port";
            this.Column3.HeaderText = "讀卡機Port";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 140;
            // 
            // MAC
            // 
            this.MAC.DataPropertyName = "ReaderType_Id";
            this.MAC.HeaderText = "讀卡機型號";
            this.MAC.Name = "MAC";
            this.MAC.ReadOnly = true;
            this.MAC.Width = 150;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "FaceReader_Name";
            this.Column1.HeaderText = "讀卡機名稱";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 140;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "FaceReader_No";
            this.Column4.HeaderText = "讀卡機ID";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 120;
            // 
            // FPReader_Pkey
            // 
            this.FPReader_Pkey.DataPropertyName = "FaceReader_Pkey";
            this.FPReader_Pkey.HeaderText = "FPReader_Pkey";
            this.FPReader_Pkey.Name = "FPReader_Pkey";
            this.FPReader_Pkey.ReadOnly = true;
            this.FPReader_Pkey.Visible = false;
            // 
            // DeployDevice_ID
            // 
            this.DeployDevice_ID.DataPropertyName = "DeployDevice_ID";
            this.DeployDevice_ID.HeaderText = "DeployDevice_ID";
            this.DeployDevice_ID.Name = "DeployDevice_ID";
            this.DeployDevice_ID.ReadOnly = true;
            this.DeployDevice_ID.Visible = false;
            // 
            // FPReader_No
            // 
            this.FPReader_No.DataPropertyName = "FaceReader_No";
            this.FPReader_No.HeaderText = "FPReader_No";
            this.FPReader_No.Name = "FPReader_No";
            this.FPReader_No.ReadOnly = true;
            this.FPReader_No.Visible = false;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "FaceReader_SN";
            this.Column5.HeaderText = "讀卡機序號";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 140;
            // 
            // ucFaceReader
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ucFaceReader";
            this.Size = new Size(1126, 577);
            this.Load += new EventHandler(this.ucFaceReader_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFPCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFPReader)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
