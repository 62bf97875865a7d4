/*
 * Polls every top-level TelroTix terminal for access events and stores the new ones. Start sets
 * sReceiveJob to "Y", polls once at once, then enables a 5-second timer whose ticks poll again.
 * Stop disables the timer, stops log retrieval and sets the flag back to "N". Each round pages
 * through a terminal's events from the serial kept in dicNextSerial, saves them through
 * doSavePubEvent and puts lines at the top of the list box. The serials live only in memory, so a
 * new instance starts each terminal from 0.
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
    /// 事件監控: polls the access events of every TelroTix terminal (DeployDevice rows of type
    /// TelroTix) and writes the new ones to PubEvent. Started by hand, or at once in auto mode
    /// (the AUTO argument).
    /// </summary>
    public class ucFaceMonitorTelroTix : TransferUC
    {
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;

        /// <summary>
        /// "Y" while monitoring runs; the main form then refuses to switch panels.
        /// </summary>
        public string sReceiveJob = "N";

        CDBHelper _dbHelper = new CDBHelper();
        clTelroTix objTelroTix = new clTelroTix();
        /// <summary>
        /// Keyed by DeployDevice_Id; the value is the serial the next read of that terminal starts
        /// from. A missing key means 0.
        /// </summary>
        Dictionary<string, int> dicNextSerial = new Dictionary<string, int>();
        bool bAuto = false;
        /// <summary>
        /// Set while doPoll runs, so a second call made during a round returns at once instead of
        /// reading the same events twice.
        /// </summary>
        bool bPolling = false;
        public PelvobexFunctionKey pelvobexFunctionKey1 = new PelvobexFunctionKey();
        public PelvobexListBox lsbEvent = new PelvobexListBox();
        public Timer timerPoll = new Timer();

        public ucFaceMonitorTelroTix(bool auto)
        {
            bAuto = auto;
            this.Name = "ucFaceMonitorTelroTix";
            lsbEvent.Name = "lsbEvent";
            lsbEvent.Dock = DockStyle.Fill;
            pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.Controls.Add(lsbEvent);
            this.Controls.Add(pelvobexFunctionKey1);
            // 5000 ms, so one round starts every 5 seconds while monitoring runs.
            timerPoll.Interval = 5000;
            timerPoll.Tick += new EventHandler(timerPoll_Tick);
            this.Load += new EventHandler(ucFaceMonitor_Load);
            CommMsg.SetFormFont(this);
            pelvobexFunctionKey1.ControlVisiable = "tsbCust1,tsbCust2";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", "開始監控");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", "停止監控");
            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);
            pelvobexFunctionKey1.DotsbCust2 += new EventHandler(pelvobexFunctionKey1_DotsbCust2);
            pelvobexFunctionKey1.Font = this.Font;
        }

        private void ucFaceMonitor_Load(object sender, EventArgs e)
        {
            doTransUC(this);
            if (bAuto)
            {
                // In auto mode, monitoring starts on Load exactly as if the start button had been
                // pressed.
                pelvobexFunctionKey1_DotsbCust1(this, EventArgs.Empty);
            }
        }

        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            sReceiveJob = "Y";
            // Polls once before enabling the timer, so the first results don't wait 5 seconds for
            // the first tick.
            doPoll();
            timerPoll.Enabled = true;
        }

        private void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            timerPoll.Enabled = false;
            // The timer is disabled first, so no tick can start a new round after log retrieval
            // has been told to stop.
            objTelroTix.StopGetLog();
            sReceiveJob = "N";
        }

        private void timerPoll_Tick(object sender, EventArgs e)
        {
            doPoll();
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is stopped even when disposing is false, so no tick reaches a control that
            // is being torn down.
            timerPoll.Enabled = false;
            if (disposing) timerPoll.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// One round over all terminals: each is read from the serial number after the last event
        /// seen, until it has no more.
        /// </summary>
        public void doPoll()
        {
            if (bPolling) return;
            bPolling = true;
            try
            {
                // Only devices whose dep_deploydevice_id is empty or null and whose type is
                // TelroTix are polled.
                string sSql = "select * from deploydevice where (dep_deploydevice_id='' or dep_deploydevice_id is null) and devicetype_id='TelroTix'";
                DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql);
                foreach (DataRow row in dt.Rows)
                {
                    string sID = row["DeployDevice_Id"].ToString();
                    // A terminal seen for the first time is read from serial 0.
                    int iNext = dicNextSerial.ContainsKey(sID) ? dicNextSerial[sID] : 0;
                    objTelroTix.Deploydevice_id = sID;
                    int iCount = 0;
                    do
                    {
                        // vnLicense is sent by ref as the start serial and comes back as the
                        // serial after this page. iCount comes back as the number of records read.
                        int vnLicense = iNext;
                        iCount = 0;
                        if (!objTelroTix.GetLogDataByAuto(row["DeployDeviceName"].ToString(), sID, row["DeployDevice_IP"].ToString(), row["IP_Port"].ToString(),
                            Convert.ToInt32(row["DeployDevice_No"]), row["EEContinue"].ToString(), ref vnLicense, 5, 1, "", "", ref iCount))
                        {
                            // After a failed read, a timed message with the terminal's name is
                            // shown and the loop moves to the next terminal. Pages read before the
                            // failure still advance the stored serial.
                            lsbEvent.Items.Insert(0, DateTime.Now.ToString("HH:mm:ss") + " " + row["DeployDeviceName"].ToString() + " " + clHQMSInfo.rmGlobalString.GetString("msg_Connect_Fail", clHQMSInfo.CurrentUICulture));
                            break;
                        }
                        // Each page is saved before it is shown. RecordInfoList holds only the
                        // records of the read just made.
                        doSavePubEvent(objTelroTix.RecordInfoList);
                        foreach (clPubEventTelroTix ev in objTelroTix.RecordInfoList)
                        {
                            // Inserting at index 0 keeps the newest line at the top of the list.
                            lsbEvent.Items.Insert(0, ev.EventDate.ToString("yyyy/MM/dd") + " " + ev.EventTime + " " + row["DeployDeviceName"].ToString() + " " + ev.Face_userid + " " + ev.Temperature);
                        }
                        // A page with no match sets the cursor back to 0; the monitor keeps its own.
                        if (iCount == 0 || vnLicense <= iNext) break;
                        // For example, with iNext 100, a page that reads 5 records and hands back
                        // 105 makes iNext 105, and the next page starts there. A page with 0
                        // records, or one that hands back 100 or less, ends the terminal.
                        iNext = vnLicense;
                    } while (true);
                    // Stored even after a break, so pages already read are not asked for again
                    // next round.
                    dicNextSerial[sID] = iNext;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole round, and the terminals not yet reached wait for
                // the next tick.
                lsbEvent.Items.Insert(0, ex.Message);
            }
            finally
            {
                // Cleared in finally, so polling resumes on the next tick even after an exception.
                bPolling = false;
            }
        }

        /// <summary>
        /// Writes events to PubEvent of the HAMS database, with the card linked to the terminal's
        /// user id in FaceDXPK_feature (the user id itself when none is linked). An event already
        /// there (same terminal and serial number) is skipped, and so is one whose card is in the
        /// ExcludeCard setting; with SaveHAMS N nothing is written. Returns how many were written.
        /// </summary>
        public static int doSavePubEvent(List<clPubEventTelroTix> events)
        {
            // The method is static, so it uses its own helper rather than the instance's.
            CDBHelper dbHelper = new CDBHelper();
            int iSaved = 0;
            // With saving turned off, it returns 0 before any query is made.
            if (!clHQMSInfo.pbSaveHAMS) return 0;
            foreach (clPubEventTelroTix ev in events)
            {
                DataTable dtHave = dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "select Seq from PubEvent where ReaderNo=? and Seq=?",
                    new System.Data.OleDb.OleDbParameter[] { new System.Data.OleDb.OleDbParameter("@ReaderNo", ev.Deploydevice_id), new System.Data.OleDb.OleDbParameter("@Seq", ev.Face_logid) });
                // An event whose terminal id and serial already exist in PubEvent is skipped and
                // not counted.
                if (dtHave.Rows.Count > 0) continue;
                // The terminal's user id is the card value unless a linked non-empty Card_Id is
                // found below.
                string sCard = ev.Face_userid;
                DataTable dtFace = dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text,
                    "select Card_Id from FaceDXPK_feature where Face_UserId=?", new System.Data.OleDb.OleDbParameter[] { new System.Data.OleDb.OleDbParameter("@Face_UserId", ev.Face_userid) });
                if (dtFace.Rows.Count > 0 && dtFace.Rows[0]["Card_Id"].ToString().Length > 0)
                {
                    sCard = dtFace.Rows[0]["Card_Id"].ToString();
                }
                // The exclusion is checked against the resolved value, so a user id used as a
                // fallback card can be excluded too.
                if (clHQMSInfo.IsExcludedCard(sCard)) continue;
                List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
                parms.Add(new KeyValuePair<string, object>("@MachineType", "TelroTix"));
                parms.Add(new KeyValuePair<string, object>("@EventDate", ev.EventDate.ToString("yyyy/MM/dd")));
                parms.Add(new KeyValuePair<string, object>("@EventTime", ev.EventTime));
                parms.Add(new KeyValuePair<string, object>("@EventCode", ev.EventCode));
                parms.Add(new KeyValuePair<string, object>("@EventCard", sCard));
                // A null shift or temperature is written as an empty string.
                parms.Add(new KeyValuePair<string, object>("@EventShift", ev.EventShift ?? ""));
                parms.Add(new KeyValuePair<string, object>("@ReaderNo", ev.Deploydevice_id));
                parms.Add(new KeyValuePair<string, object>("@Seq", ev.Face_logid));
                parms.Add(new KeyValuePair<string, object>("@Temperature", ev.Temperature ?? ""));
                // Adds the count that ExecuteNonQuery returns, so skipped events add nothing to
                // the result.
                iSaved += dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text,
                    "insert into PubEvent (MachineType,EventDate,EventTime,EventCode,EventCard,EventShift,ReaderNo,Seq,Temperature) values (@MachineType,@EventDate,@EventTime,@EventCode,@EventCard,@EventShift,@ReaderNo,@Seq,@Temperature)", "", parms);
            }
            return iSaved;
        }
    }
}
