/*
 * Lets the user list, add, edit and delete rows of ScheduleAuto. doLoadData binds the grid to the
 * table, and selecting a row copies its id, date, time and weekday flags into the editors and into
 * sScheduleId. That id is the state shared by the buttons: empty means 存檔 inserts a new row,
 * otherwise it updates that row, and 刪除 removes it. 新增 empties it so that the next save inserts.
 * After a save the grid is reloaded and the saved row selected again.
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
    /// 排程設定: the automatic schedules of table ScheduleAuto (created at start by
    /// frmMainBrilaLor): start date and time, the weekdays W1 (Monday) to W7 (Sunday) as "1"/"0",
    /// and the action, the event monitor that the program runs with the AUTO argument.
    /// </summary>
    public class frmSchedSetupEY : TransferForm
    {
        private CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Empty when no schedule is selected; set by the selection handler, emptied by add and
        /// delete, and given the new id by an insert.
        /// </summary>
        private string sScheduleId = "";
        private PelvobexFunctionKey pelvobexFunctionKey1;
        private PelvobexDataGridView dgvSchedule;
        private DateTimePicker dt_startdate;
        private DateTimePicker dt_starttime;
        private PelvobexComboBox comb_action;
        /// <summary>
        /// Box i stands for column W(i+1), so index 0 is W1 (週一) and index 6 is W7 (週日).
        /// </summary>
        private PelvobexCheckBox[] ckWeek = new PelvobexCheckBox[7];

        public frmSchedSetupEY()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it wires events on pelvobexFunctionKey1,
            // which that method creates.
            bindPelvobexFunction();
        }

        private void InitializeComponent()
        {
            this.pelvobexFunctionKey1 = new PelvobexFunctionKey();
            this.dgvSchedule = new PelvobexDataGridView();
            this.dt_startdate = new DateTimePicker();
            this.dt_starttime = new DateTimePicker();
            this.comb_action = new PelvobexComboBox();
            this.SuspendLayout();
            this.pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.dgvSchedule.AllowUserToAddRows = false;
            this.dgvSchedule.ReadOnly = true;
            this.dgvSchedule.MultiSelect = false;
            this.dgvSchedule.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSchedule.Name = "dgvSchedule";
            this.dgvSchedule.SetBounds(10, 40, 480, 300);
            this.dgvSchedule.SelectionChanged += new EventHandler(this.dgvSchedule_SelectionChanged);
            this.dt_startdate.CustomFormat = "yyyy/MM/dd";
            this.dt_startdate.Format = DateTimePickerFormat.Custom;
            this.dt_startdate.Name = "dt_startdate";
            this.dt_startdate.SetBounds(500, 40, 160, 22);
            this.dt_starttime.CustomFormat = "HH:mm";
            this.dt_starttime.Format = DateTimePickerFormat.Custom;
            this.dt_starttime.ShowUpDown = true;
            this.dt_starttime.Name = "dt_starttime";
            this.dt_starttime.SetBounds(500, 70, 160, 22);
            this.comb_action.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comb_action.Name = "comb_action";
            this.comb_action.Items.Add(LanguageTransDic.doTryGet("frmMainBrilaLor_pelvobexToolStrip1_tsb06") ?? "事件監控");
            this.comb_action.SelectedIndex = 0;
            this.comb_action.SetBounds(500, 100, 160, 22);
            string[] sDays = { "週一", "週二", "週三", "週四", "週五", "週六", "週日" };
            for (int i = 0; i < 7; i++)
            {
                ckWeek[i] = new PelvobexCheckBox();
                ckWeek[i].Name = "ckW" + (i + 1);
                ckWeek[i].Text = sDays[i];
                ckWeek[i].SetBounds(500 + (i % 2) * 80, 130 + (i / 2) * 25, 80, 22);
                this.Controls.Add(ckWeek[i]);
            }
            this.ClientSize = new Size(680, 360);
            this.Controls.AddRange(new Control[] { this.dgvSchedule, this.dt_startdate, this.dt_starttime, this.comb_action, this.pelvobexFunctionKey1 });
            this.Name = "frmSchedSetupEY";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "排程設定";
            this.Load += new EventHandler(this.frmSchedSetup_Load);
            this.ResumeLayout(false);
        }

        private void bindPelvobexFunction()
        {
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
            LanguageTransDic.doTransColumns(this, dgvSchedule, "AutoStartDate", "AutoStartTime", "W1", "W2", "W3", "W4", "W5", "W6", "W7", "LastRunDate", "LastRunResult");
            doLoadData();
        }

        private void doLoadData()
        {
            // The DefaultView is bound, so each grid row's DataBoundItem is a DataRowView; the
            // selection handler relies on this.
            dgvSchedule.DataSource = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select ScheduleAuto_Id,AutoStartDate,AutoStartTime,ActionType,W1,W2,W3,W4,W5,W6,W7,LastRunDate,LastRunResult from ScheduleAuto order by ScheduleAuto_Id").DefaultView;
        }

        private void dgvSchedule_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or has no current cell.
            if (dgvSchedule.CurrentRow == null) return;
            DataRow dr = ((DataRowView)dgvSchedule.CurrentRow.DataBoundItem).Row;
            sScheduleId = dr["ScheduleAuto_Id"].ToString();
            DateTime dt;
            // A value that does not parse leaves the picker showing the previously selected row's
            // value.
            if (DateTime.TryParse(dr["AutoStartDate"].ToString(), out dt)) dt_startdate.Value = dt;
            if (DateTime.TryParse(dr["AutoStartTime"].ToString(), out dt)) dt_starttime.Value = dt;
            // Any flag other than the string "1", including "0", empty or DBNull, leaves the box
            // unchecked.
            for (int i = 0; i < 7; i++)
                ckWeek[i].Checked = dr["W" + (i + 1)].ToString() == "1";
        }

        private void pelvobexFunctionKey1_DotsbAdd(object sender, EventArgs e)
        {
            // The id is emptied after ClearSelection, so a SelectionChanged raised by the clear
            // cannot put it back. Date, time and action keep their values as the starting point
            // for the new schedule.
            dgvSchedule.ClearSelection();
            sScheduleId = "";
            foreach (PelvobexCheckBox ck in ckWeek) ck.Checked = false;
        }

        /// <summary>
        /// Inserts a new schedule (the next 10-digit ScheduleAuto_Id) or updates the selected one.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbSave(object sender, EventArgs e)
        {
            bool bNew = sScheduleId.Length == 0;
            if (bNew)
            {
                // The max is null or DBNull on an empty table, which yields id 1.
                object oo = _dbHelper.ExecuteScalar(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "select max(CLng(ScheduleAuto_Id)) from ScheduleAuto");
                // The new id is the current maximum plus one, padded to ten digits: a maximum of
                // 41 gives "0000000042", and an empty table gives "0000000001".
                sScheduleId = string.Format("{0:0000000000}", (oo == null || oo is DBNull ? 0 : Convert.ToInt32(oo)) + 1);
            }
            List<KeyValuePair<string, object>> lstPara = new List<KeyValuePair<string, object>>();
            lstPara.Add(new KeyValuePair<string, object>("@AutoStartDate", dt_startdate.Value.ToString("yyyy/MM/dd")));
            lstPara.Add(new KeyValuePair<string, object>("@AutoStartTime", dt_starttime.Value.ToString("HH:mm")));
            // ActionType is the 1-based position in the action list; with its single item this is
            // "1".
            lstPara.Add(new KeyValuePair<string, object>("@ActionType", (comb_action.SelectedIndex + 1).ToString()));
            for (int i = 0; i < 7; i++)
                lstPara.Add(new KeyValuePair<string, object>("@W" + (i + 1), ckWeek[i].Checked ? "1" : "0"));
            lstPara.Add(new KeyValuePair<string, object>("@AutoFunction", "AUTO"));
            lstPara.Add(new KeyValuePair<string, object>("@ModifyMan", Environment.UserName));
            lstPara.Add(new KeyValuePair<string, object>("@ModifyDate", DateTime.Now.ToString("yyyy/MM/dd")));
            lstPara.Add(new KeyValuePair<string, object>("@ModifyTime", DateTime.Now.ToString("HH:mm:ss")));
            // Added last so that the list follows the placeholder order of both statements, where
            // the update uses it only in its where clause.
            lstPara.Add(new KeyValuePair<string, object>("@ScheduleAuto_Id", sScheduleId));
            string sql = bNew
                ? "insert into ScheduleAuto (AutoStartDate,AutoStartTime,ActionType,W1,W2,W3,W4,W5,W6,W7,AutoFunction,ModifyMan,ModifyDate,ModifyTime,ScheduleAuto_Id) values (@AutoStartDate,@AutoStartTime,@ActionType,@W1,@W2,@W3,@W4,@W5,@W6,@W7,@AutoFunction,@ModifyMan,@ModifyDate,@ModifyTime,@ScheduleAuto_Id)"
                : "update ScheduleAuto set AutoStartDate=@AutoStartDate,AutoStartTime=@AutoStartTime,ActionType=@ActionType,W1=@W1,W2=@W2,W3=@W3,W4=@W4,W5=@W5,W6=@W6,W7=@W7,AutoFunction=@AutoFunction,ModifyMan=@ModifyMan,ModifyDate=@ModifyDate,ModifyTime=@ModifyTime where ScheduleAuto_Id=@ScheduleAuto_Id";
            // Success needs at least one affected row; updating an id that no longer exists
            // affects none and reports a failed save.
            bool bOK = _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql, "", lstPara) > 0;
            // The id is copied because the reload can raise SelectionChanged, which overwrites
            // sScheduleId.
            string sKeep = sScheduleId;
            doLoadData();
            // Setting CurrentCell raises SelectionChanged again, so the editors and sScheduleId
            // follow the saved row.
            foreach (DataGridViewRow row in dgvSchedule.Rows)
                if (row.Cells["ScheduleAuto_Id"].Value.ToString() == sKeep) dgvSchedule.CurrentCell = row.Cells["AutoStartDate"];
            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString(bOK ? "msg_saveok" : "msg_savefail", clHQMSInfo.CurrentUICulture));
        }

        private void pelvobexFunctionKey1_DotsbDelete(object sender, EventArgs e)
        {
            // Nothing happens while no schedule is selected.
            if (sScheduleId.Length == 0) return;
            if (MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture),
                clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            List<KeyValuePair<string, object>> lstPara = new List<KeyValuePair<string, object>>();
            lstPara.Add(new KeyValuePair<string, object>("@ScheduleAuto_Id", sScheduleId));
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "delete from ScheduleAuto where ScheduleAuto_Id=@ScheduleAuto_Id", "", lstPara);
            // Emptied before the reload so the deleted id is not kept as the current schedule.
            sScheduleId = "";
            doLoadData();
        }

        private void pelvobexFunctionKey1_DotsbExit(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
