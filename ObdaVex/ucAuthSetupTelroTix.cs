/*
 * Lists AuthGroup rows and lets the user add a group named in the text box, delete the selected
 * group, and open dialogs for its doors and its members. Every action that needs a group takes its
 * Pkey from the current grid row through CurrentKey and does nothing when no row is selected.
 * After the door dialog closes with OK, the control raises d_callbacktoparent with the localized
 * save message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BriveZo;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;
using TalriTix;

namespace ObdaVex
{
    /// <summary>
    /// 權限設定: access groups (AuthGroup), their doors (frmAuthDoorSelectTelroTix, AuthGroupDoors)
    /// and their members (frmFaceReaderUsers in group mode, AuthGroupUsers).
    /// </summary>
    public class ucAuthSetupTelroTix : TransferUC
    {
        /// <summary>
        /// Raised with a message text as the first argument; the calls shown here ignore the
        /// returned string.
        /// </summary>
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;

        CDBHelper _dbHelper = new CDBHelper();
        public PelvobexFunctionKey pelvobexFunctionKey1 = new PelvobexFunctionKey();
        public PelvobexDataGridView dgvAuth = new PelvobexDataGridView();
        public TextBox txt_authname = new TextBox();

        public ucAuthSetupTelroTix()
        {
            this.Name = "ucAuthSetup";
            dgvAuth.Name = "dgvAuth";
            dgvAuth.Dock = DockStyle.Fill;
            // The grid is read-only; the name of a new group is typed into the text box below it.
            dgvAuth.ReadOnly = true;
            dgvAuth.AllowUserToAddRows = false;
            dgvAuth.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            txt_authname.Name = "txt_authname";
            txt_authname.Dock = DockStyle.Bottom;
            pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.Controls.Add(dgvAuth);
            this.Controls.Add(txt_authname);
            this.Controls.Add(pelvobexFunctionKey1);
            this.Load += new EventHandler(ucAuthSetup_Load);
            CommMsg.SetFormFont(this);
            pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbDelete,tsbCust1,tsbCust2";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", "門禁設定");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", "人員設定");
            pelvobexFunctionKey1.DotsbAdd += new EventHandler(pelvobexFunctionKey1_DotsbAdd);
            pelvobexFunctionKey1.DotsbDelete += new EventHandler(pelvobexFunctionKey1_DotsbDelete);
            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);
            pelvobexFunctionKey1.DotsbCust2 += new EventHandler(pelvobexFunctionKey1_DotsbCust2);
            pelvobexFunctionKey1.Font = this.Font;
        }

        private void ucAuthSetup_Load(object sender, EventArgs e)
        {
            doTransUC(this);
            LanguageTransDic.doTransColumns(this, dgvAuth, "AuthName");
            loadData();
        }

        private void loadData()
        {
            // Pkey is bound along with AuthName because CurrentKey reads the key from the current
            // row.
            dgvAuth.DataSource = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "select Pkey, AuthName from AuthGroup order by Pkey").DefaultView;
        }

        private string CurrentKey()
        {
            if (dgvAuth.CurrentRow == null) return "";
            return dgvAuth.CurrentRow.Cells["Pkey"].Value.ToString();
        }

        /// <summary>
        /// Adds a group named by the text box.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbAdd(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty. Otherwise the trimmed text is stored,
            // e.g. "  Lobby " becomes "Lobby".
            if (txt_authname.Text.Trim().Length == 0)
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_emptyfield", clHQMSInfo.CurrentUICulture));
                return;
            }
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // The key comes from clGenPkey for the pkey column of AuthGroup, not from the insert
            // itself.
            parms.Add(new KeyValuePair<string, object>("@Pkey", clGenPkey.doGenKey("pkey", "AuthGroup")));
            parms.Add(new KeyValuePair<string, object>("@AuthName", txt_authname.Text.Trim()));
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "insert into AuthGroup (Pkey, AuthName) values (@Pkey, @AuthName)", "", parms);
            txt_authname.Text = "";
            loadData();
        }

        /// <summary>
        /// Deletes the group with its doors and members.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbDelete(object sender, EventArgs e)
        {
            string sKey = CurrentKey();
            if (sKey.Length == 0) return;
            // Answering No leaves the group and its links in place.
            if (MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture),
                clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            parms.Add(new KeyValuePair<string, object>("@Pkey", sKey));
            // Door and member rows that point at the group through Aut_Pkey are deleted before the
            // group itself, so they are not left behind without their group. The same parameter
            // list serves all three statements.
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "delete from AuthGroupDoors where Aut_Pkey=@Pkey", "", parms);
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "delete from AuthGroupUsers where Aut_Pkey=@Pkey", "", parms);
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "delete from AuthGroup where Pkey=@Pkey", "", parms);
            loadData();
        }

        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            string sKey = CurrentKey();
            if (sKey.Length == 0) return;
            frmAuthDoorSelectTelroTix frm = new frmAuthDoorSelectTelroTix();
            frm.Authpkey = sKey;
            // The parent is told only when the dialog closes with OK and a handler is attached.
            if (frm.ShowDialog() == DialogResult.OK && d_callbacktoparent != null)
            {
                d_callbacktoparent(clHQMSInfo.rmGlobalString.GetString("msg_saveok", clHQMSInfo.CurrentUICulture), "3", null);
            }
        }

        private void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            string sKey = CurrentKey();
            if (sKey.Length == 0) return;
            // The key is given both to the constructor and to SAuthKey. No callback follows this
            // dialog, whatever it returns.
            HAMSFace.frmFaceReaderUsers frm = new HAMSFace.frmFaceReaderUsers(sKey);
            frm.SAuthKey = sKey;
            frm.ShowDialog();
        }
    }
}
