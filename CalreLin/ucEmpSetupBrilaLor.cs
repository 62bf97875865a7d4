/*
 * Links an employee to a terminal user through a grid, a detail panel and three toolbar buttons.
 * The grid lists employees whose IsDelete is '1', taken from the upload database. The face
 * database fills in each employee's terminal user id and card. Entering a row, or a reload, calls
 * doShowDetail, which fills the right-hand panel and the card list for that employee. Save writes
 * the panel back to FaceEY_feature and then reloads with the same employee so the grid and the
 * panel show the stored result. The two custom buttons only copy grid values into the panel;
 * nothing is stored until Save.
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
    /// 人員設定: links each active employee (HAMS Emp) to one terminal user in FaceEY_feature, with
    /// the card, verify mode, manager flag, name and password the upload sends. Modelled on
    /// HAMSFace.ucEmpSetup, which does the same on emp_facefeature.
    /// </summary>
    public class ucEmpSetupBrilaLor : TransferUC
    {
        /// <summary>
        /// One helper serves both databases; each call names its connection, pFaceDBConnect or
        /// pUpDBConnect.
        /// </summary>
        private CDBHelper _dbHelper = new CDBHelper();
        private PelvobexFunctionKey pelvobexFunctionKey1;
        private PelvobexDataGridView pelvobexDataGridView1;
        private PelvobexGroupBox pelvobexGroupBox1;
        private PelvobexLabel pelvobexLabel1;
        private TextBox txt_Face_UserId;
        private PelvobexLabel pelvobexLabel2;
        private TextBox txt_username;
        private PelvobexLabel pelvobexLabel3;
        private PelvobexComboBox comb_card_id;
        private PelvobexLabel pelvobexLabel4;
        private TextBox txt_pincode;
        private PelvobexRadioButton rb0;
        private PelvobexRadioButton rb1;
        private PelvobexRadioButton rb2;
        private PelvobexRadioButton rb3;
        private PelvobexCheckBox ckUserType;
        private ToolStripLabel tslblsavemsg;

        public ucEmpSetupBrilaLor()
        {
            InitializeComponent();
            bindPelvobexFunction();
            // The columns are declared in InitializeComponent, so turning off generation keeps the
            // bound table from adding its own columns.
            pelvobexDataGridView1.AutoGenerateColumns = false;
        }

        private void InitializeComponent()
        {
            this.pelvobexFunctionKey1 = new PelvobexFunctionKey();
            this.pelvobexDataGridView1 = new PelvobexDataGridView();
            this.pelvobexGroupBox1 = new PelvobexGroupBox();
            this.pelvobexLabel1 = new PelvobexLabel();
            this.txt_Face_UserId = new TextBox();
            this.pelvobexLabel2 = new PelvobexLabel();
            this.txt_username = new TextBox();
            this.pelvobexLabel3 = new PelvobexLabel();
            this.comb_card_id = new PelvobexComboBox();
            this.pelvobexLabel4 = new PelvobexLabel();
            this.txt_pincode = new TextBox();
            this.rb0 = new PelvobexRadioButton();
            this.rb1 = new PelvobexRadioButton();
            this.rb2 = new PelvobexRadioButton();
            this.rb3 = new PelvobexRadioButton();
            this.ckUserType = new PelvobexCheckBox();
            this.tslblsavemsg = new ToolStripLabel();
            this.SuspendLayout();
            this.pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexDataGridView1.AllowUserToAddRows = false;
            this.pelvobexDataGridView1.ReadOnly = true;
            this.pelvobexDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pelvobexDataGridView1.MultiSelect = false;
            this.pelvobexDataGridView1.Dock = DockStyle.Fill;
            this.pelvobexDataGridView1.Name = "pelvobexDataGridView1";
            this.pelvobexDataGridView1.Columns.Add(newColumn("name", "部門"));
            this.pelvobexDataGridView1.Columns.Add(newColumn("Emp_No", "工號", "Column2"));
            this.pelvobexDataGridView1.Columns.Add(newColumn("Emp_CName", "姓名", "Column1"));
            this.pelvobexDataGridView1.Columns.Add(newColumn("Face_UserId", "臉型編號", "Column4"));
            this.pelvobexDataGridView1.Columns.Add(newColumn("empcardno", "卡號"));
            this.pelvobexDataGridView1.Columns.Add(newColumn("Emp_Id", "emp_id", "emp_id"));
            this.pelvobexDataGridView1.Columns["emp_id"].Visible = false;
            this.pelvobexDataGridView1.RowEnter += new DataGridViewCellEventHandler(this.pelvobexDataGridView1_RowEnter);
            this.pelvobexLabel1.Name = "pelvobexLabel1";
            this.pelvobexLabel1.Text = "臉型編號:";
            this.pelvobexLabel1.SetBounds(10, 25, 110, 20);
            this.txt_Face_UserId.Name = "txt_Face_UserId";
            this.txt_Face_UserId.SetBounds(120, 22, 150, 22);
            this.pelvobexLabel2.Name = "pelvobexLabel2";
            this.pelvobexLabel2.Text = "顯示名稱:";
            this.pelvobexLabel2.SetBounds(10, 55, 110, 20);
            this.txt_username.Name = "txt_username";
            this.txt_username.SetBounds(120, 52, 150, 22);
            this.pelvobexLabel3.Name = "pelvobexLabel3";
            this.pelvobexLabel3.Text = "卡號:";
            this.pelvobexLabel3.SetBounds(10, 85, 110, 20);
            this.comb_card_id.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comb_card_id.Name = "comb_card_id";
            this.comb_card_id.SetBounds(120, 82, 150, 22);
            this.pelvobexLabel4.Name = "pelvobexLabel4";
            this.pelvobexLabel4.Text = "密碼:";
            this.pelvobexLabel4.SetBounds(10, 115, 110, 20);
            this.txt_pincode.Name = "txt_pincode";
            this.txt_pincode.SetBounds(120, 112, 150, 22);
            this.rb0.Name = "rb0";
            this.rb0.Text = "臉型/指紋/卡片";
            this.rb0.SetBounds(10, 145, 260, 22);
            this.rb1.Name = "rb1";
            this.rb1.Text = "臉型/指紋";
            this.rb1.SetBounds(10, 170, 260, 22);
            this.rb2.Name = "rb2";
            this.rb2.Text = "臉型/指紋+卡片";
            this.rb2.SetBounds(10, 195, 260, 22);
            this.rb3.Name = "rb3";
            this.rb3.Text = "卡片";
            this.rb3.SetBounds(10, 220, 260, 22);
            this.ckUserType.Name = "ckUserType";
            this.ckUserType.Text = "管理員";
            this.ckUserType.SetBounds(10, 250, 260, 22);
            this.pelvobexGroupBox1.Controls.AddRange(new Control[] { this.pelvobexLabel1, this.txt_Face_UserId, this.pelvobexLabel2, this.txt_username,
                this.pelvobexLabel3, this.comb_card_id, this.pelvobexLabel4, this.txt_pincode, this.rb0, this.rb1, this.rb2, this.rb3, this.ckUserType });
            this.pelvobexGroupBox1.Dock = DockStyle.Right;
            this.pelvobexGroupBox1.Name = "pelvobexGroupBox1";
            this.pelvobexGroupBox1.Text = "臉型資料";
            this.pelvobexGroupBox1.Width = 290;
            this.tslblsavemsg.Name = "tslblsavemsg";
            this.Controls.Add(this.pelvobexDataGridView1);
            this.Controls.Add(this.pelvobexGroupBox1);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Name = "ucEmpSetup";
            this.Size = new Size(900, 600);
            this.Load += new EventHandler(this.ucEmpSetup_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds a text column bound to sField through DataPropertyName. The name falls back to
        /// the field, so newColumn("name", "部門") gets the Name "name".
        /// </summary>
        private static DataGridViewTextBoxColumn newColumn(string sField, string sHeader, string sName = null)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = sField;
            col.HeaderText = sHeader;
            col.Name = sName ?? sField;
            return col;
        }

        private void bindPelvobexFunction()
        {
            this.pelvobexFunctionKey1.ControlVisiable = "tsbSave,tsbCust1,tsbCust2";
            this.pelvobexFunctionKey1.ShowModeEx("");
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", "同步工號");
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", "同步姓名");
            this.pelvobexFunctionKey1.DotsbSave += new EventHandler(this.pelvobexFunctionKey1_DotsbSave);
            this.pelvobexFunctionKey1.DotsbCust1 += new EventHandler(this.pelvobexFunctionKey1_DotsbCust1);
            this.pelvobexFunctionKey1.DotsbCust2 += new EventHandler(this.pelvobexFunctionKey1_DotsbCust2);
            // Puts the status label on the toolbar so Save can show its result there.
            this.pelvobexFunctionKey1.doAddObject(this.tslblsavemsg, -1);
            this.pelvobexFunctionKey1.Font = this.Font;
        }

        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            // Fills the user id box from the row's Emp_No, making the employee number the terminal
            // user id once Save runs.
            txt_Face_UserId.Text = pelvobexDataGridView1.CurrentRow.Cells["Column2"].Value.ToString();
        }

        private void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            txt_username.Text = pelvobexDataGridView1.CurrentRow.Cells["Column1"].Value.ToString();
        }

        /// <summary>
        /// Links the selected employee to the terminal user in txt_Face_UserId. An existing row of
        /// that user is taken over; the employee's previous row is released (Emp_Id blanked), so an
        /// employee holds at most one row.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbSave(object sender, EventArgs e)
        {
            // The combo is a DropDownList, so its Text is empty when the employee has no active
            // card or none is selected.
            if (txt_Face_UserId.Text.Trim().Length == 0 || comb_card_id.Text.Length == 0 || pelvobexDataGridView1.CurrentRow == null)
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_emptyfield", clHQMSInfo.CurrentUICulture));
                return;
            }
            string empid = pelvobexDataGridView1.CurrentRow.Cells["emp_id"].Value.ToString();
            string sUserId = txt_Face_UserId.Text.Trim();
            // rb0 or no checked radio gives "0", and rb1 to rb3 give "1" to "3". For example, rb2
            // checked yields "2".
            string strMode = "0";
            if (rb1.Checked) strMode = "1";
            if (rb2.Checked) strMode = "2";
            if (rb3.Checked) strMode = "3";
            // doShowDetail reads the manager flag back as checked only when the stored value is
            // "1".
            string strMType = ckUserType.Checked ? "1" : "0";

            List<KeyValuePair<string, object>> lstPara = new List<KeyValuePair<string, object>>();
            lstPara.Add(new KeyValuePair<string, object>("@Face_UserId", sUserId));
            lstPara.Add(new KeyValuePair<string, object>("@Emp_Id", empid));
            // Releases any other row that still points at this employee, so after Save the
            // employee is linked only to sUserId.
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "UPDATE FaceEY_feature set Emp_Id='' where Face_UserId<>@Face_UserId and Emp_Id=@Emp_Id", "", lstPara);

            // Decides between UPDATE and INSERT by whether a row for this user id exists. Single
            // quotes are doubled to keep the id a literal.
            object obj = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "SELECT rowAutoID from FaceEY_feature where Face_UserId='" + sUserId.Replace("'", "''") + "'");
            string sql;
            lstPara = new List<KeyValuePair<string, object>>();
            lstPara.Add(new KeyValuePair<string, object>("@Emp_Id", empid));
            lstPara.Add(new KeyValuePair<string, object>("@Card_Id", comb_card_id.Text));
            lstPara.Add(new KeyValuePair<string, object>("@Face_UserType", strMType));
            lstPara.Add(new KeyValuePair<string, object>("@Face_VerifyMode", strMode));
            lstPara.Add(new KeyValuePair<string, object>("@Face_UserName", txt_username.Text));
            lstPara.Add(new KeyValuePair<string, object>("@Face_PinCode", txt_pincode.Text));
            lstPara.Add(new KeyValuePair<string, object>("@Face_UserId", sUserId));
            // An existing row is taken over whole, including its Emp_Id, so an employee linked to
            // it before loses that link.
            if (obj != null)
            {
                sql = "UPDATE FaceEY_feature set Emp_Id=@Emp_Id,Card_Id=@Card_Id,Face_UserType=@Face_UserType,Face_VerifyMode=@Face_VerifyMode,Face_UserName=@Face_UserName,Face_PinCode=@Face_PinCode where Face_UserId=@Face_UserId";
            }
            else
            {
                sql = "INSERT into FaceEY_feature (Emp_Id,Card_Id,Face_UserType,Face_VerifyMode,Face_UserName,Face_PinCode,Face_UserId,FaceReader_Pkey) values (@Emp_Id,@Card_Id,@Face_UserType,@Face_VerifyMode,@Face_UserName,@Face_PinCode,@Face_UserId,'0000000000')";
            }
            // bOK is true only when at least one row changed. An exception is written to the
            // console and reported as a failed save.
            bool bOK = false;
            try
            {
                bOK = _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql, "", lstPara) > 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("ucEmpSetupBrilaLor-" + ex.Message);
            }
            tslblsavemsg.Text = clHQMSInfo.rmGlobalString.GetString(bOK ? "msg_saveok" : "msg_savefail", clHQMSInfo.CurrentUICulture);
            // Reloading with empid reselects the same employee, so the panel shows what was
            // stored.
            if (bOK) loadData(empid);
        }

        private void ucEmpSetup_Load(object sender, EventArgs e)
        {
            base.doTransUC(this);
            loadData("");
        }

        private void loadData(string semp_id)
        {
            // Face_UserId and empcardno start empty and are filled in memory below, because the
            // employee and feature tables are on different connections. The left join keeps
            // employees without a department.
            string sql = "select Emp.Emp_Id,Emp.Emp_No,Emp.Emp_CName,Dept.name,'' as Face_UserId,'' as empcardno from Emp left join Dept on Dept.code = Emp.Dep_Id where Emp.IsDelete='1' order by Emp.Emp_No";
            DataTable dt1 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            DataTable dt2 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "select * from FaceEY_feature where Emp_Id<>''");
            foreach (DataRow r in dt1.Rows)
            {
                // Uses the first feature row for the employee; Save keeps at most one. Employees
                // without a row keep empty strings.
                DataRow[] rsFace = dt2.Select("Emp_Id='" + r["Emp_Id"].ToString().Replace("'", "''") + "'");
                if (rsFace.Length > 0)
                {
                    r["Face_UserId"] = rsFace[0]["Face_UserId"].ToString();
                    r["empcardno"] = rsFace[0]["Card_Id"].ToString();
                }
            }
            pelvobexDataGridView1.DataSource = dt1.DefaultView;
            // On the first load semp_id is "", so no row is likely to match and the grid keeps its
            // default current row.
            foreach (DataGridViewRow row in pelvobexDataGridView1.Rows)
            {
                if (row.Cells["emp_id"].Value.ToString() == semp_id)
                {
                    // Column 1 is used because the hidden emp_id cell cannot become the current
                    // cell.
                    pelvobexDataGridView1.CurrentCell = row.Cells[1];
                    break;
                }
            }
            // Refreshed here because RowEnter does not fire when the current row stays the same.
            if (pelvobexDataGridView1.CurrentRow != null)
            {
                doShowDetail(pelvobexDataGridView1.CurrentRow.Cells["emp_id"].Value.ToString());
            }
        }

        private void pelvobexDataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads from Rows[e.RowIndex] because CurrentRow still points at the old row while
                // RowEnter runs. Any error is ignored, and the panel keeps its values.
                doShowDetail(pelvobexDataGridView1.Rows[e.RowIndex].Cells["emp_id"].Value.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the employee's FaceEY_feature row; the card list holds the employee's active cards.
        /// </summary>
        private void doShowDetail(string semp_id)
        {
            // OleDb binds parameters by position to each ?, so the parameter name does not matter.
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select * from FaceEY_feature where Emp_Id=?", new[] { new OleDbParameter("@emp", semp_id) });
            DataTable dtcard = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text,
                "select * from card_emp where emp_id=? and isDelete='1'", new[] { new OleDbParameter("@emp", semp_id) });
            comb_card_id.DataSource = dtcard;
            comb_card_id.DisplayMember = "Card_Id";
            comb_card_id.ValueMember = "Card_Id";
            // All radios are cleared first. A missing row or a mode outside 0 to 3 leaves none
            // checked, which Save then stores as "0".
            rb0.Checked = rb1.Checked = rb2.Checked = rb3.Checked = false;
            if (dt.Rows.Count > 0)
            {
                txt_Face_UserId.Text = dt.Rows[0]["Face_UserId"].ToString();
                txt_username.Text = dt.Rows[0]["Face_UserName"].ToString();
                txt_pincode.Text = dt.Rows[0]["Face_PinCode"].ToString();
                ckUserType.Checked = dt.Rows[0]["Face_UserType"].ToString() == "1";
                string sMode = dt.Rows[0]["Face_VerifyMode"].ToString();
                rb0.Checked = sMode == "0";
                rb1.Checked = sMode == "1";
                rb2.Checked = sMode == "2";
                rb3.Checked = sMode == "3";
                // If the stored card is no longer among the active cards, the combo Text differs
                // from it. The selection is then cleared so Save asks for a card.
                comb_card_id.SelectedValue = dt.Rows[0]["Card_Id"].ToString();
                if (comb_card_id.Text != dt.Rows[0]["Card_Id"].ToString()) comb_card_id.SelectedIndex = -1;
            }
            else
            {
                txt_Face_UserId.Text = "";
                txt_username.Text = "";
                txt_pincode.Text = "";
                ckUserType.Checked = false;
            }
        }
    }
}
