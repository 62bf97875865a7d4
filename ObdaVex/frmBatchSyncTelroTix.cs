/*
 * Lists active employees from the main database in a grid and marks which of them already have a
 * face-recognition record, taken from the FaceDXPK_feature table in the face database. The user
 * ticks rows and picks a verification mode, an admin flag and which fields to sync, and
 * tsbSync_Click then updates or inserts one FaceDXPK_feature row per ticked employee who has a
 * card number. loadData runs on form load and again after every sync, which rebuilds the grid and
 * clears all ticks.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommLibrary;
using CrossDatabase;
using BriveZo;
using FaceLibrary;

namespace ObdaVex
{
    public partial class frmBatchSyncTelroTix : TransferForm
    {
        /// <summary>
        /// The same helper serves both databases; each call passes either
        /// clFaceSystemInfo.pUpDBConnect or clFaceSystemInfo.pFaceDBConnect as its connection.
        /// </summary>
        CDBHelper _dbHelper = new CDBHelper();
        DataSetFunction dsfun = new DataSetFunction();

        public frmBatchSyncTelroTix()
            : base()
        {
            InitializeComponent();
            // The query returns many more columns than the designer defines. With auto-generation
            // off, only the designer columns appear, each bound through its DataPropertyName.
            this.pelvobexDataGridView1.AutoGenerateColumns = false;
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmBatchSync_Load(object sender, EventArgs e)
        {
            loadData();

        }

        private void loadData()
        {
            string sSql = "";

            // chksel starts as '0' to match the checkbox column's FalseValue, and empcardno starts
            // empty so the loop below can fill it. The left join keeps employees whose Dep_Id has
            // no Dept row.
            sSql = @"select  '0' as chksel ,Emp.Dep_Id,Emp.Emp_Id,Emp.Emp_CName,Dept.name,Emp.Emp_No,Emp.Emp_Tel1,Emp.Emp_Birth,Emp.Emp_Tel2,Emp.Emp_Email,Emp.Param1,Emp.Param2,  Emp.Emp_Photo,Emp.Emp_EName,Emp.Emp_Addr1,Emp_BuildDate,Emp_LeaveDate,Emp_Password,Emp.Emp_Idno,Emp.Door_IsHoliday,Emp.Door_IsTimeZone,Emp.UseFingerPinter,Emp.ClassTypeNo,'' as empcardno from Emp left join Dept on Dept.code = Emp.Dep_Id  where Emp.IsDelete ='1' ";
     
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql);
            // The grid is bound before the face data is merged. The loop below edits rows of this
            // same table, so its values still show up in the grid.
            this.pelvobexDataGridView1.DataSource = dt.DefaultView;

            // load 人臉資料
            sSql = "select * from FaceDXPK_feature";
            DataTable dtFace = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSql);

            foreach (DataRow dr in dt.Rows)
            {
                String emp_id = dr["emp_id"].ToString();
                // Quotes are doubled because emp_id sits inside a quoted filter literal. If
                // several face rows share one Emp_id, only the first is used.
                DataRow[] rows = dtFace.Select("Emp_id='" + emp_id.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    dr["Param2"] = rows[0]["Face_UserId"].ToString();
                    dr["empcardno"] = rows[0]["Card_Id"].ToString();

                    // Param1 is set to "O" only when the template text is longer than 20
                    // characters. Otherwise it keeps the value read from Emp.
                    if (rows[0]["templateData"].ToString().Length > 20) //人臉特徵數據
                    {
                        dr["Param1"] = "O";
                    }

                }

            }

        }


        private void tsbSync_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit that is still in progress, so a tick the user just clicked
            // counts in the loop below.
            this.pelvobexDataGridView1.EndEdit();

            this.pelvobexToolStrip1.Enabled = false;
            this.pelvobexToolStrip2.Enabled = false;

            String msg = string.Empty;
            String sSql = string.Empty;
            foreach (DataGridViewRow dr in this.pelvobexDataGridView1.Rows)
            {
                // Compared as the string "1", which is the checkbox column's TrueValue.
                if (dr.Cells["chksel"].Value.ToString() != "1")
                {
                    continue;
                }
                String emp_id = dr.Cells["emp_id"].Value.ToString().Replace("'", "''");
                String emp_no = dr.Cells["emp_no"].Value.ToString().Replace("'", "''");
                String emp_cname = dr.Cells["emp_cname"].Value.ToString().Replace("'", "''");
                String cardno = dr.Cells["empcardno"].Value.ToString().Replace("'", "''");

                object oRes;
                // If loadData found no card in the face table, the card is looked up in card_emp.
                // The first non-deleted row is used.
                if (cardno == String.Empty)
                {
                    sSql = "select * from card_emp where emp_id='" + emp_id + "' and isDelete='1'";
                    DataTable dtCard = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql);
                    if (dtCard.Rows.Count > 0)
                        cardno = dtCard.Rows[0]["Card_Id"].ToString().Replace("'", "''");
                }

                if (cardno == String.Empty) //沒卡號,就不處理
                {
                    continue;
                }

                // Existing face rows are keyed by Face_UserId holding the employee number. A
                // non-null result chooses the update branch below, and null chooses the insert
                // branch.
                sSql = "SELECT emp_id from FaceDXPK_feature where Face_UserId='" + emp_no + "'";
                oRes = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSql);

                // The radio buttons share one group box, so at most one is checked. "1" is used
                // only if none is checked, and rb0 starts checked.
                String sReaderType = "1";
                if (this.rb0.Checked) sReaderType = "0";
                if (this.rb1.Checked) sReaderType = "1"; //刷卡及密碼
                if (this.rb2.Checked) sReaderType = "2"; //刷卡
                if (this.rb3.Checked) sReaderType = "3"; //人臉及密碼
                if (this.rb4.Checked) sReaderType = "4"; //人臉及刷卡
                if (this.rb5.Checked) sReaderType = "5"; //人臉
                if (this.rb7.Checked) sReaderType = "7"; //刷卡或人臉或密碼 
                if (this.rb8.Checked) sReaderType = "8"; //刷卡或人臉                

                String sUserType = "0";
                if (this.ckUserType.Checked) sUserType = "1";

                String sConvPhoto = "";
                if (this.ckConvPhoto.Checked) sConvPhoto = "1";

                // The two checkboxes add up to 0, 1, 10 or 11. chkSyncEmpID starts checked and
                // disabled, so 1 or 11 is the usual value. The switches below handle only 1, 10
                // and 11.
                int syncoption = 0;
                if (chkSyncEmpID.Checked)
                    syncoption = syncoption + 1;
                if (chkSyncEmpName.Checked)
                    syncoption = syncoption + 10;

                if (oRes != null) //表示為更新
                {

                    // 先取消本工號人臉辨識公司編號
                    sSql = "SELECT rowAutoID from FaceDXPK_feature where emp_id='" + emp_id + "'";
                    // Clears emp_id from a face row already linked to this employee, so the update
                    // or insert that follows leaves the employee attached to the row keyed by
                    // their number. ExecuteScalar returns just one rowAutoID.
                    oRes = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSql);
                    if (oRes != null)
                    {
                        sSql = "UPDATE FaceDXPK_feature set emp_id='' where rowAutoID=" + oRes.ToString();
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSql);
                    }


                    // Option 10 leaves emp_id as it is, so the row cleared just above stays
                    // unlinked. Options 1 and 11 write emp_id back to the row keyed by emp_no.
                    switch (syncoption)
                    {
                    
                        // 同步  工號sAttendProvID
                        //       工號           刷卡模式        卡號   使用者權限   轉換人臉相片  人臉辨識編號
                        case 1:
                            // numOfTemplate receives the photo-conversion flag, which is "1" or an
                            // empty string.
                            sSql = "UPDATE FaceDXPK_feature set emp_id='"+emp_id+"',Face_VerifyMode='" + sReaderType + "',Card_Id='" + cardno + "',Face_UserType='" + sUserType + "',numOfTemplate='" + sConvPhoto + "' where Face_UserId='" + emp_no + "' ";
                            break;
                            // 同步 名
                        case 10:
                            sSql = "UPDATE FaceDXPK_feature set Face_VerifyMode='" + sReaderType + "',Card_Id='" + cardno + "',Face_UserName='" + emp_cname + "',Face_UserType='" + sUserType + "',numOfTemplate='" + sConvPhoto + "' where Face_UserId='" + emp_no + "' ";
                            break;
                            // 同步 名 and 工號 sAttendProvID
                        case 11:
                            sSql = "UPDATE FaceDXPK_feature set emp_id='"+emp_id+"',Face_VerifyMode='" + sReaderType + "',Card_Id='" + cardno + "',Face_UserName='" + emp_cname + "',Face_UserType='" + sUserType + "',numOfTemplate='" + sConvPhoto + "' where Face_UserId='" + emp_no + "' ";
                            break;

                    }
                }
                else //表示為增加
                {
                    // 先取消本工號人臉辨識公司編號
                    sSql = "SELECT rowAutoID from FaceDXPK_feature where emp_id='" + emp_id + "'";
                    oRes = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSql);
                    if (oRes != null)
                    {
                        sSql = "UPDATE FaceDXPK_feature set emp_id='' where rowAutoID=" + oRes.ToString();
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSql);
                    }

                    switch (syncoption)
                    {
                        case 1:
                            // New rows get fixed values for FaceReader_Pkey and faceIndex. Option
                            // 1 omits Face_UserName, and none of the inserts set numOfTemplate.
                            sSql = "insert into FaceDXPK_feature (Emp_ID, FaceReader_Pkey,Face_UserId, faceIndex, Face_UserType, Card_Id,Face_VerifyMode) values ";
                            sSql = sSql + "( '" + emp_id + "', '0000000000','" + emp_no + "', '0', '" + sUserType + "', '" + cardno + "' ,'" + sReaderType + "')";
                            break;
                        case 10:
                            sSql = "insert into FaceDXPK_feature (Emp_ID, FaceReader_Pkey,Face_UserId, faceIndex, Face_UserType, Card_Id, Face_UserName,Face_VerifyMode) values ";
                            sSql = sSql + "( '" + emp_id + "', '0000000000','" + emp_no + "', '0', '" + sUserType + "', '" + cardno + "', '" + emp_cname + "' ,'" + sReaderType + "')";
                            break;
                        case 11:
                            sSql = "insert into FaceDXPK_feature (Emp_ID, FaceReader_Pkey,Face_UserId, faceIndex, Face_UserType, Card_Id, Face_UserName,Face_VerifyMode) values ";
                            sSql = sSql + "( '" + emp_id + "', '0000000000','" + emp_no + "', '0', '" + sUserType + "', '" + cardno + "', '" + emp_cname + "' ,'" + sReaderType + "')";
                            break;
                    }

                }

                // Once any row fails, msg keeps the failure text. If no row was processed, msg
                // stays empty and no box appears.
                if (_dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSql) > 0)
                {
                    if (msg == string.Empty) msg = clHQMSInfo.rmGlobalString.GetString("msg_saveok", clHQMSInfo.CurrentUICulture);
                }
                else
                {
                    msg = clHQMSInfo.rmGlobalString.GetString("msg_savefail", clHQMSInfo.CurrentUICulture);
                    
                }
            }
            // A single box summarises the whole batch rather than one box per row.
            if (msg != String.Empty) MessageBox.Show(msg);

            this.pelvobexToolStrip1.Enabled = true;
            this.pelvobexToolStrip2.Enabled = true;

            // Reloading shows the new face data and resets every chksel back to '0'.
            this.loadData();
        }

        private void tsbSelAll_Click(object sender, EventArgs e)
        {
            // Acts only on highlighted rows. Because SelectionMode is FullRowSelect, the user must
            // select rows before clicking; otherwise nothing is ticked.
            if (this.pelvobexDataGridView1.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dr in this.pelvobexDataGridView1.SelectedRows)
                {
                    dr.Cells["chksel"].Value = "1";
                }
            }

        }

        /// <summary>
        /// Mirrors tsbSelAll_Click and sets only the highlighted rows back to the FalseValue "0".
        /// </summary>
        private void tsbSelNo_Click(object sender, EventArgs e)
        {
            if (this.pelvobexDataGridView1.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dr in this.pelvobexDataGridView1.SelectedRows)
                {
                    dr.Cells["chksel"].Value = "0";
                }
            }
        }
    }
}
