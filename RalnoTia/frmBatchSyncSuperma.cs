/*
 * Lists employees whose IsDelete is '1' from one database next to their face-reader records in
 * another, and lets the user push chosen employees into the Torvinix_feature table. loadData fills
 * the grid and marks each row with the linked face user ID, card number and a face-feature flag.
 * It runs on form load and again after every sync, which also resets every checkbox to '0'. The
 * select-all and select-none buttons change the checkbox only on highlighted rows. tsbSync_Click
 * then walks the checked rows, finds a card number, chooses update or insert by emp_no, and
 * reports one combined result.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BriveZo;
using TalriTix;
using CommLibrary;
using FaceLibrary;
using CrossDatabase;

namespace RalnoTia
{
    public partial class frmBatchSyncSuperma : TransferForm
    {

         /// <summary>
         /// Used by loadData and tsbSync_Click for every query, against both the employee
         /// connection (pUpDBConnect) and the face connection (pFaceDBConnect).
         /// </summary>
         CDBHelper _dbHelper = new CDBHelper();
         DataSetFunction dsfun = new DataSetFunction();
        public frmBatchSyncSuperma()
        {
            InitializeComponent();
            // Turned off so only the designer columns show; each one binds through its
            // DataPropertyName, e.g. Column3 to Param1 and Column4 to Param2.
            pelvobexDataGridView1.AutoGenerateColumns = false;

        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

     
        private void frmBatchSync_Load(object sender, EventArgs e)
        {
            loadData();
        }

        /// <summary>
        /// Escapes a value for a quoted SQL literal by doubling single quotes, and turns null into
        /// an empty string; e.g. O'Neil becomes O''Neil.
        /// </summary>
        string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

       void loadData()
       {
            
    
            // chksel starts as the string '0' to match the checkbox column's FalseValue, and
            // empcardno is an empty placeholder that the loop below fills from the face table.
            string sql="select  '0' as chksel ,Emp.Dep_Id,Emp.Emp_Id,Emp.Emp_CName,Dept.name,Emp.Emp_No,Emp.Emp_Tel1,Emp.Emp_Birth,Emp.Emp_Tel2,Emp.Emp_Email,Emp.Param1,Emp.Param2,  Emp.Emp_Photo,Emp.Emp_EName,Emp.Emp_Addr1,Emp_BuildDate,Emp_LeaveDate,Emp_Password,Emp.Emp_Idno,Emp.Door_IsHoliday,Emp.Door_IsTimeZone,Emp.UseFingerPinter,Emp.ClassTypeNo,'' as empcardno from Emp left join Dept on Dept.code = Emp.Dep_Id  where Emp.IsDelete ='1' ORDER BY Emp.emp_no ";
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            // Binding before the loop still shows the edits made below, because the view wraps the
            // same table whose rows are changed.
            pelvobexDataGridView1.DataSource = dt.DefaultView;
            sql = "select * from Torvinix_feature";
            DataTable dt2 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
            // Matches each employee to the first face-table row with the same Emp_id, filtering in
            // memory over the full table just loaded. With no match, Param1 and Param2 keep their
            // Emp values and empcardno stays empty.
            foreach (DataRow dr in dt.Rows)
            {
                string id = dr["emp_id"].ToString();
                DataRow[] drarray = dt2.Select("Emp_id='" + SqlText(id) + "'");
                if (drarray.Length > 0)
                {
                    dr["Param2"] = drarray[0]["Face_UserId"].ToString();
                    dr["empcardno"] = drarray[0]["Card_Id"].ToString();
                    // Param1 becomes 'O' only when the stored template text is longer than 20
                    // characters, so a short or empty template leaves the Emp value shown.
                    if (drarray[0]["templateData"].ToString().Length > 20)
                    {
                        dr["Param1"] = "O";
                    }
                }

            }
            
       }

        private void tsbSync_Click(object sender, EventArgs e)
        {
            // Commits a checkbox that is still in edit mode, so its value is read below.
            pelvobexDataGridView1.EndEdit();

              // Both toolbars stay off while the loop runs, so no second sync or reselection can
              // start; they come back on after the message box.
              this.pelvobexToolStrip1.Enabled = false;
            this.pelvobexToolStrip2.Enabled = false;

            string msg=string.Empty;
            string sql = string.Empty;

            foreach (DataGridViewRow dgvr in this.pelvobexDataGridView1.Rows)
            {
                if (dgvr.Cells["chksel"].Value.ToString() != "1")
                {
                    continue;
                }
                string emp_id = SqlText(dgvr.Cells["emp_id"].Value.ToString());
                string emp_no = SqlText(dgvr.Cells["emp_no"].Value.ToString());
                string emp_cname = SqlText(dgvr.Cells["emp_cname"].Value.ToString());
                string empcardno = SqlText(dgvr.Cells["empcardno"].Value.ToString());
                // An empty card number, e.g. for an employee with no face-table row, falls back to
                // the first card_emp row for that employee whose isDelete is '1'. Rows still
                // without a card are skipped entirely.
                if (empcardno == string.Empty)
                {
                    sql = "select * from card_emp where emp_id='" + emp_id + "' and isDelete='1'";
                    DataTable dtemp = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
                    if (dtemp.Rows.Count > 0) empcardno = SqlText(dtemp.Rows[0]["Card_Id"].ToString());
                }
                if (empcardno == string.Empty)
                {
                    continue;
                }
           
                //檢查Torvinix_feature table是否已經存在記錄
                sql = "SELECT emp_id from Torvinix_feature  where Face_UserId='" + emp_no + "'";
                // Face_UserId is matched against emp_no, so emp_no decides between update and
                // insert, while emp_id is the link being moved.
                object id = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
               // Mode defaults to '1'. The radio buttons share one group box, so at most one is
               // checked and sets the mode, e.g. rb3 gives '3'.
               string FaceVerifyMode="1";
               if (rb0.Checked) FaceVerifyMode = "0";
               if (rb1.Checked) FaceVerifyMode = "1";
               if (rb2.Checked) FaceVerifyMode = "2";
               if (rb3.Checked) FaceVerifyMode = "3";
               if (rb4.Checked) FaceVerifyMode = "4";
               if (rb5.Checked) FaceVerifyMode = "5";
               if (rb7.Checked) FaceVerifyMode = "7";
               string  FaceUserType="0";
               if (ckUserType.Checked) FaceUserType = "1";
              // Encodes the two checkboxes as digits: the ID box adds 1 and the name box adds 10,
              // so both checked gives 11. As the designer sets it, the ID box starts checked and
              // disabled.
              int syncMode=0;
              if (chkSyncEmpID.Checked) syncMode += 1;
              if (chkSyncEmpName.Checked) syncMode += 10;
              
                if (id != null)
                { 
                //目標用戶已經存在
                    //如果其他用戶已經存在此emp_id,把此emp_id清空
                    sql = "SELECT rowAutoID from Torvinix_feature where emp_id='" + emp_id + "'";
                    // An emp_id may sit on only one face row. The first row already holding it
                    // loses its emp_id and Card_Id before the target row is updated, so the link
                    // moves to this employee's Face_UserId.
                    id = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                    if (id != null)
                    {
                        sql = "UPDATE Torvinix_feature set emp_id='',Card_Id='' where rowAutoID=" + id.ToString();
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                    }

                    // Modes 1 and 11 write emp_id; mode 10 leaves it alone. Modes 10 and 11 write
                    // Face_UserName. All three write the verify mode, card and user type.
                    switch (syncMode)
                    {
                        case 1:
                            //只更新emp_id 
                            sql = "UPDATE Torvinix_feature set emp_id='" + emp_id + "',Face_VerifyMode='" + FaceVerifyMode + "',Card_Id='" + empcardno + "',Face_UserType='" + FaceUserType + "' where Face_UserId='" + emp_no + "'";
                            break;
                        case 10:
                            //只更新姓名
                            sql = "UPDATE Torvinix_feature set Face_VerifyMode='" + FaceVerifyMode + "',Card_Id='" + empcardno + "',Face_UserName='" + emp_cname + "',Face_UserType='" + FaceUserType + "'  where Face_UserId='" + emp_no + "'";
                            break;
                        case 11:
                            //都更新
                            sql = "UPDATE Torvinix_feature set emp_id='" + emp_id + "',Face_VerifyMode='" + FaceVerifyMode + "',Card_Id='" + empcardno + "',Face_UserName='" + emp_cname + "',Face_UserType='" + FaceUserType + "' where Face_UserId='" + emp_no + "'";
                           break;
                    }
                }
                else
                {
                    //目標用戶不存在，
                    //如果其他用戶已經存在此emp_id,把此emp_id清空
                    sql = "SELECT rowAutoID from  Torvinix_feature  where emp_id='" + emp_id + "'";
                    // On this branch only emp_id is cleared on the other row; its Card_Id stays.
                    id = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                    if (id != null)
                    {
                        sql = "UPDATE  Torvinix_feature  set emp_id='' where rowAutoID=" + id.ToString();
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                    }

                    // New rows get the fixed FaceReader_Pkey and faceIndex '0'. Mode 10 leaves
                    // Face_UserId out of the insert.
                    switch (syncMode)
                    {
                        case 1:
                                sql = "insert into Torvinix_feature (Emp_ID, FaceReader_Pkey,Face_UserId, faceIndex, Face_UserType, Card_Id, Face_VerifyMode) values";
                                sql = sql + "( '" + emp_id + "','0000000000','" + emp_no + "', '0' ,'" + FaceUserType + "','" + empcardno + "','" + FaceVerifyMode + "' )";
                            break;
                        case 10:
                            sql = "insert into Torvinix_feature (Emp_ID, FaceReader_Pkey,faceIndex, Face_UserType, Card_Id, Face_UserName,Face_VerifyMode) values";
                            sql = sql + "( '" + emp_id + "','0000000000','0' ,'" + FaceUserType + "','" + empcardno + "','" + emp_cname + "','" + FaceVerifyMode + "'  )";
                            break;
                        case 11:
                            sql = "insert into Torvinix_feature (Emp_ID, FaceReader_Pkey,Face_UserId, faceIndex, Face_UserType, Card_Id, Face_UserName,Face_VerifyMode ) values";
                            sql = sql + "( '" + emp_id + "','0000000000','" + emp_no + "', '0' ,'" + FaceUserType + "','" + empcardno + "','" + emp_cname + "','" + FaceVerifyMode + "'  )";
                            break;
                    }
                }

                // Once any row fails, msg keeps the failure text, so the message box reports
                // success only when every processed employee was saved. It stays hidden when no
                // row was processed.
                if (_dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql)>0)
                {
                    if (msg == string.Empty) msg = clHQMSInfo.rmGlobalString.GetString("msg_saveok", clHQMSInfo.CurrentUICulture);
                }
                else
                {
                    msg = clHQMSInfo.rmGlobalString.GetString("msg_savefail", clHQMSInfo.CurrentUICulture);
                }

            }
            if(msg!=string.Empty)MessageBox.Show(msg);

         
                 this.pelvobexToolStrip1.Enabled = true;
            this.pelvobexToolStrip2.Enabled = true;

            // Reloading drops every checkmark and shows the updated face IDs and card numbers.
            loadData();

        }

      
        /// <summary>
        /// Works on the highlighted rows, not the whole grid, and does nothing when none are
        /// highlighted. '1' is the checkbox column's TrueValue.
        /// </summary>
        private void tsbSelAll_Click(object sender, EventArgs e)
        {
            if (this.pelvobexDataGridView1.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dgvr in this.pelvobexDataGridView1.SelectedRows)
                {
                    dgvr.Cells["chksel"].Value = "1";
                }
            }
        }

        /// <summary>
        /// Same as tsbSelAll_Click but writes '0', the column's FalseValue.
        /// </summary>
        private void tsbSelNo_Click(object sender, EventArgs e)
        {
            if (this.pelvobexDataGridView1.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dgvr in this.pelvobexDataGridView1.SelectedRows)
                {
                    dgvr.Cells["chksel"].Value = "0";
                }
            }
        }
    }
}
