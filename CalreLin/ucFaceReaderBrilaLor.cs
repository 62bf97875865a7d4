/*
 * Manages BrilaLor face readers from a three-pane screen: a tree of controllers grouped under
 * three type nodes, a grid of the FaceReader rows under the chosen controller, and a grid of the
 * Face_User employees held by the chosen reader. Choosing a tree node stores its key and text in
 * sSelectDeviceID and sSelectDeviceName, then reloads the reader grid, which in turn reloads the
 * user grid. Changing the reader row also reloads the user grid. Toolbar handlers open the setup
 * or parameter dialogs, or pass requests to the host through onAppCall or d_callbacktoparent, or
 * delete rows, then reload the affected grid. The toolbar handlers are attached only in the Load
 * handler, so buttons do nothing until the control has loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// 臉型讀卡機設定: the BrilaLor readers (FaceReader rows) under the controllers of the types in
    /// clDeviceTypeByModuleBrilaLor, added and edited with frmFaceSetupBrilaLor, their parameters
    /// and clock in frmFaceReaderParamBrilaLor, the download form through the main form
    /// (onAppCall "frmFaceReaderDL"), and the employees each reader holds (Face_User).
    /// Modelled on ObdaVex.ucFaceReaderTelroTix, whose Designer still names it ucFaceReaderBrilaLor.
    /// </summary>
    public class ucFaceReaderBrilaLor : TransferUC
    {
        /// <summary>
        /// Raised with a form name for the host to open; the only name raised here is
        /// "frmFaceReaderDL".
        /// </summary>
        public delegate void AppCallback(string loginfo);
        public event AppCallback onAppCall;
        /// <summary>
        /// Command channel to the host: a command name, a device key and an object payload,
        /// returning a result string that the user query treats as success only when it is "0".
        /// </summary>
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;

        /// <summary>
        /// One helper serves both connections: pFaceDBConnect for reader and feature tables,
        /// pUpDBConnect for controllers and employees.
        /// </summary>
        private CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Text of the last tree node selected; passed to the setup dialog as the controller name.
        /// </summary>
        private string sSelectDeviceName = "";
        /// <summary>
        /// Key of the last tree node selected: a DeployDevice_Id for a controller node or
        /// "DoorType1" to "DoorType3" for a group node; empty until the first selection.
        /// </summary>
        private string sSelectDeviceID = "";

        private TreeView tvFPReader;
        private PelvobexFunctionKey pelvobexFunctionKey2;
        private PelvobexDataGridView dgvFPReader;
        private PelvobexFunctionKey pelvobexFunctionKey1;
        private PelvobexDataGridView dgvFPCard;

        public ucFaceReaderBrilaLor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Docking follows reverse add order, so the tree (added last) takes the left 240 pixels
        /// first, pnlReader then takes the top 300 pixels of what is left, and pnlUser fills the
        /// rest; inside each panel the toolbar docks above the grid for the same reason.
        /// </summary>
        private void InitializeComponent()
        {
            this.tvFPReader = new TreeView();
            this.pelvobexFunctionKey2 = new PelvobexFunctionKey();
            this.dgvFPReader = new PelvobexDataGridView();
            this.pelvobexFunctionKey1 = new PelvobexFunctionKey();
            this.dgvFPCard = new PelvobexDataGridView();
            Panel pnlReader = new Panel(), pnlUser = new Panel();
            this.SuspendLayout();
            this.tvFPReader.Dock = DockStyle.Left;
            this.tvFPReader.HideSelection = false;
            this.tvFPReader.Name = "tvFPReader";
            this.tvFPReader.Width = 240;
            this.tvFPReader.AfterSelect += new TreeViewEventHandler(this.tvFPReader_AfterSelect);
            this.pelvobexFunctionKey2.Dock = DockStyle.Top;
            this.pelvobexFunctionKey2.Name = "pelvobexFunctionKey2";
            this.pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            foreach (PelvobexDataGridView dgv in new[] { this.dgvFPReader, this.dgvFPCard })
            {
                dgv.AllowUserToAddRows = false;
                dgv.ReadOnly = true;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.Dock = DockStyle.Fill;
            }
            this.dgvFPReader.Name = "dgvFPReader";
            this.dgvFPReader.MultiSelect = false;
            this.dgvFPReader.SelectionChanged += new EventHandler(this.dgvFPReader_SelectionChanged);
            this.dgvFPCard.Name = "dgvFPCard";
            pnlReader.Name = "pnlReader";
            pnlReader.Dock = DockStyle.Top;
            pnlReader.Height = 300;
            pnlUser.Name = "pnlUser";
            pnlUser.Dock = DockStyle.Fill;
            pnlReader.Controls.Add(this.dgvFPReader);
            pnlReader.Controls.Add(this.pelvobexFunctionKey2);
            pnlUser.Controls.Add(this.dgvFPCard);
            pnlUser.Controls.Add(this.pelvobexFunctionKey1);
            this.Controls.Add(pnlUser);
            this.Controls.Add(pnlReader);
            this.Controls.Add(this.tvFPReader);
            this.Name = "ucFaceReader";
            this.Size = new Size(900, 600);
            this.Load += new EventHandler(this.ucFaceReader_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// ControlVisiable is a comma list choosing which toolbar buttons appear; the two custom
        /// buttons get localized captions before their handlers are attached.
        /// </summary>
        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            pelvobexFunctionKey2.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbCust1,tsbCust2";
            pelvobexFunctionKey2.ShowModeEx("");
            pelvobexFunctionKey2.ActivaCustFunc("tsbCust1", clHQMSInfo.rmGlobalString.GetString("reader_key_download", clHQMSInfo.CurrentUICulture));
            pelvobexFunctionKey2.ActivaCustFunc("tsbCust2", clHQMSInfo.rmGlobalString.GetString("reader_key_parameter", clHQMSInfo.CurrentUICulture));
            pelvobexFunctionKey2.DotsbAdd += new EventHandler(pelvobexFunctionKey2_DotsbAdd);
            pelvobexFunctionKey2.DotsbEdit += new EventHandler(pelvobexFunctionKey2_DotsbEdit);
            pelvobexFunctionKey2.DotsbDelete += new EventHandler(pelvobexFunctionKey2_DotsbDelete);
            pelvobexFunctionKey2.DotsbCust1 += new EventHandler(pelvobexFunctionKey2_DotsbCust1);
            pelvobexFunctionKey2.DotsbCust2 += new EventHandler(pelvobexFunctionKey2_DotsbCust2);
            pelvobexFunctionKey2.Font = this.Font;

            pelvobexFunctionKey1.ControlVisiable = "tsbDelete,tsbCust1";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", clHQMSInfo.rmGlobalString.GetString("reader_key_queryface", clHQMSInfo.CurrentUICulture));
            pelvobexFunctionKey1.DotsbDelete += new EventHandler(pelvobexFunctionKey1_DotsbDelete);
            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);
            pelvobexFunctionKey1.Font = this.Font;
        }

        /// <summary>
        /// Null when the reader grid has no current row; the cast assumes the grid is bound to a
        /// DataView, as doLoadFPReader does.
        /// </summary>
        private DataRow currentReader
        {
            get { return dgvFPReader.CurrentRow == null ? null : ((DataRowView)dgvFPReader.CurrentRow.DataBoundItem).Row; }
        }

        //參數設定
        private void pelvobexFunctionKey2_DotsbCust2(object sender, EventArgs e)
        {
            // Copies the reader row into a FaceProfile for the parameter dialog; Convert.ToInt32
            // throws on a non-numeric FaceReader_No. The serial is read from EETimeTable, and
            // Wiegand26 is true only when CMD58 is exactly "1".
            DataRow dr = currentReader;
            if (dr == null) return;
            FaceProfile fpprofile = new FaceProfile();
            fpprofile.Deploydevice_ip = dr["FaceReader_IP"].ToString();
            fpprofile.Ip_port = dr["FaceReader_Port"].ToString();
            fpprofile.Deploydevice_no = Convert.ToInt32(dr["FaceReader_No"].ToString());
            fpprofile.Deploydevicename = dr["FaceReader_Name"].ToString();
            fpprofile.Userpass = dr["FaceReader_UserPass"].ToString();
            fpprofile.DeploydeviceSN = dr["EETimeTable"].ToString();
            fpprofile.Facelicense = dr["FaceReader_License"].ToString();
            fpprofile.Wiegand26 = dr["CMD58"].ToString() == "1";
            fpprofile.Objid = dr["FaceReader_Pkey"].ToString();
            frmFaceReaderParamBrilaLor form = new frmFaceReaderParamBrilaLor(fpprofile);
            form.ShowDialog();
        }

        //資料傳輸
        private void pelvobexFunctionKey2_DotsbCust1(object sender, EventArgs e)
        {
            // Raised only when the host has subscribed; otherwise the click does nothing.
            if (onAppCall != null) onAppCall("frmFaceReaderDL");
        }

        private void pelvobexFunctionKey2_DotsbAdd(object sender, EventArgs e)
        {
            // A reader can be added only under a controller node: an empty key (nothing chosen
            // yet) or a group key containing "DoorType" shows a message instead.
            if (sSelectDeviceID.Length == 0 || sSelectDeviceID.IndexOf("DoorType") >= 0)
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("reader_unselectdevice", clHQMSInfo.CurrentUICulture));
                return;
            }
            FaceProfile fpprofile = new FaceProfile();
            fpprofile.Deploydevicename = sSelectDeviceName;
            fpprofile.Objid = sSelectDeviceID;
            frmFaceSetupBrilaLor fmSetup = new frmFaceSetupBrilaLor(fpprofile);
            fmSetup.ShowDialog();
            // Reloads after the dialog closes whatever its result, so a saved reader appears at
            // once.
            doLoadFPReader();
        }

        private void pelvobexFunctionKey2_DotsbEdit(object sender, EventArgs e)
        {
            DataRow dr = currentReader;
            if (dr == null) return;
            FaceProfile fpprofile = new FaceProfile();
            fpprofile.Deploydevicename = sSelectDeviceName;
            fpprofile.Objid = sSelectDeviceID;
            // Unlike Add, the profile also carries the chosen reader's key in Deployconntype,
            // alongside the controller name and key.
            fpprofile.Deployconntype = dr["FaceReader_Pkey"].ToString();
            frmFaceSetupBrilaLor fmSetup = new frmFaceSetupBrilaLor(fpprofile);
            fmSetup.ShowDialog();
            doLoadFPReader();
        }

        private void pelvobexFunctionKey2_DotsbDelete(object sender, EventArgs e)
        {
            DataRow dr = currentReader;
            if (dr == null) return;
            if (MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture),
                clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // Quotes are doubled so the key stays inside the SQL literal; for example O'1 becomes
            // O''1.
            string fp_key = dr["FaceReader_Pkey"].ToString().Replace("'", "''");
            List<string> xCmm = new List<string>();
            xCmm.Add("DELETE FROM FaceReader WHERE FaceReader_Pkey='" + fp_key + "'");
            xCmm.Add("DELETE FROM Face_User WHERE FaceReader_Pkey='" + fp_key + "'");
            // Both deletes run as one transaction, removing the reader row and every Face_User row
            // that refers to it.
            _dbHelper.ExecuteNonQueryTransaction(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, xCmm);
            doLoadFPReader();
        }

        //removes the selected employees from the reader's list.
        private void pelvobexFunctionKey1_DotsbDelete(object sender, EventArgs e)
        {
            // The user grid allows several selected rows; each is deleted by its reader key and
            // Emp_Id, and the list is reloaded once afterwards.
            if (dgvFPCard.SelectedRows.Count == 0) return;
            if (MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture),
                clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            foreach (DataGridViewRow dgrSelect in dgvFPCard.SelectedRows)
            {
                List<KeyValuePair<string, object>> lstPara = new List<KeyValuePair<string, object>>();
                lstPara.Add(new KeyValuePair<string, object>("@FaceReader_Pkey", dgrSelect.Cells["FaceReader_Pkey"].Value.ToString()));
                lstPara.Add(new KeyValuePair<string, object>("@Emp_Id", dgrSelect.Cells["Emp_Id"].Value.ToString()));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "DELETE FROM Face_User WHERE FaceReader_Pkey=@FaceReader_Pkey and Emp_Id=@Emp_Id", "", lstPara);
            }
            doLoadFGCard();
        }

        //查詢人臉特徵: reads the selected employee's user from the reader.
        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            DataRow dr = currentReader;
            // Needs a reader row, a user row and a host subscriber; missing any of them, nothing
            // happens and no message is shown.
            if (dr == null || dgvFPCard.CurrentRow == null || d_callbacktoparent == null) return;
            string sUserId = dgvFPCard.CurrentRow.Cells["Face_UserId"].Value.ToString();
            clFaceUserInfo cFound = null;
            // The handler records the user the host passes back; cFound is read only after the
            // call returns, so it sees only users handed over by then.
            BrilaLorUserControl.dgCallBack_UpdateGetAll handler = delegate (string strUserId, clFaceUserInfo cUser, uint totalUsers)
            {
                cFound = cUser;
                return "";
            };
            string ret = d_callbacktoparent("C_GetSingleUserInfo", dr["FaceReader_Pkey"].ToString(),
                new object[] { ucDeviceSetupBrilaLor.doGetDeviceInfo(dr), handler, sUserId });
            // Success needs result "0", a user returned, and a serial other than the "NONData"
            // marker.
            bool bFace = ret == "0" && cFound != null && cFound.strDevSn != "NONData";
            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString(bFace ? "msg_querysuccess" : "msg_queryfail", clHQMSInfo.CurrentUICulture));
        }

        private void BindDeviceTree()
        {
            clDeviceTypeByModuleBrilaLor clModuleFP = new clDeviceTypeByModuleBrilaLor();
            // The three type ids are joined as-is into the IN list, so each must already be a
            // valid SQL value.
            string strFPDeviceType = clModuleFP.sFPtype1 + "," + clModuleFP.sFPtype2 + "," + clModuleFP.sFPtype3;
            string sSQL = "select * from DeployDevice where IsDelete='1' and DeviceType_Id IN (" + strFPDeviceType + ") order by sortno asc";
            DataTable temphave = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSQL);
            tvFPReader.Nodes.Clear();
            tvFPReader.Nodes.Add("DoorType1", clHQMSInfo.rmGlobalString.GetString("reader_type01", clHQMSInfo.CurrentUICulture));
            tvFPReader.Nodes.Add("DoorType2", clHQMSInfo.rmGlobalString.GetString("reader_type02", clHQMSInfo.CurrentUICulture));
            tvFPReader.Nodes.Add("DoorType3", clHQMSInfo.rmGlobalString.GetString("reader_type03", clHQMSInfo.CurrentUICulture));
            // doucFPReader maps a device type to a group suffix; an empty result skips the row,
            // and "2", for example, places the controller under the DoorType2 node keyed by its
            // DeployDevice_Id.
            foreach (DataRow drow in temphave.Rows)
            {
                string sType = clModuleFP.doucFPReader(drow["DeviceType_Id"].ToString());
                if (sType.Length > 0)
                    tvFPReader.Nodes["DoorType" + sType].Nodes.Add(drow["DeployDevice_Id"].ToString(), drow["DeployDeviceName"].ToString());
            }
            tvFPReader.ExpandAll();
        }

        private void ucFaceReader_Load(object sender, EventArgs e)
        {
            bindPelvobexFunction();
            this.doTransUC(this);
            // Column headers are translated before any data is bound; the tree is built last, so
            // no node is selected when loading ends.
            LanguageTransDic.doTransColumns(this, dgvFPReader, "FaceReader_Name", "FaceReader_No", "FaceReader_IP", "FaceReader_Port");
            LanguageTransDic.doTransColumns(this, dgvFPCard, "Emp_No", "Emp_CName", "Card_Id", "Face_UserId");
            BindDeviceTree();
        }

        private void tvFPReader_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Group nodes also set the key, so choosing a group queries readers whose
            // DeployDevice_ID equals that group key.
            sSelectDeviceID = e.Node.Name;
            sSelectDeviceName = e.Node.Text;
            doLoadFPReader();
        }

        private void doLoadFPReader()
        {
            // Only rows with ReaderType_Id 'BrilaLor', ordered by reader number; the key's quotes
            // are doubled for the literal.
            string strSQL = "SELECT * FROM FaceReader where DeployDevice_ID='" + sSelectDeviceID.Replace("'", "''") + "' and ReaderType_Id='BrilaLor' order by FaceReader_No";
            dgvFPReader.DataSource = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL).DefaultView;
            // Called explicitly so the user grid is refreshed even when the new reader list leaves
            // the selection unchanged or empty.
            doLoadFGCard();
        }

        private void dgvFPReader_SelectionChanged(object sender, EventArgs e)
        {
            doLoadFGCard();
        }

        /// <summary>
        /// The employees of the current reader, with number, name, card and terminal user id.
        /// </summary>
        private void doLoadFGCard()
        {
            // With no reader chosen the key is empty, so the query matches rows whose
            // FaceReader_Pkey is ''.
            DataRow dr = currentReader;
            string fp_Pkey = dr == null ? "" : dr["FaceReader_Pkey"].ToString().Replace("'", "''");
            // The placeholder columns are filled in memory because employee names come from the
            // other connection. Each Face_User row takes the first matching Emp row (only
            // IsDelete='1') and the first matching FaceEY_feature row. A row with no match keeps
            // blank cells.
            DataTable htb = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "SELECT '' as Emp_No, '' as Emp_CName, '' as Card_Id, '' as Face_UserId, Emp_Id, FaceReader_Pkey FROM Face_User where FaceReader_Pkey='" + fp_Pkey + "'");
            DataTable htb1 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "SELECT Emp_Id, Emp_No, Emp_CName FROM Emp WHERE IsDelete='1'");
            DataTable htb2 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "select Emp_Id, Card_Id, Face_UserId from FaceEY_feature where Emp_Id<>''");
            foreach (DataRow r in htb.Rows)
            {
                // Doubling quotes keeps Emp_Id inside the DataTable.Select string literal.
                string sEmp = r["Emp_Id"].ToString().Replace("'", "''");
                DataRow[] rs = htb1.Select("Emp_Id='" + sEmp + "'");
                if (rs.Length > 0)
                {
                    r["Emp_No"] = rs[0]["Emp_No"].ToString();
                    r["Emp_CName"] = rs[0]["Emp_CName"].ToString();
                }
                rs = htb2.Select("Emp_Id='" + sEmp + "'");
                if (rs.Length > 0)
                {
                    r["Card_Id"] = rs[0]["Card_Id"].ToString();
                    r["Face_UserId"] = rs[0]["Face_UserId"].ToString();
                }
            }
            dgvFPCard.DataSource = htb.DefaultView;
        }
    }
}
