/*
 * Shows active employees in a read-only grid and keeps each one linked to a face-recognition
 * record. Choosing a row fills the detail panel from that employee's face record and active cards,
 * and Save writes the panel back. Load translates the screen and calls loadData, which queries
 * employees, overlays face ID, card and a feature marker from the face table, and restores the
 * previously selected row. Save and import share one write pattern: look up the face ID, blank
 * emp_id on any record the employee already holds, then update the record that owns that face ID
 * or insert a new one. The handlers share three pieces of state: sqlcond is set by search,
 * skeepempid on row entry, and bsavereload around a save's reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FaceLibrary;
using CommLibrary;
using CrossDatabase;
using TalriTix;
using System.IO;

namespace HAMSFace
{
    /// <summary>
    /// Screen that links each active employee to one face-recognition record in emp_facefeature.
    /// Employees and cards are read through pUpDBConnect, face records through pFaceDBConnect.
    /// </summary>
    public class ucEmpSetup : BriveZo.TransferUC
    {
        private PelvobexToolStrip pelvobexToolStrip1;
        private Panel panel1;
        private PelvobexGroupBox pelvobexGroupBox1;
        private PelvobexDataGridView pelvobexDataGridView1;
        private PelvobexFunctionKey pelvobexFunctionKey1;
        private PelvobexPictureBox pictureBox1;
        private PelvobexGroupBox pelvobexGroupBox2;
        private PelvobexRadioButton rb7;
        private PelvobexRadioButton rb5;
        private PelvobexRadioButton rb3;
        private PelvobexRadioButton rb4;
        private PelvobexRadioButton rb2;
        private PelvobexRadioButton rb1;
        private PelvobexComboBox comb_card_id;
        private PelvobexLabel pelvobexLabel4;
        private PelvobexComboBox pelvobexComboBox1;
        private PelvobexLabel pelvobexLabel3;
        private TextBox txt_username;
        private PelvobexLabel pelvobexLabel2;
        private TextBox txt_Face_UserId;
        private PelvobexLabel pelvobexLabel1;
        /// <summary>
        /// One helper serves every query here; each call names its connection, pUpDBConnect for
        /// employees and cards or pFaceDBConnect for face records.
        /// </summary>
        private CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Extra WHERE text that loadData appends to the employee query. It is empty until the
        /// search button sets it, so the first load lists every active employee.
        /// </summary>
        private String sqlcond = "";
        /// <summary>
        /// emp_id of the row most recently entered or clicked. loadData reads it to put the
        /// selection back after rebinding.
        /// </summary>
        private String skeepempid = "";
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn emp_id;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox tscombSelect;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox txt_query;
        private ToolStripButton toolStripButton1;
        private DataGridViewTextBoxColumn empcardno;
        /// <summary>
        /// While false, row changes caused by a reload after saving leave the save message on
        /// screen. Once true, the next RowLeave clears the message a single time.
        /// </summary>
        private Boolean bsavereload = false;
        private ToolStripLabel tslblsavemsg;
        private ToolStripSeparator toolStripSeparator2;
        private PelvobexCheckBox ckUserType;
        /// <summary>
        /// Used by the export handler to write the text file.
        /// </summary>
        private DataSetFunction dsfun = new DataSetFunction();

        private System.ComponentModel.IContainer components = null;

        public ucEmpSetup()
        {
            // InitializeComponent must run first, because the two calls below use controls it
            // creates.
            this.InitializeComponent();
            // Mono sizes a tool-strip text box to its text, none at first: the search box keeps its width.
            this.txt_query.TextBox.MinimumSize = new System.Drawing.Size(132, 0);
            this.bindPelvobexFunction();
            //在頂層才能關閉該DataGridView綁定欄位
            this.pelvobexDataGridView1.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal or a
        /// DataTable.Select filter, e.g. O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static String sqlText(String value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets up the function-key bar. It names the buttons to show, gives the five custom
        /// buttons their captions and wires each button to a handler in this class. The
        /// ControlVisiable value assigned here replaces the one set in InitializeComponent.
        /// </summary>
        private void bindPelvobexFunction()
        {
            this.pelvobexFunctionKey1.ControlVisiable = "tsbSave,tsbCust1,tsbCust2,tsbCust3,tsbCust4,tsbCust5";
            this.pelvobexFunctionKey1.ShowModeEx("");
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", "同步工號");
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", "同步姓名");
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust3", "匯出");
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust4", "匯入");
            this.pelvobexFunctionKey1.DotsbSave += new EventHandler(this.pelvobexFunctionKey1_DotsbSave);
            this.pelvobexFunctionKey1.DotsbCust1 += new EventHandler(this.pelvobexFunctionKey1_DotsbCust1);
            this.pelvobexFunctionKey1.DotsbCust2 += new EventHandler(this.pelvobexFunctionKey1_DotsbCust2);
            this.pelvobexFunctionKey1.DotsbCust3 += new EventHandler(this.pelvobexFunctionKey1_DotsbCust3);
            this.pelvobexFunctionKey1.DotsbCust4 += new EventHandler(this.pelvobexFunctionKey1_DotsbCust4);
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust5", "批次同步");
            this.pelvobexFunctionKey1.DotsbCust5 += new EventHandler(this.pelvobexFunctionKey1_DotsbCust5);
            //功能鍵字型
            this.pelvobexFunctionKey1.Font = this.Font;
        }

        /// <summary>
        /// Writes each row currently in the grid to a comma-separated text file, so a search
        /// narrows what is exported. CardNo and FaceID are the values loadData copied from face
        /// records. For an employee with no face record, CardNo is empty and FaceID carries
        /// whatever Emp.Param2 held.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbCust3(object sender, EventArgs e)
        {
            DataTable dtempexport = new DataTable("Export");
            dtempexport.Columns.Add("EmpNo");
            dtempexport.Columns.Add("CardNo");
            dtempexport.Columns.Add("FaceID");

            foreach (DataGridViewRow r in pelvobexDataGridView1.Rows)
            {
                DataRow dr = dtempexport.NewRow();
                // The column order EmpNo, CardNo, FaceID must match the import, which reads these
                // three fields by position.
                dr["EmpNo"] = r.Cells["Column2"].Value.ToString();
                dr["CardNo"] = r.Cells["empcardno"].Value.ToString();
                dr["FaceID"] = r.Cells["Column4"].Value.ToString();
                dtempexport.Rows.Add(dr);
            }

            DataSet dsexport = new DataSet();
            dsexport.Tables.Add(dtempexport);

            // The filter and default file name are set again on every export.
            saveEmps.Filter = "Text File(*.txt)|*.txt";
            saveEmps.FileName = "ExportUserFace";

            if (saveEmps.ShowDialog() == DialogResult.OK)
            {
                String serrorMsg = "";
                // On failure the call fills serrorMsg, which is then shown in parentheses after
                // the failure message.
                if (dsfun.SaveToTextEx(dsexport, saveEmps.FileName, ",", "", true, ref serrorMsg))
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_saveok", clHQMSInfo.CurrentUICulture));
                }
                else
                {
                    MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_savefail", clHQMSInfo.CurrentUICulture) + "  (" + serrorMsg + ")");
                }
            }
        }

        /// <summary>
        /// Reads a comma-separated file of employee number, card and face ID. Each row is linked to
        /// a face record with the same detach, then update or insert steps as Save, and the grid is
        /// reloaded afterwards.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbCust4(object sender, EventArgs e)
        {
            DataSetFunction dsfun = new CommLibrary.DataSetFunction();
            importEmps.Filter = "Text File(*.txt)|*.txt";
            importEmps.FileName = "";
            // The reader receives only the first character of each of these strings: a space as
            // the quote character and a comma as the separator.
            String squote = " ";
            String splitchar = ",";
            DataSet dsimport;
            String serrorMsg = "";

            try
            {
                if (importEmps.ShowDialog() == DialogResult.OK)
                {


                    #region
                    string sql;

                    // Only cards and employees with isDelete='1' are looked up, the same filter
                    // loadData applies to employees.
                    sql = "select * from card_emp where isDelete='1'";
                    DataTable dtcard = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);

                    sql = "select * from emp where isDelete='1'";
                    DataTable dtemp = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);

                    sql = "select * from Emp_FaceFeature ";
                    // Face records are loaded unfiltered, because the duplicate check below
                    // compares against every record.
                    DataTable dtfeature = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);





                    // Employees, cards and face records are loaded once above, before the file is
                    // read. Changes made by earlier rows of this file are not seen by the
                    // in-memory lookups for later rows.
                    dsimport = clImportExportData.doImport(importEmps.FileName, splitchar[0], squote[0], false, ref serrorMsg);

                    //依讀取後的內容新增Table
                    ArrayList AddRows = new ArrayList();

                    // Starts at 1, so the first line of the file is never imported.
                    for (int i = 1; i < dsimport.Tables[0].Rows.Count; i++)
                    {
                        try
                        {
                            // Fields are taken by position. For example, the line A001,,7 gives
                            // empno A001, an empty cardid and faceno 7.
                            string empno = dsimport.Tables[0].Rows[i][0].ToString();

                            string cardid = dsimport.Tables[0].Rows[i][1].ToString();
                            string faceno = dsimport.Tables[0].Rows[i][2].ToString();


                            string strManage = "";

                            // If no single employee matches, empid stays empty and the card
                            // fallback below searches dtcard for emp_id=''.
                            string empid = "";


                            // The employee ID is filled only when exactly one active employee has
                            // this number. Otherwise it stays empty.
                            DataRow[] rsemp = dtemp.Select("emp_no='" + sqlText(empno) + "'");

                            if (rsemp.Length == 1)
                            {
                                empid = rsemp[0]["emp_id"].ToString();
                            }

                            // A blank card in the file falls back to the employee's card, but only
                            // when the employee has exactly one active card.
                            if (cardid.Length == 0)
                            {
                                DataRow[] rscard = dtcard.Select("emp_id='" + sqlText(empid) + "'");
                                if (rscard.Length == 1)
                                {
                                    cardid = rscard[0]["Card_Id"].ToString();
                                }
                            }



                            // A match here means this exact employee, card and face ID link
                            // already exists, so the row is skipped and reported as a failure.
                            DataRow[] rs = dtfeature.Select("Card_Id='" + sqlText(cardid) + "' and Emp_Id='" + sqlText(empid) + "' and face_userid='" + sqlText(faceno) + "'");

                          

                            // A row goes on only when it has a card (from the file or from the
                            // fallback) and a face ID, and the identical link is not already
                            // stored.
                            if (cardid.Length > 0 & faceno.Length > 0 && rs.Length == 0)
                            {
                                // A non-null result is taken to mean a record with this face ID
                                // already exists.
                                String strsql = "SELECT emp_id from emp_facefeature where Face_UserId='" + sqlText(faceno) + "'";
                                Object obj = _dbHelper.ExecuteScalar(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strsql);
                                // Imported links always get verify mode 7 and an empty display
                                // message, whatever the screen shows.
                                String strMode = "7";
                                String strMType = "0";
                                // ckUserType is made invisible in InitializeComponent, but its
                                // Checked state still decides the user type here and in Save.
                                if (ckUserType.Checked) strMType = "1";

                                // A record with this face ID already exists, so it is updated in
                                // place rather than inserted. This keeps each face ID on one
                                // record.
                                if (obj != null)
                                {

                                    // Detaches the employee from whatever record it held before,
                                    // so the employee ends up on only the record written below.
                                    strsql = "SELECT rowAutoID from emp_facefeature where emp_id='" + sqlText(empid) + "'";
                                    obj = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strsql);
                                    if (obj != null)
                                    {
                                        // rowAutoID goes into the SQL unquoted, as the text of the
                                        // value just read.
                                        strsql = "UPDATE emp_facefeature set emp_id='' where rowAutoID=" + obj.ToString();
                                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strsql);
                                    }
                                    // The face ID is joined into the WHERE text before
                                    // String.Format fills placeholders {0} to {4}.
                                    strsql = "UPDATE emp_facefeature set emp_id='{0}',Face_UserType='{1}',Face_VerifyMode='{2}',Card_Id='{3}',Face_UserName='{4}' where Face_UserId='" + sqlText(faceno) + "'";
                                    strsql = String.Format(strsql, sqlText(empid), strMType, strMode, sqlText(cardid), strManage);
                                }
                                else
                                {
                                    // The face ID is new, so the employee is first detached from
                                    // any earlier record and a fresh record is then inserted.
                                    strsql = "SELECT rowAutoID from emp_facefeature where emp_id='" + sqlText(empid) + "'";
                                    obj = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strsql);
                                    if (obj != null)
                                    {
                                        strsql = "UPDATE emp_facefeature set emp_id='' where rowAutoID=" + obj.ToString();
                                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strsql);
                                    }
                                    // Only the listed columns are written, with FaceReader_Pkey
                                    // fixed as shown. Face_Feature and Face_PhotoData stay unset,
                                    // so a new record has no feature or photo.
                                    strsql = "insert into emp_facefeature (Emp_ID, FaceReader_Pkey,Card_Id,Face_UserType,Face_VerifyMode,Face_UserId,Face_UserName) values('";
                                    strsql += sqlText(empid) + "','0000000000','" + sqlText(cardid) + "','" + strMType + "','" + strMode + "','" + sqlText(faceno) + "','" + strManage + "')";
                                }

                                //執行sql 命令
                                if (_dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strsql) > 0)
                                {
                                    tslblsavemsg.Text = clHQMSInfo.rmGlobalString.GetString("msg_saveok", clHQMSInfo.CurrentUICulture);
                                }
                                else
                                {
                                    tslblsavemsg.Text = clHQMSInfo.rmGlobalString.GetString("msg_savefail", clHQMSInfo.CurrentUICulture);
                                }

                            }
                            else
                            {
                                // The status label keeps only the outcome of the last processed
                                // row, not a count.
                                tslblsavemsg.Text = clHQMSInfo.rmGlobalString.GetString("msg_savefail", clHQMSInfo.CurrentUICulture);
                            }
                        }
                        catch
                        {
                            // A failing row is reported and the loop moves on to the next row.
                            tslblsavemsg.Text = clHQMSInfo.rmGlobalString.GetString("msg_savefail", clHQMSInfo.CurrentUICulture);
                        }
                    }
                    #endregion

                }
                // Runs even when the file dialog was cancelled. The completion message below is
                // shown only when the import did not throw.
                loadData();
            }
            catch (Exception ex)
            {
                // Errors from the three initial queries or from reading the file land here. Errors
                // in a single row are caught inside the loop instead.
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_savefail", clHQMSInfo.CurrentUICulture) + "  (" + ex.Message + ")");
                return;
            }

            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_jobOK", clHQMSInfo.CurrentUICulture));

        }

        private void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            // Copies the selected employee's name into the display-message box. Nothing is saved
            // until Save is pressed.
            txt_username.Text = pelvobexDataGridView1.CurrentRow.Cells["Column1"].Value.ToString();
        }

        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            // Copies the selected employee's number into the face ID box. Validating then requires
            // it to parse as 0 to 65535.
            txt_Face_UserId.Text = pelvobexDataGridView1.CurrentRow.Cells["Column2"].Value.ToString();
        }

        /// <summary>
        /// Saves the detail panel for the employee in the grid's current row. After the two
        /// empty-field checks it picks the verify mode and user type, detaches the employee from
        /// any other record, then updates the record that owns the face ID or inserts one. On
        /// success it reloads the grid.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbSave(object sender, EventArgs e)
        {
            if(txt_Face_UserId.Text.Length==0)
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_emptyfield", clHQMSInfo.CurrentUICulture));
                txt_Face_UserId.Focus();
                return;
            }
            if (comb_card_id.Text.Length == 0)
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_emptyfield", clHQMSInfo.CurrentUICulture));
                comb_card_id.Focus(); 
                return;
            }
            try
            {
                // Always true after the two checks above, which return early on empty input.
                if (txt_Face_UserId.Text.Length > 0 & comb_card_id.Text.Length > 0)
                {
                    // The employee is taken from the current grid row, the same row whose RowEnter
                    // filled the detail boxes.
                    String empid = pelvobexDataGridView1.CurrentRow.Cells["emp_id"].Value.ToString();

                    // Checks whether the face ID is already in use. If it is, that record is taken
                    // over for this employee instead of inserting a second one.
                    String sql = "SELECT emp_id from emp_facefeature where Face_UserId='" + sqlText(txt_Face_UserId.Text) + "'";
                    // A non-null result means the face ID already belongs to a record, which may
                    // be held by another employee or by none.
                    Object obj = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                    // Mode stays "1" when no radio button is checked, e.g. for an employee with no
                    // face record, where doShowDetail clears them all.
                    String strMode = "1";
                    if (rb1.Checked) strMode = "1";
                    if (rb2.Checked) strMode = "2";
                    if (rb3.Checked) strMode = "3";
                    if (rb4.Checked) strMode = "4";
                    if (rb5.Checked) strMode = "5";
                    if (rb7.Checked) strMode = "7";
                    String strMType = "0";
                    if (ckUserType.Checked) strMType = "1";
                    if (obj != null)
                    {
                        // Frees the employee's previous record by blanking its emp_id before
                        // linking the new one. Without this, one employee could end up on two
                        // records.
                        sql = "SELECT rowAutoID from emp_facefeature where emp_id='" + sqlText(empid) + "'";
                        obj = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                        if (obj != null)
                        {
                            sql = "UPDATE emp_facefeature set emp_id='' where rowAutoID=" + obj.ToString();
                            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                        }
                        sql = "UPDATE emp_facefeature set emp_id='{0}',Face_UserType='{1}',Face_VerifyMode='{2}',Card_Id='{3}',Face_UserName='{4}' where Face_UserId='" + sqlText(txt_Face_UserId.Text) + "'";

                        sql = String.Format(sql, sqlText(empid), strMType, strMode, sqlText(comb_card_id.Text), sqlText(txt_username.Text));
                    }
                    else
                    {
                        // The face ID is unused, so the employee's old record, if any, is detached
                        // and a new record is inserted.
                        sql = "SELECT rowAutoID from emp_facefeature where emp_id='" + sqlText(empid) + "'";
                        obj = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                        if (obj != null)
                        {
                            sql = "UPDATE emp_facefeature set emp_id='' where rowAutoID=" + obj.ToString();
                            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
                        }
                        sql = "insert into emp_facefeature (Emp_ID, FaceReader_Pkey,Card_Id,Face_UserType,Face_VerifyMode,Face_UserId,Face_UserName) values('";
                        // This is the same column list and fixed FaceReader_Pkey value as the
                        // import insert, but here the display message comes from txt_username.
                        sql = sql + sqlText(empid) + "','0000000000','" + sqlText(comb_card_id.Text) + "','" + strMType + "','" + strMode + "','" + sqlText(txt_Face_UserId.Text) + "','" + sqlText(txt_username.Text) + "')";
                    }
                    //執行sql 命令
                    if (_dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql) > 0)
                    {
                        // Kept false during loadData so the reload's own row changes do not wipe
                        // the success message just set.
                        bsavereload = false;
                        tslblsavemsg.Text = clHQMSInfo.rmGlobalString.GetString("msg_saveok", clHQMSInfo.CurrentUICulture);
                        loadData();
                        // Set only after the reload has finished, so it is the user's next row
                        // change that clears the message.
                        bsavereload = true;
                    }
                    else
                    {
                        // On failure bsavereload is left unchanged and the grid is not reloaded.
                        tslblsavemsg.Text = clHQMSInfo.rmGlobalString.GetString("msg_savefail", clHQMSInfo.CurrentUICulture);
                    }
                }
                else
                {
                    tslblsavemsg.Text = clHQMSInfo.rmGlobalString.GetString("msg_savefail", clHQMSInfo.CurrentUICulture);
                }
            }
            catch
            {
                // Any exception, from the lookups or from the write, only sets the failure label;
                // no detail is shown.
                tslblsavemsg.Text = clHQMSInfo.rmGlobalString.GetString("msg_savefail", clHQMSInfo.CurrentUICulture);
            }
        }


        private void ucEmpSetup_Load(object sender, EventArgs e)
        {
            //呼叫多語系翻譯
            base.doTransUC(this);
            // The designer's two literal search items are replaced with resource strings. Index 0
            // stays name and index 1 stays number, which is what toolStripButton1_Click relies on.
            tscombSelect.Items.Clear();
            tscombSelect.Items.Add(clHQMSInfo.rmGlobalString.GetString("comb_emp_query_name", clHQMSInfo.CurrentUICulture));
            tscombSelect.Items.Add(clHQMSInfo.rmGlobalString.GetString("comb_emp_query_workno", clHQMSInfo.CurrentUICulture));
            // sqlcond is still empty at this point, so every active employee is listed.
            loadData();
        }

        /// <summary>
        /// Rebuilds the grid: it queries active employees filtered by sqlcond, binds them, overlays
        /// face data from the face database and then restores the selection.
        /// </summary>
        private void loadData()
        {
            // Captured before the grid is rebound, because rebinding fires RowEnter, which
            // overwrites skeepempid.
            String semp_id = skeepempid;
            // sqlcond is appended as-is and must start with "and". The empty empcardno column is a
            // placeholder that is filled from the face data below.
            String sql = "select  Emp.Dep_Id,Emp.Emp_Id,Emp.Emp_CName,Dept.name,Emp.Emp_No,Emp.Emp_Tel1,Emp.Emp_Birth,Emp.Emp_Tel2,Emp.Emp_Email,Emp.Param1,Emp.Param2,  Emp.Emp_Photo,Emp.Emp_EName,Emp.Emp_Addr1,Emp_BuildDate,Emp_LeaveDate,Emp_Password,Emp.Emp_Idno,Emp.Door_IsHoliday,Emp.Door_IsTimeZone,Emp.UseFingerPinter,Emp.ClassTypeNo,'' as empcardno from Emp left join Dept on Dept.code = Emp.Dep_Id  where Emp.IsDelete ='1' " + this.sqlcond;
            DataTable dt1 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            // Binding the view rather than the table means the grid displays rows as filtered and
            // sorted by dt1.DefaultView.
            pelvobexDataGridView1.DataSource = dt1.DefaultView;
            if (dt1.Rows.Count > 0)
            {
                // Shows the first employee's detail directly. The selection restore below may then
                // move to another row.
                doShowDetail(dt1.Rows[0]["Emp_Id"].ToString());
            }

            //查詢顯示臉型內容
            sql = "select * from emp_facefeature";
            // All face records are read in one query and matched in memory, instead of one query
            // per employee.
            DataTable dt2 = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);

     


            // Writes face data into Param1, Param2 and empcardno of the in-memory table only. Only
            // the first face record found for each employee is used.
            foreach (DataRow r in dt1.Rows)
            {
                String empid = r["emp_id"].ToString();
                // Select filters dt2 in memory; no further database call is made.
                DataRow[] rsFace = dt2.Select("Emp_id='" + empid + "'");
                if (rsFace.Length > 0)
                {
                    // Because the grid is bound to dt1's view, these writes appear in Column4,
                    // empcardno and Column3. For an employee without a face record, Param1 and
                    // Param2 keep the Emp table's own values, and Param1 also keeps its own value
                    // when the feature is 20 characters or fewer.
                    r["Param2"] = rsFace[0]["Face_UserId"].ToString();
                    r["empcardno"] = rsFace[0]["Card_Id"].ToString();
                    // "O" marks employees whose stored feature text is longer than 20 characters.
                    if (rsFace[0]["Face_Feature"].ToString().Length > 20)
                    {
                        r["Param1"] = "O";
                    }
                }
            }


            // Puts the selection back on the employee last clicked, so a save or search does not
            // jump back to the first row.
            for (int i = 0; i < pelvobexDataGridView1.Rows.Count; i++)
            {

                // If the remembered employee is not in the new result, for example after a search
                // that excludes them, no row matches and the selection stays where binding put it.
                if (pelvobexDataGridView1.Rows[i].Cells["emp_id"].Value.ToString() == semp_id)
                {
                    // Moving CurrentCell to another row raises RowEnter, which refreshes the
                    // detail panel and skeepempid for the restored row.
                    pelvobexDataGridView1.CurrentCell = pelvobexDataGridView1.Rows[i].Cells[0];
                    break;
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //查詢名字
            if (this.tscombSelect.SelectedIndex == 0)
            {
                // Name search matches anywhere in the name. Number search below matches only as a
                // prefix. If no field is chosen, the previous condition is reused.
                this.sqlcond = "and Emp_CName like '%" + sqlText(this.txt_query.Text) + "%'";
            }
            //查詢編號
            if (this.tscombSelect.SelectedIndex == 1)
            {
                this.sqlcond = "and Emp_No like '" + sqlText(this.txt_query.Text) + "%'";
            }
            // Reloading through loadData keeps the selected employee if they are still in the
            // result.
            this.loadData();
        }

        private void pelvobexDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1, so Rows[-1] throws; the empty catch ignores that
            // and any other failure.
            try
            {
                // Also wired to RowEnter, so keyboard navigation and rebinding record the row and
                // refresh the detail panel as well.
                String emp_id = pelvobexDataGridView1.Rows[e.RowIndex].Cells["emp_id"].Value.ToString();
                skeepempid = emp_id;
                doShowDetail(emp_id);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Fills the detail panel from the first face record of the employee. The card list always
        /// shows that employee's active cards, even when no face record exists.
        /// </summary>
        private void doShowDetail(String semp_id)
        {
            String sql = "select * from emp_facefeature where emp_id='" + sqlText(semp_id) + "'";
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);

            sql = "select * from card_emp where emp_id='" + sqlText(semp_id) + "' and isDelete='1'";
            DataTable dtcard = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);

            // The card list is rebound on every row change, so its items are replaced before the
            // stored card is set below.
            comb_card_id.DataSource = dtcard;
            comb_card_id.DisplayMember="Card_Id";
            comb_card_id.ValueMember = "Card_Id";


            if (dt.Rows.Count > 0)
            {
                txt_Face_UserId.Text = dt.Rows[0]["Face_UserId"].ToString();
                txt_username.Text = dt.Rows[0]["Face_UserName"].ToString();
                String sFaceMode = dt.Rows[0]["Face_VerifyMode"].ToString();
                // A stored mode other than 1, 2, 3, 4, 5 or 7 leaves the previous row's radio
                // selection as it was.
                if (sFaceMode == "1") rb1.Checked = true;
                if (sFaceMode == "2") rb2.Checked = true;
                if (sFaceMode == "3") rb3.Checked = true;
                if (sFaceMode == "4") rb4.Checked = true;
                if (sFaceMode == "5") rb5.Checked = true;
                if (sFaceMode == "7") rb7.Checked = true;

                comb_card_id.Text = dt.Rows[0]["Card_Id"].ToString();

                // The list is drop-down only, so a stored card that is no longer an active card
                // for the employee cannot be shown. The selection is cleared instead of showing
                // another card.
                if (comb_card_id.Text!= dt.Rows[0]["Card_Id"].ToString())
                {
                    comb_card_id.SelectedIndex = -1;
                }


                // The photo is stored as base64 text. Invalid text or invalid image data falls
                // into the catch and clears the picture.
                String sFacePhotodata = dt.Rows[0]["Face_PhotoData"].ToString();
                if (sFacePhotodata.Length > 0)
                {
                    try
                    {
                        byte[] imags64 = Convert.FromBase64String(sFacePhotodata);
                        // The stream is left open because an image built from a stream needs that
                        // stream for as long as the image is used.
                        MemoryStream ms = new MemoryStream(imags64);
                        pictureBox1.Image = Image.FromStream(ms);
                    }
                    catch (Exception )
                    {
                        pictureBox1.Image = null;
                    }
                }
                else
                {
                    pictureBox1.Image = null;
                }
            }
            else
            {
                // With no face record, the boxes and mode are blanked, but the card list keeps
                // this employee's active cards bound above.
                txt_Face_UserId.Text = "";
                txt_username.Text = "";

                rb1.Checked = false;
                rb2.Checked = false;
                rb3.Checked = false;
                rb4.Checked = false;
                rb5.Checked = false;
                rb7.Checked = false;
                pictureBox1.Image = null;
            }
        }

        private void pelvobexDataGridView1_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the save message only on the first row change after a save's reload; later
            // row changes leave the label alone.
            if (bsavereload == true)
            {
                tslblsavemsg.Text = "";
                bsavereload = false;
            }
        }

        private void txt_Face_UserId_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_username_TextChanged(object sender, EventArgs e)
        {

        }

        private void comb_card_id_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared Click handler for all six radio buttons. It does nothing, so the chosen mode is
        /// read only when saving.
        /// </summary>
        private void rb1_Click(object sender, EventArgs e)
        {

        }

        private void txt_Face_UserId_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Enforces the 0 to 65535 range shown on the label. "99999" fits the
                // five-character limit but overflows, and empty text fails to parse, so both keep
                // focus in the box.
                UInt16 iText = Convert.ToUInt16(((TextBox)sender).Text);
            }
            catch
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_errNumberRange",clHQMSInfo.CurrentUICulture));
                e.Cancel = true;
            }
        }

        private void pelvobexFunctionKey1_DotsbCust5(object sender, EventArgs e)
        {
            frmBatchSync frm = new frmBatchSync();
            frm.ShowDialog();
            // Reloads after the dialog closes so the grid shows whatever the batch sync changed.
            loadData();
        }



        /// <summary>
        /// Created in InitializeComponent. The export and import handlers set its filter and file
        /// name each time they run.
        /// </summary>
        private SaveFileDialog saveEmps;

        private OpenFileDialog importEmps;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼
        /// <summary>
        /// Designer-generated layout. CellClick and RowEnter share one handler, the emp_id and
        /// empcardno columns are hidden, and txt_Face_UserId accepts at most five characters, which
        /// the Validating handler then range-checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pelvobexToolStrip1 = new TalriTix.PelvobexToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tscombSelect = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txt_query = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tslblsavemsg = new System.Windows.Forms.ToolStripLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pelvobexGroupBox1 = new TalriTix.PelvobexGroupBox();
            this.ckUserType = new TalriTix.PelvobexCheckBox();
            this.pictureBox1 = new TalriTix.PelvobexPictureBox(this.components);
            this.pelvobexGroupBox2 = new TalriTix.PelvobexGroupBox();
            this.rb7 = new TalriTix.PelvobexRadioButton();
            this.rb5 = new TalriTix.PelvobexRadioButton();
            this.rb3 = new TalriTix.PelvobexRadioButton();
            this.rb4 = new TalriTix.PelvobexRadioButton();
            this.rb2 = new TalriTix.PelvobexRadioButton();
            this.rb1 = new TalriTix.PelvobexRadioButton();
            this.comb_card_id = new TalriTix.PelvobexComboBox();
            this.pelvobexLabel4 = new TalriTix.PelvobexLabel();
            this.pelvobexComboBox1 = new TalriTix.PelvobexComboBox();
            this.pelvobexLabel3 = new TalriTix.PelvobexLabel();
            this.txt_username = new System.Windows.Forms.TextBox();
            this.pelvobexLabel2 = new TalriTix.PelvobexLabel();
            this.txt_Face_UserId = new System.Windows.Forms.TextBox();
            this.pelvobexLabel1 = new TalriTix.PelvobexLabel();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.pelvobexDataGridView1 = new TalriTix.PelvobexDataGridView(this.components);
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empcardno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.importEmps = new System.Windows.Forms.OpenFileDialog();
            this.saveEmps = new System.Windows.Forms.SaveFileDialog();
            this.pelvobexToolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pelvobexGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pelvobexGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pelvobexToolStrip1
            // 
            this.pelvobexToolStrip1.PelvobexTrans = true;
            this.pelvobexToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.pelvobexToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tscombSelect,
            this.toolStripSeparator1,
            this.txt_query,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.tslblsavemsg});
            this.pelvobexToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexToolStrip1.Name = "pelvobexToolStrip1";
            this.pelvobexToolStrip1.Size = new System.Drawing.Size(1347, 27);
            this.pelvobexToolStrip1.TabIndex = 0;
            this.pelvobexToolStrip1.Text = "pelvobexToolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(80, 24);
            this.toolStripLabel1.Text = "查詢條件:";
            // 
            // tscombSelect
            // 
            this.tscombSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscombSelect.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tscombSelect.Items.AddRange(new object[] {
            "姓名",
            "工號"});
            this.tscombSelect.Name = "tscombSelect";
            this.tscombSelect.Size = new System.Drawing.Size(160, 27);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // txt_query
            // 
            this.txt_query.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txt_query.Name = "txt_query";
            this.txt_query.Size = new System.Drawing.Size(132, 27);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripButton1.Image = global::HAMSFace.Properties.Resources._64;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(66, 24);
            this.toolStripButton1.Text = "搜尋";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // tslblsavemsg
            // 
            this.tslblsavemsg.ForeColor = System.Drawing.Color.Blue;
            this.tslblsavemsg.Name = "tslblsavemsg";
            this.tslblsavemsg.Size = new System.Drawing.Size(0, 24);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pelvobexGroupBox1);
            this.panel1.Controls.Add(this.pelvobexFunctionKey1);
            this.panel1.Controls.Add(this.pelvobexDataGridView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 27);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1347, 753);
            this.panel1.TabIndex = 1;
            // 
            // pelvobexGroupBox1
            // 
            this.pelvobexGroupBox1.BackColor = System.Drawing.Color.White;
            this.pelvobexGroupBox1.Controls.Add(this.ckUserType);
            this.pelvobexGroupBox1.Controls.Add(this.pictureBox1);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexGroupBox2);
            this.pelvobexGroupBox1.Controls.Add(this.comb_card_id);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexLabel4);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexComboBox1);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexLabel3);
            this.pelvobexGroupBox1.Controls.Add(this.txt_username);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexLabel2);
            this.pelvobexGroupBox1.Controls.Add(this.txt_Face_UserId);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexLabel1);
            this.pelvobexGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexGroupBox1.PelvobexTrans = true;
            this.pelvobexGroupBox1.Location = new System.Drawing.Point(725, 29);
            this.pelvobexGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox1.Name = "pelvobexGroupBox1";
            this.pelvobexGroupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox1.Size = new System.Drawing.Size(622, 724);
            this.pelvobexGroupBox1.TabIndex = 1;
            this.pelvobexGroupBox1.TabStop = false;
            this.pelvobexGroupBox1.Text = "人臉設定";
            // 
            // ckUserType
            // 
            this.ckUserType.AutoSize = true;
            this.ckUserType.PelvobexTrans = true;
            this.ckUserType.Location = new System.Drawing.Point(316, 352);
            this.ckUserType.Margin = new System.Windows.Forms.Padding(4);
            this.ckUserType.Name = "ckUserType";
            this.ckUserType.Size = new System.Drawing.Size(74, 19);
            this.ckUserType.TabIndex = 10;
            this.ckUserType.Text = "管理員";
            this.ckUserType.UseVisualStyleBackColor = true;
            this.ckUserType.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.PelvobexTrans = true;
            this.pictureBox1.LinkUCName = "";
            this.pictureBox1.Location = new System.Drawing.Point(316, 62);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(183, 202);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // pelvobexGroupBox2
            // 
            this.pelvobexGroupBox2.Controls.Add(this.rb7);
            this.pelvobexGroupBox2.Controls.Add(this.rb5);
            this.pelvobexGroupBox2.Controls.Add(this.rb3);
            this.pelvobexGroupBox2.Controls.Add(this.rb4);
            this.pelvobexGroupBox2.Controls.Add(this.rb2);
            this.pelvobexGroupBox2.Controls.Add(this.rb1);
            this.pelvobexGroupBox2.PelvobexTrans = true;
            this.pelvobexGroupBox2.Location = new System.Drawing.Point(59, 281);
            this.pelvobexGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox2.Name = "pelvobexGroupBox2";
            this.pelvobexGroupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox2.Size = new System.Drawing.Size(440, 244);
            this.pelvobexGroupBox2.TabIndex = 8;
            this.pelvobexGroupBox2.TabStop = false;
            this.pelvobexGroupBox2.Text = "刷卡模式";
            // 
            // rb7
            // 
            this.rb7.AutoSize = true;
            this.rb7.PelvobexTrans = true;
            this.rb7.Location = new System.Drawing.Point(40, 155);
            this.rb7.Margin = new System.Windows.Forms.Padding(4);
            this.rb7.Name = "rb7";
            this.rb7.Size = new System.Drawing.Size(88, 19);
            this.rb7.TabIndex = 4;
            this.rb7.Text = "刷卡辨識";
            this.rb7.UseVisualStyleBackColor = true;
            this.rb7.Click += new System.EventHandler(this.rb1_Click);
            // 
            // rb5
            // 
            this.rb5.AutoSize = true;
            this.rb5.PelvobexTrans = true;
            this.rb5.Location = new System.Drawing.Point(40, 128);
            this.rb5.Margin = new System.Windows.Forms.Padding(4);
            this.rb5.Name = "rb5";
            this.rb5.Size = new System.Drawing.Size(133, 19);
            this.rb5.TabIndex = 3;
            this.rb5.Text = "人臉與辨識編號";
            this.rb5.UseVisualStyleBackColor = true;
            this.rb5.Click += new System.EventHandler(this.rb1_Click);
            // 
            // rb3
            // 
            this.rb3.AutoSize = true;
            this.rb3.PelvobexTrans = true;
            this.rb3.Location = new System.Drawing.Point(40, 100);
            this.rb3.Margin = new System.Windows.Forms.Padding(4);
            this.rb3.Name = "rb3";
            this.rb3.Size = new System.Drawing.Size(103, 19);
            this.rb3.TabIndex = 2;
            this.rb3.Text = "人臉與刷卡";
            this.rb3.UseVisualStyleBackColor = true;
            this.rb3.Click += new System.EventHandler(this.rb1_Click);
            // 
            // rb4
            // 
            this.rb4.AutoSize = true;
            this.rb4.PelvobexTrans = true;
            this.rb4.Location = new System.Drawing.Point(40, 216);
            this.rb4.Margin = new System.Windows.Forms.Padding(4);
            this.rb4.Name = "rb4";
            this.rb4.Size = new System.Drawing.Size(103, 19);
            this.rb4.TabIndex = 2;
            this.rb4.Text = "人臉與密碼";
            this.rb4.UseVisualStyleBackColor = true;
            this.rb4.Visible = false;
            this.rb4.Click += new System.EventHandler(this.rb1_Click);
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.PelvobexTrans = true;
            this.rb2.Location = new System.Drawing.Point(40, 72);
            this.rb2.Margin = new System.Windows.Forms.Padding(4);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(133, 19);
            this.rb2.TabIndex = 1;
            this.rb2.Text = "人臉或刷卡拍照";
            this.rb2.UseVisualStyleBackColor = true;
            this.rb2.Click += new System.EventHandler(this.rb1_Click);
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.PelvobexTrans = true;
            this.rb1.Location = new System.Drawing.Point(40, 45);
            this.rb1.Margin = new System.Windows.Forms.Padding(4);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(58, 19);
            this.rb1.TabIndex = 0;
            this.rb1.Text = "人臉";
            this.rb1.UseVisualStyleBackColor = true;
            this.rb1.Click += new System.EventHandler(this.rb1_Click);
            // 
            // comb_card_id
            // 
            this.comb_card_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_card_id.FormattingEnabled = true;
            this.comb_card_id.PelvobexTrans = true;
            this.comb_card_id.Location = new System.Drawing.Point(59, 228);
            this.comb_card_id.Margin = new System.Windows.Forms.Padding(4);
            this.comb_card_id.Name = "comb_card_id";
            this.comb_card_id.Size = new System.Drawing.Size(160, 23);
            this.comb_card_id.TabIndex = 7;
            this.comb_card_id.SelectedIndexChanged += new System.EventHandler(this.comb_card_id_SelectedIndexChanged);
            // 
            // pelvobexLabel4
            // 
            this.pelvobexLabel4.AutoSize = true;
            this.pelvobexLabel4.ForeColor = System.Drawing.Color.Red;
            this.pelvobexLabel4.PelvobexTrans = true;
            this.pelvobexLabel4.Location = new System.Drawing.Point(56, 208);
            this.pelvobexLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel4.Name = "pelvobexLabel4";
            this.pelvobexLabel4.Size = new System.Drawing.Size(67, 15);
            this.pelvobexLabel4.TabIndex = 6;
            this.pelvobexLabel4.Text = "選擇卡號";
            // 
            // pelvobexComboBox1
            // 
            this.pelvobexComboBox1.FormattingEnabled = true;
            this.pelvobexComboBox1.PelvobexTrans = true;
            this.pelvobexComboBox1.Location = new System.Drawing.Point(416, 302);
            this.pelvobexComboBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexComboBox1.Name = "pelvobexComboBox1";
            this.pelvobexComboBox1.Size = new System.Drawing.Size(160, 23);
            this.pelvobexComboBox1.TabIndex = 5;
            this.pelvobexComboBox1.Visible = false;
            // 
            // pelvobexLabel3
            // 
            this.pelvobexLabel3.AutoSize = true;
            this.pelvobexLabel3.PelvobexTrans = true;
            this.pelvobexLabel3.Location = new System.Drawing.Point(413, 282);
            this.pelvobexLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel3.Name = "pelvobexLabel3";
            this.pelvobexLabel3.Size = new System.Drawing.Size(67, 15);
            this.pelvobexLabel3.TabIndex = 4;
            this.pelvobexLabel3.Text = "檢查臉型";
            this.pelvobexLabel3.Visible = false;
            // 
            // txt_username
            // 
            this.txt_username.Location = new System.Drawing.Point(59, 149);
            this.txt_username.Margin = new System.Windows.Forms.Padding(4);
            this.txt_username.Name = "txt_username";
            this.txt_username.Size = new System.Drawing.Size(160, 25);
            this.txt_username.TabIndex = 3;
            this.txt_username.TextChanged += new System.EventHandler(this.txt_username_TextChanged);
            // 
            // pelvobexLabel2
            // 
            this.pelvobexLabel2.AutoSize = true;
            this.pelvobexLabel2.PelvobexTrans = true;
            this.pelvobexLabel2.Location = new System.Drawing.Point(56, 129);
            this.pelvobexLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel2.Name = "pelvobexLabel2";
            this.pelvobexLabel2.Size = new System.Drawing.Size(67, 15);
            this.pelvobexLabel2.TabIndex = 2;
            this.pelvobexLabel2.Text = "自訂訊息";
            // 
            // txt_Face_UserId
            // 
            this.txt_Face_UserId.Location = new System.Drawing.Point(59, 82);
            this.txt_Face_UserId.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Face_UserId.MaxLength = 5;
            this.txt_Face_UserId.Name = "txt_Face_UserId";
            this.txt_Face_UserId.Size = new System.Drawing.Size(160, 25);
            this.txt_Face_UserId.TabIndex = 1;
            this.txt_Face_UserId.TextChanged += new System.EventHandler(this.txt_Face_UserId_TextChanged);
            this.txt_Face_UserId.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Face_UserId_Validating);
            // 
            // pelvobexLabel1
            // 
            this.pelvobexLabel1.AutoSize = true;
            this.pelvobexLabel1.ForeColor = System.Drawing.Color.Red;
            this.pelvobexLabel1.PelvobexTrans = true;
            this.pelvobexLabel1.Location = new System.Drawing.Point(56, 62);
            this.pelvobexLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel1.Name = "pelvobexLabel1";
            this.pelvobexLabel1.Size = new System.Drawing.Size(157, 15);
            this.pelvobexLabel1.TabIndex = 0;
            this.pelvobexLabel1.Text = "人臉辨識編號(0~65535)";
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch," +
    "tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(725, 0);
            this.pelvobexFunctionKey1.Margin = new System.Windows.Forms.Padding(5);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(622, 29);
            this.pelvobexFunctionKey1.TabIndex = 2;
            // 
            // pelvobexDataGridView1
            // 
            this.pelvobexDataGridView1.AllowUserToAddRows = false;
            this.pelvobexDataGridView1.AllowUserToDeleteRows = false;
            this.pelvobexDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.pelvobexDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pelvobexDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.emp_id,
            this.Column3,
            this.Column4,
            this.empcardno});
            this.pelvobexDataGridView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pelvobexDataGridView1.PelvobexTrans = true;
            this.pelvobexDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexDataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexDataGridView1.Name = "pelvobexDataGridView1";
            this.pelvobexDataGridView1.ReadOnly = true;
            this.pelvobexDataGridView1.RowHeadersWidth = 51;
            this.pelvobexDataGridView1.RowTemplate.Height = 24;
            this.pelvobexDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pelvobexDataGridView1.Size = new System.Drawing.Size(725, 753);
            this.pelvobexDataGridView1.TabIndex = 0;
            this.pelvobexDataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pelvobexDataGridView1_CellClick);
            this.pelvobexDataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.pelvobexDataGridView1_CellClick);
            this.pelvobexDataGridView1.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.pelvobexDataGridView1_RowLeave);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "emp_cname";
            this.Column1.HeaderText = "姓名";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 125;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "emp_no";
            this.Column2.HeaderText = "工號";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 125;
            // 
            // emp_id
            // 
            this.emp_id.DataPropertyName = "emp_id";
            this.emp_id.HeaderText = "emp_id";
            this.emp_id.MinimumWidth = 6;
            this.emp_id.Name = "emp_id";
            this.emp_id.ReadOnly = true;
            this.emp_id.Visible = false;
            this.emp_id.Width = 125;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Param1";
            this.Column3.HeaderText = "人臉特徵";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 120;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Param2";
            this.Column4.HeaderText = "人臉辨識編號";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 150;
            // 
            // empcardno
            // 
            this.empcardno.DataPropertyName = "empcardno";
            this.empcardno.HeaderText = "卡號";
            this.empcardno.MinimumWidth = 6;
            this.empcardno.Name = "empcardno";
            this.empcardno.ReadOnly = true;
            this.empcardno.Visible = false;
            this.empcardno.Width = 125;
            // 
            // ucEmpSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pelvobexToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ucEmpSetup";
            this.Size = new System.Drawing.Size(1347, 780);
            this.Load += new System.EventHandler(this.ucEmpSetup_Load);
            this.pelvobexToolStrip1.ResumeLayout(false);
            this.pelvobexToolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pelvobexGroupBox1.ResumeLayout(false);
            this.pelvobexGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pelvobexGroupBox2.ResumeLayout(false);
            this.pelvobexGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
