/*
 * Watches selected terminals and readers for new punch records while receiving. The checked list
 * and lstDevice are filled together, so index i in one is device i in the other. Starting runs one
 * poll at once and then lets a timer repeat it. Each poll hands every checked device to the parent
 * with doAddEvent as the callback. The parent calls doAddEvent for each record; it prepends the
 * record to the grid and may store it. Stop turns the timer off, and a poll in progress does not
 * turn it back on.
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
    /// 事件監控: while receiving, polls the new punch records of the checked BrilaLor terminals and
    /// readers through the main form (clBrilaLor.GetdDeviceLog), lists them and writes them to
    /// PubEvent of the HAMS database, with the card of the user from FaceEY_feature (the user id
    /// when none is linked), as ucFaceMonitorTelroTix does: ReaderNo is a terminal's DeployDevice_Id,
    /// and "R" with its FaceReader_Pkey for a reader, as both are numbered from 0000000001. Built
    /// with true (the AUTO start) it checks every device and starts receiving at once. sReceiveJob
    /// is "Y" while receiving.
    /// </summary>
    public class ucFaceMonitorBrilaLor : TransferUC
    {
        /// <summary>
        /// Called with "C_GetLog", the device id and an object[] of the device info and the record
        /// callback. The returned string is not used here.
        /// </summary>
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;
        public string sReceiveJob = "";

        private bool bAuto = false;
        private CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// Terminal rows come first and reader rows after, from two different tables. doPoll tells
        /// them apart by the FaceReader_Pkey column.
        /// </summary>
        private List<DataRow> lstDevice = new List<DataRow>();
        private DataTable dtEvent = new DataTable();
        /// <summary>
        /// Reloaded at the start of every poll, so cards linked since the last pass are used.
        /// </summary>
        private DataTable dtFeature = null;
        private PelvobexFunctionKey pelvobexFunctionKey1;
        private PelvobexCheckedListBox clbDevice;
        private PelvobexDataGridView dgvEvent;
        private PelvobexLabel lblStatus;
        private Timer timerPoll;

        public ucFaceMonitorBrilaLor(bool auto)
        {
            bAuto = auto;
            InitializeComponent();
            bindPelvobexFunction();
        }

        private void InitializeComponent()
        {
            this.pelvobexFunctionKey1 = new PelvobexFunctionKey();
            this.clbDevice = new PelvobexCheckedListBox();
            this.dgvEvent = new PelvobexDataGridView();
            this.lblStatus = new PelvobexLabel();
            this.timerPoll = new Timer();
            this.SuspendLayout();
            this.pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.clbDevice.CheckOnClick = true;
            this.clbDevice.Dock = DockStyle.Left;
            this.clbDevice.Name = "clbDevice";
            this.clbDevice.Width = 260;
            this.dgvEvent.AllowUserToAddRows = false;
            this.dgvEvent.ReadOnly = true;
            this.dgvEvent.Dock = DockStyle.Fill;
            this.dgvEvent.Name = "dgvEvent";
            this.lblStatus.Dock = DockStyle.Bottom;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "";
            this.timerPoll.Interval = 10000;
            this.timerPoll.Tick += new EventHandler(this.timerPoll_Tick);
            this.Controls.Add(this.dgvEvent);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.clbDevice);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Name = "ucFaceMonitorBrilaLor";
            this.Size = new Size(900, 600);
            this.Load += new EventHandler(this.ucFaceMonitor_Load);
            this.ResumeLayout(false);
        }

        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            pelvobexFunctionKey1.ControlVisiable = "tsbCust1,tsbCust2";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", "開始接收");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", "停止接收");
            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);
            pelvobexFunctionKey1.DotsbCust2 += new EventHandler(pelvobexFunctionKey1_DotsbCust2);
            pelvobexFunctionKey1.Font = this.Font;
        }

        private void ucFaceMonitor_Load(object sender, EventArgs e)
        {
            doTransUC(this);
            LanguageTransDic.doTransColumns(this, dgvEvent, "EventDate", "EventTime", "Face_userid", "EventCard", "EventCode", "InOut");
            // Every column holds a string; the grid shows the records newest first.
            dtEvent = new DataTable();
            foreach (string col in new[] { "Deploydevice_id", "EventDate", "EventTime", "Face_userid", "EventCard", "EventCode", "InOut" })
                dtEvent.Columns.Add(col);
            dgvEvent.DataSource = dtEvent;

            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text,
                "select * from DeployDevice where dep_deploydevice_id='' and devicetype_id='BrilaLor'");
            DataTable dtReader = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                "select * from FaceReader where ReaderType_Id='BrilaLor' order by FaceReader_No");
            lstDevice.Clear();
            clbDevice.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                lstDevice.Add(dr);
                // Each item starts checked only for the auto start.
                clbDevice.Items.Add(dr["DeployDeviceName"].ToString(), bAuto);
            }
            foreach (DataRow dr in dtReader.Rows)
            {
                lstDevice.Add(dr);
                clbDevice.Items.Add(dr["FaceReader_Name"].ToString(), bAuto);
            }
            // Auto start needs at least one device; otherwise doStart would show its no-device
            // message.
            if (bAuto && clbDevice.Items.Count > 0) doStart();
        }

        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            doStart();
        }

        private void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            // Clearing sReceiveJob keeps a poll in progress from enabling the timer again when it
            // ends.
            timerPoll.Enabled = false;
            sReceiveJob = "";
            lblStatus.Text = clHQMSInfo.rmGlobalString.GetString("msg_finishreceivejob", clHQMSInfo.CurrentUICulture);
        }

        private void doStart()
        {
            if (clbDevice.CheckedIndices.Count == 0)
            {
                MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("reader_unselectdevice", clHQMSInfo.CurrentUICulture));
                return;
            }
            sReceiveJob = "Y";
            lblStatus.Text = clHQMSInfo.rmGlobalString.GetString("msg_jobRun", clHQMSInfo.CurrentUICulture);
            // Polls once at once instead of waiting for the first tick.
            doPoll();
            timerPoll.Enabled = true;
        }

        private void timerPoll_Tick(object sender, EventArgs e)
        {
            doPoll();
        }

        /// <summary>One pass over the checked devices: their new records are added to the list.</summary>
        private void doPoll()
        {
            // Without a subscriber nothing is fetched and the timer state is left as it is.
            if (d_callbacktoparent == null) return;
            // Turned off so a tick cannot start a second pass while Application.DoEvents below
            // processes messages.
            timerPoll.Enabled = false;
            dtFeature = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "select Face_UserId, Card_Id from FaceEY_feature");
            clBrilaLor.dg_callbackpubevent handler = new clBrilaLor.dg_callbackpubevent(doAddEvent);
            foreach (int i in clbDevice.CheckedIndices)
            {
                clFaceDeviceInfo dev = ucDeviceSetupBrilaLor.doGetDeviceInfo(lstDevice[i]);
                // The id passed to the parent for a reader starts with "R", so readers and
                // terminals cannot collide.
                if (lstDevice[i].Table.Columns.Contains("FaceReader_Pkey")) dev.HamsDeploydevice_id = "R" + dev.HamsDeploydevice_id;
                d_callbacktoparent("C_GetLog", dev.HamsDeploydevice_id, new object[] { dev, handler });
                // Keeps the screen responsive between devices.
                Application.DoEvents();
            }
            lblStatus.Text = clHQMSInfo.rmGlobalString.GetString("msg_records", clHQMSInfo.CurrentUICulture) + ": " + dtEvent.Rows.Count;
            timerPoll.Enabled = sReceiveJob == "Y";
        }

        private string doAddEvent(clPubEventBrilaLor cevent)
        {
            // A matching feature row replaces the card; otherwise EventCard stays as the record
            // delivered it.
            DataRow[] rs = dtFeature.Select("Face_UserId='" + cevent.Face_userid.Replace("'", "''") + "'");
            if (rs.Length > 0) cevent.EventCard = rs[0]["Card_Id"].ToString();
            // Inserting at index 0 keeps the newest record on top.
            dtEvent.Rows.InsertAt(dtEvent.NewRow(), 0);
            DataRow dr = dtEvent.Rows[0];
            dr["Deploydevice_id"] = cevent.Deploydevice_id;
            dr["EventDate"] = cevent.EventDate.ToString("yyyy/MM/dd");
            dr["EventTime"] = cevent.EventTime;
            dr["Face_userid"] = cevent.Face_userid;
            dr["EventCard"] = cevent.EventCard;
            dr["EventCode"] = cevent.EventCode;
            dr["InOut"] = cevent.InOut;
            // The event goes to HAMS unless SaveHAMS is N or its card is in ExcludeCard.
            string sCard = cevent.EventCard.Length > 0 ? cevent.EventCard : cevent.Face_userid;
            if (!clHQMSInfo.pbSaveHAMS || clHQMSInfo.IsExcludedCard(sCard)) return "";
            try
            {
                List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
                parms.Add(new KeyValuePair<string, object>("@MachineType", "BrilaLor"));
                parms.Add(new KeyValuePair<string, object>("@EventDate", cevent.EventDate.ToString("yyyy/MM/dd")));
                parms.Add(new KeyValuePair<string, object>("@EventTime", cevent.EventTime));
                parms.Add(new KeyValuePair<string, object>("@EventCode", cevent.EventCode));
                // sCard is the linked card, or the user id when no card is linked. A user 15 with
                // no card is stored as 15.
                parms.Add(new KeyValuePair<string, object>("@EventCard", sCard));
                parms.Add(new KeyValuePair<string, object>("@ReaderNo", cevent.Deploydevice_id));
                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text,
                    "insert into PubEvent (MachineType,EventDate,EventTime,EventCode,EventCard,ReaderNo) values (@MachineType,@EventDate,@EventTime,@EventCode,@EventCard,@ReaderNo)", "", parms);
            }
            catch (Exception ex)
            {
                // A failed insert is only written to the console; the record stays in the grid.
                Console.WriteLine("ucFaceMonitorBrilaLor-" + ex.Message);
            }
            return "";
        }

        protected override void Dispose(bool disposing)
        {
            // Stops the timer together with the control so no tick runs after disposal.
            if (disposing) timerPoll.Dispose();
            base.Dispose(disposing);
        }
    }
}
