/*
 * Maintains the ScheduleAuto table. The grid lists all rows, and entering a row copies its start
 * date, start time and the seven W1 to W7 flags into the pickers and check boxes below. Add
 * inserts a new row from those editors with a generated key, Save writes them over the selected
 * row, and Delete removes the selected row; each insert, update or delete reloads the whole grid
 * from the database. Check box i, counting from zero, pairs with column W(i+1), both when a row is
 * read and when it is saved.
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
    /// 排程設定: the automatic runs of the event monitor (the AUTO argument) kept in ScheduleAuto:
    /// a start date and time and the weekdays it repeats on.
    /// </summary>
    public class frmSchedSetupDXPK : TransferForm
    {
        CDBHelper _dbHelper = new CDBHelper();
        public PelvobexFunctionKey pelvobexFunctionKey1 = new PelvobexFunctionKey();
        public PelvobexDataGridView dgvSchedule = new PelvobexDataGridView();
        public DateTimePicker dtStartDate = new DateTimePicker();
        public DateTimePicker dtStartTime = new DateTimePicker();
        /// <summary>
        /// Index 0 maps to column W1 and index 6 to W7; the same index drives the labels, the names
        /// ckW1 to ckW7 and the saved parameters.
        /// </summary>
        public PelvobexCheckBox[] ckWeek = new PelvobexCheckBox[7];

        public frmSchedSetupDXPK()
        {
            this.Name = "frmSchedSetupDXPK";
            this.Size = new System.Drawing.Size(720, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            dgvSchedule.Name = "dgvSchedule";
            dgvSchedule.Dock = DockStyle.Fill;
            // Editing happens only through the controls below the grid, which the RowEnter handler
            // fills.
            dgvSchedule.ReadOnly = true;
            dgvSchedule.AllowUserToAddRows = false;
            dgvSchedule.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSchedule.MultiSelect = false;
            dgvSchedule.RowEnter += new DataGridViewCellEventHandler(dgvSchedule_RowEnter);
            FlowLayoutPanel pnlEdit = new FlowLayoutPanel();
            pnlEdit.Dock = DockStyle.Bottom;
            pnlEdit.Height = 36;
            dtStartDate.Name = "dtStartDate";
            dtStartDate.Format = DateTimePickerFormat.Custom;
            dtStartDate.CustomFormat = "yyyy/MM/dd";
            dtStartDate.Width = 110;
            dtStartTime.Name = "dtStartTime";
            dtStartTime.Format = DateTimePickerFormat.Custom;
            dtStartTime.CustomFormat = "HH:mm";
            // ShowUpDown gives the time picker a spinner instead of a calendar drop-down; its
            // format keeps hours and minutes only.
            dtStartTime.ShowUpDown = true;
            dtStartTime.Width = 70;
            pnlEdit.Controls.Add(dtStartDate);
            pnlEdit.Controls.Add(dtStartTime);
            // Seven labels in the same order as the check boxes, so the first label sits on the
            // box saved as W1.
            string[] sWeek = { "一", "二", "三", "四", "五", "六", "日" };
            for (int i = 0; i < 7; i++)
            {
                ckWeek[i] = new PelvobexCheckBox();
                ckWeek[i].Name = "ckW" + (i + 1);
                ckWeek[i].Text = sWeek[i];
                ckWeek[i].AutoSize = true;
                pnlEdit.Controls.Add(ckWeek[i]);
            }
            pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            pelvobexFunctionKey1.Dock = DockStyle.Top;
            // The grid goes in first so it is docked last and fills the space left between the top
            // key bar and the bottom edit panel.
            this.Controls.Add(dgvSchedule);
            this.Controls.Add(pnlEdit);
            this.Controls.Add(pelvobexFunctionKey1);
            this.Load += new EventHandler(frmSchedSetup_Load);
            CommMsg.SetFormFont(this);
            pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbSave,tsbDelete,tsbExit";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.DotsbAdd += new EventHandler(pelvobexFunctionKey1_DotsbAdd);
            pelvobexFunctionKey1.DotsbSave += new EventHandler(pelvobexFunctionKey1_DotsbSave);
            pelvobexFunctionKey1.DotsbDelete += new EventHandler(pelvobexFunctionKey1_DotsbDelete);
            pelvobexFunctionKey1.DotsbExit += new EventHandler(pelvobexFunctionKey1_DotsbExit);
            pelvobexFunctionKey1.Font = this.Font;
        }

        private void frmSchedSetup_Load(object sender, EventArgs e)
        {
            doTransForm(this);
            // Names the grid columns to translate; they match the fields returned by loadData's
            // query.
            LanguageTransDic.doTransColumns(this, dgvSchedule, "AutoStartDate", "AutoStartTime", "W1", "W2", "W3", "W4", "W5", "W6", "W7", "LastRunDate", "LastRunResult");
            this.Text = clHQMSInfo.rmGlobalString.GetString("msg_schedule_set", clHQMSInfo.CurrentUICulture);
            loadData();
        }

        private void loadData()
        {
            // ScheduleAuto_Id is bound along with the shown fields because CurrentKey reads it
            // from the current row.
            dgvSchedule.DataSource = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select ScheduleAuto_Id, AutoStartDate, AutoStartTime, W1, W2, W3, W4, W5, W6, W7, LastRunDate, LastRunResult from ScheduleAuto order by ScheduleAuto_Id").DefaultView;
        }

        private string CurrentKey()
        {
            // An empty string stands for no selected row, and Save and Delete both return early on
            // it.
            if (dgvSchedule.CurrentRow == null) return "";
            return dgvSchedule.CurrentRow.Cells["ScheduleAuto_Id"].Value.ToString();
        }

        private void dgvSchedule_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvSchedule.Rows[e.RowIndex];
            DateTime dt;
            // A cell that does not parse, such as an empty value, leaves the picker showing what
            // it held before, so the editors can then mix values from two rows.
            if (DateTime.TryParse(row.Cells["AutoStartDate"].Value.ToString(), out dt)) dtStartDate.Value = dt;
            if (DateTime.TryParse(row.Cells["AutoStartTime"].Value.ToString(), out dt)) dtStartTime.Value = dt;
            // Only the text "1" ticks a box; "0", empty text or anything else clears it.
            for (int i = 0; i < 7; i++) ckWeek[i].Checked = row.Cells["W" + (i + 1)].Value.ToString() == "1";
        }

        /// <summary>
        /// Adds a schedule from the date, time and weekdays chosen below the list.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbAdd(object sender, EventArgs e)
        {
            // The empty key tells doSave to insert instead of update.
            doSave("");
        }

        /// <summary>
        /// Saves the chosen date, time and weekdays into the selected schedule.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbSave(object sender, EventArgs e)
        {
            string sKey = CurrentKey();
            // Without a selected row, nothing is saved and no message is shown.
            if (sKey.Length > 0) doSave(sKey);
        }

        /// <summary>
        /// Builds one parameter list for both statements: an empty sKey inserts a new row, and any
        /// other value updates the row with that key. Values are written as text, e.g. a time
        /// picker at half past eight in the evening is stored as "20:30", and a ticked third box is
        /// stored as W3 = "1".
        /// </summary>
        private void doSave(string sKey)
        {
            // Parameters are added in the same order as their placeholders appear in each
            // statement. That order matters should the helper bind them by position, as OleDb
            // does, so new parameters must be added in step with the SQL.
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            parms.Add(new KeyValuePair<string, object>("@AutoStartDate", dtStartDate.Value.ToString("yyyy/MM/dd")));
            parms.Add(new KeyValuePair<string, object>("@AutoStartTime", dtStartTime.Value.ToString("HH:mm")));
            for (int i = 0; i < 7; i++) parms.Add(new KeyValuePair<string, object>("@W" + (i + 1), ckWeek[i].Checked ? "1" : "0"));
            parms.Add(new KeyValuePair<string, object>("@ModifyDate", DateTime.Now.ToString("yyyy/MM/dd")));
            // ModifyDate and ModifyTime record when the row was last written, on both insert and
            // update.
            parms.Add(new KeyValuePair<string, object>("@ModifyTime", DateTime.Now.ToString("HH:mm:ss")));
            string sql;
            if (sKey.Length == 0)
            {
                sql = "insert into ScheduleAuto (AutoStartDate,AutoStartTime,W1,W2,W3,W4,W5,W6,W7,ModifyDate,ModifyTime,ActionType,AutoFunction,ScheduleAuto_Id) values (@AutoStartDate,@AutoStartTime,@W1,@W2,@W3,@W4,@W5,@W6,@W7,@ModifyDate,@ModifyTime,@ActionType,@AutoFunction,@ScheduleAuto_Id)";
                // ActionType, AutoFunction and the key are set only on insert; an update leaves
                // them, together with LastRunDate and LastRunResult, as they are.
                parms.Add(new KeyValuePair<string, object>("@ActionType", "1"));
                parms.Add(new KeyValuePair<string, object>("@AutoFunction", "AUTO"));
                parms.Add(new KeyValuePair<string, object>("@ScheduleAuto_Id", clGenPkey.doGenKey("ScheduleAuto_Id", "ScheduleAuto")));
            }
            else
            {
                sql = "update ScheduleAuto set AutoStartDate=@AutoStartDate,AutoStartTime=@AutoStartTime,W1=@W1,W2=@W2,W3=@W3,W4=@W4,W5=@W5,W6=@W6,W7=@W7,ModifyDate=@ModifyDate,ModifyTime=@ModifyTime where ScheduleAuto_Id=@ScheduleAuto_Id";
                parms.Add(new KeyValuePair<string, object>("@ScheduleAuto_Id", sKey));
            }
            int iResult = _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql, "", parms);
            // Any affected-row count above zero counts as saved; the grid is reloaded either way.
            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString(iResult > 0 ? "msg_saveok" : "msg_savefail", clHQMSInfo.CurrentUICulture));
            loadData();
        }

        private void pelvobexFunctionKey1_DotsbDelete(object sender, EventArgs e)
        {
            string sKey = CurrentKey();
            if (sKey.Length == 0) return;
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            parms.Add(new KeyValuePair<string, object>("@ScheduleAuto_Id", sKey));
            // The row is deleted at once, with no confirmation prompt.
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "delete from ScheduleAuto where ScheduleAuto_Id=@ScheduleAuto_Id", "", parms);
            loadData();
        }

        private void pelvobexFunctionKey1_DotsbExit(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
