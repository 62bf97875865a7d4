/*
 * Lets the user pick employees to add to one reader's user list. On load, employees are read from
 * the main database, those already in face_user under SAuthKey are dropped, and each remaining row
 * gets the Card_Id of its first FaceDXPK_feature match; the table is then shown through its
 * DefaultView. A click on the check column toggles its text between "1" and "0". When SAuthKey is
 * non-empty, Confirm walks the grid and inserts one face_user row for each checked employee that
 * still has a feature row. SAuthKey has to be set before the form loads, since both the load-time
 * filter and the inserts use it.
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
    /// Picks the employees a TelroTix reader gets (Face_User). The active employees not yet on the
    /// reader are listed with their card from FaceDXPK_feature; only the checked ones that have a
    /// FaceDXPK_feature row are added.
    /// </summary>
    public class frmFaceReaderUsersTelroTix : TransferForm
    {
        /// <summary>
        /// The reader's key (FaceReader_Pkey).
        /// </summary>
        public string SAuthKey
        {
            get { return _sAuthKey; }
            set { _sAuthKey = value; }
        }
        private string _sAuthKey = "";

        CDBHelper _dbHelper = new CDBHelper();
        public PelvobexFunctionKey pelvobexFunctionKey1 = new PelvobexFunctionKey();
        public PelvobexDataGridView dgvEmpCheck = new PelvobexDataGridView();

        public frmFaceReaderUsersTelroTix()
        {
            this.Name = "frmFaceReaderUsersTelroTix";
            this.Size = new System.Drawing.Size(640, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            dgvEmpCheck.Name = "dgvEmpCheck";
            dgvEmpCheck.Dock = DockStyle.Fill;
            dgvEmpCheck.AllowUserToAddRows = false;
            // With AutoGenerateColumns off, the grid shows only the columns built here, so the
            // Confirm handler's lookups by the names "empcheck" and "ck_emp_id" depend on these
            // names staying as they are.
            dgvEmpCheck.AutoGenerateColumns = false;
            DataGridViewCheckBoxColumn colCheck = new DataGridViewCheckBoxColumn();
            colCheck.Name = "empcheck";
            colCheck.DataPropertyName = "empcheck";
            colCheck.TrueValue = "1";
            colCheck.FalseValue = "0";
            colCheck.ReadOnly = true;
            dgvEmpCheck.Columns.Add(colCheck);
            foreach (string sCol in new string[] { "emp_no", "emp_cname", "Card_Id", "emp_id" })
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                // Column names are prefixed and lowered, e.g. "emp_id" becomes the column
                // "ck_emp_id", while DataPropertyName keeps the query's field name for binding.
                col.Name = "ck_" + sCol.ToLower();
                col.DataPropertyName = sCol;
                col.ReadOnly = true;
                dgvEmpCheck.Columns.Add(col);
            }
            dgvEmpCheck.Columns["ck_emp_id"].Visible = false;
            pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            pelvobexFunctionKey1.Dock = DockStyle.Top;
            // The grid is added before the key bar, so, with docking applied in reverse order of
            // adding, it is laid out last and fills what the top bar leaves.
            this.Controls.Add(dgvEmpCheck);
            this.Controls.Add(pelvobexFunctionKey1);
            dgvEmpCheck.CellClick += new DataGridViewCellEventHandler(dgvEmpCheck_CellClick);
            this.Load += new EventHandler(frmFaceReaderUsers_Load);
            CommMsg.SetFormFont(this);
            pelvobexFunctionKey1.ControlVisiable = "tsbConfrim,tsbExit";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.DotsbConfrim += new EventHandler(pelvobexFunctionKey1_DotsbConfrim);
            pelvobexFunctionKey1.DotsbExit += new EventHandler(pelvobexFunctionKey1_DotsbExit);
            pelvobexFunctionKey1.Font = this.Font;
        }

        private void frmFaceReaderUsers_Load(object sender, EventArgs e)
        {
            doTransForm(this);
            // Every row starts unchecked as the text '0' and with an empty Card_Id that the
            // feature lookup below may fill.
            string strCmd = "SELECT '0' AS empcheck, Emp.emp_id AS emp_id, Emp.emp_cname, Emp.emp_no, '' as Card_Id FROM Emp WHERE Emp.IsDelete='1' ORDER BY Emp.dep_id, Emp.emp_no";
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, strCmd);
            DataTable dtUser = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "select * from face_user where FaceReader_Pkey=?",
                new System.Data.OleDb.OleDbParameter[] { new System.Data.OleDb.OleDbParameter("@FaceReader_Pkey", _sAuthKey) });
            DataTable dtFace = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "select * from FaceDXPK_feature");
            foreach (DataRow row in dtUser.Rows)
            {
                // Select returns an array, so removing rows from dt inside this loop does not
                // disturb the enumeration. Quotes are doubled because the id is pasted into a
                // filter expression, e.g. O'Neil becomes O''Neil.
                foreach (DataRow r1 in dt.Select("emp_id='" + row["emp_id"].ToString().Replace("'", "''") + "'"))
                    dt.Rows.Remove(r1);
            }
            foreach (DataRow row in dt.Rows)
            {
                // When an employee has several feature rows, only the first one's Card_Id is
                // shown; an employee with none keeps the empty card.
                DataRow[] foundRows = dtFace.Select("Emp_Id='" + row["emp_id"].ToString().Replace("'", "''") + "'");
                if (foundRows.Length > 0) row["Card_Id"] = foundRows[0]["Card_Id"].ToString();
            }
            dgvEmpCheck.DataSource = dt.DefaultView;
        }

        // The box is read-only and a click sets "1"/"0" itself: Mono would commit a ticked box as
        // True, not as its TrueValue.
        private void dgvEmpCheck_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with row index -1 and row-header clicks with column index -1;
            // both are ignored, as are clicks on any column other than the check column.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dgvEmpCheck.Columns[e.ColumnIndex].Name != "empcheck") return;
            DataGridViewCell cell = dgvEmpCheck.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // A value of "1" becomes "0", and anything else, including "0", becomes "1".
            cell.Value = cell.Value.ToString() == "1" ? "0" : "1";
        }

        private void pelvobexFunctionKey1_DotsbExit(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pelvobexFunctionKey1_DotsbConfrim(object sender, EventArgs e)
        {
            // Commits any pending edit so the values read below are current.
            dgvEmpCheck.EndEdit();
            // With no reader key nothing is inserted, but the dialog still closes with OK.
            if (_sAuthKey.Length > 0)
            {
                // Feature rows are read again here, so an employee whose feature row was removed
                // after loading is skipped instead of inserted.
                DataTable dtFace = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "select * from FaceDXPK_feature");
                foreach (DataGridViewRow row in dgvEmpCheck.Rows)
                {
                    if (row.Cells["empcheck"].Value.ToString() != "1") continue;
                    string sEmp_id = row.Cells["ck_emp_id"].Value.ToString();
                    // Checked employees without a feature row are passed over silently, with no
                    // message.
                    if (dtFace.Select("Emp_Id='" + sEmp_id.Replace("'", "''") + "'").Length == 0) continue;
                    List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
                    parms.Add(new KeyValuePair<string, object>("@FaceReader_Pkey", _sAuthKey));
                    parms.Add(new KeyValuePair<string, object>("@Emp_id", sEmp_id));
                    _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "insert into face_user (FaceReader_Pkey,Emp_id) values (@FaceReader_Pkey,@Emp_id)", "", parms);
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
