/*
 * Shows the top-level TelroTix rows of deploydevice and offers add, edit, delete, event download
 * and clock setting for the selected one. Add and Edit open the setup dialog and reload the list
 * however it closes. Delete removes the device row, door rows keyed by its id and its
 * AuthGroupDoors rows. The download loop pulls pages through clTelroTix, saves each page with
 * ucFaceMonitorTelroTix.doSavePubEvent, and keeps IsReceiveLog true until it ends. Download and
 * clock setting each add a line at the top of the log list and raise d_callbacktoparent with the
 * result message.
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
    /// 卡機設定: the TelroTix terminals of HAMS (DeployDevice rows of type TelroTix). Add and edit
    /// go through frmFaceSetupTelroTix; delete also drops the device's door and access-group
    /// doors; the terminal's events are received into PubEvent and its clock set to this PC.
    /// </summary>
    public class ucDeviceSetupTelroTix : TransferUC
    {
        public delegate string dg_callbacktoparent(string socx_command, string sdeviceSN, object oData);
        public event dg_callbacktoparent d_callbacktoparent;
        public event dg_callbacktoparent d_callbackread;
        public event dg_callbacktoparent d_callbacksetup;

        /// <summary>
        /// True while events are being received from a terminal.
        /// </summary>
        public bool IsReceiveLog
        {
            get { return _isReceiveLog; }
        }
        /// <summary>
        /// Set and cleared only by the download handler, whose finally block clears it even if the
        /// download throws.
        /// </summary>
        private bool _isReceiveLog = false;

        CDBHelper _dbHelper = new CDBHelper();
        /// <summary>
        /// One clTelroTix serves both the download and clock handlers; the download sets its
        /// Deploydevice_id and reads its RecordInfoList after each page.
        /// </summary>
        clTelroTix objTelroTix = new clTelroTix();
        public PelvobexFunctionKey pelvobexFunctionKey1 = new PelvobexFunctionKey();
        public PelvobexDataGridView dgvDevice = new PelvobexDataGridView();
        public PelvobexListBox lsbLog = new PelvobexListBox();

        public ucDeviceSetupTelroTix()
        {
            this.Name = "ucDeviceSetup";
            dgvDevice.Name = "dgvDevice";
            dgvDevice.Dock = DockStyle.Fill;
            dgvDevice.ReadOnly = true;
            dgvDevice.AllowUserToAddRows = false;
            dgvDevice.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lsbLog.Name = "lsbLog";
            lsbLog.Dock = DockStyle.Bottom;
            lsbLog.Height = 120;
            pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.Controls.Add(dgvDevice);
            this.Controls.Add(lsbLog);
            this.Controls.Add(pelvobexFunctionKey1);
            this.Load += new EventHandler(ucDeviceSetup_Load);
            bindPelvobexFunction();
        }

        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbCust1,tsbCust2";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", "接收記錄");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", "校時");
            pelvobexFunctionKey1.DotsbAdd += new EventHandler(pelvobexFunctionKey1_DotsbAdd);
            pelvobexFunctionKey1.DotsbEdit += new EventHandler(pelvobexFunctionKey1_DotsbEdit);
            pelvobexFunctionKey1.DotsbDelete += new EventHandler(pelvobexFunctionKey1_DotsbDelete);
            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);
            pelvobexFunctionKey1.DotsbCust2 += new EventHandler(pelvobexFunctionKey1_DotsbCust2);
            pelvobexFunctionKey1.Font = this.Font;
        }

        private void ucDeviceSetup_Load(object sender, EventArgs e)
        {
            doTransUC(this);
            LanguageTransDic.doTransColumns(this, dgvDevice, "DeployDevice_No", "DeployDeviceName", "DeployDevice_IP", "IP_Port");
            GetDeployDeviceList();
        }

        private void GetDeployDeviceList()
        {
            // Lists only rows of type TelroTix whose dep_deploydevice_id is empty or null.
            // EEContinue is fetched for the clTelroTix calls, though it is not among the
            // translated columns.
            string sSql = "select DeployDevice_Id, DeployDevice_No, DeployDeviceName, DeployDevice_IP, IP_Port, EEContinue from deploydevice where (dep_deploydevice_id='' or dep_deploydevice_id is null) and devicetype_id='TelroTix' order by DeployDevice_Id";
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sSql);
            dgvDevice.DataSource = dt.DefaultView;
        }

        private DataRowView CurrentDevice()
        {
            if (dgvDevice.CurrentRow == null) return null;
            // The bound DataRowView lets handlers read fields by name, including EEContinue; null
            // means no row is selected.
            return dgvDevice.CurrentRow.DataBoundItem as DataRowView;
        }

        private void pelvobexFunctionKey1_DotsbAdd(object sender, EventArgs e)
        {
            frmFaceSetupTelroTix dlg = new frmFaceSetupTelroTix();
            dlg.ShowDialog();
            // The list is reloaded whatever the dialog returns.
            GetDeployDeviceList();
        }

        private void pelvobexFunctionKey1_DotsbEdit(object sender, EventArgs e)
        {
            DataRowView row = CurrentDevice();
            if (row == null) return;
            // Edit passes the device id to the dialog, while Add uses the parameterless
            // constructor.
            frmFaceSetupTelroTix dlg = new frmFaceSetupTelroTix(row["DeployDevice_Id"].ToString());
            dlg.ShowDialog();
            GetDeployDeviceList();
        }

        private void pelvobexFunctionKey1_DotsbDelete(object sender, EventArgs e)
        {
            DataRowView row = CurrentDevice();
            if (row == null) return;
            if (MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_confirmdelete", clHQMSInfo.CurrentUICulture),
                clHQMSInfo.rmGlobalString.GetString("msg_prompt", clHQMSInfo.CurrentUICulture), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            List<KeyValuePair<string, object>> paraList = new List<KeyValuePair<string, object>>();
            // One parameter list feeds all three deletes: two against the main database and one
            // against the face database.
            paraList.Add(new KeyValuePair<string, object>("deploydevice_id", row["DeployDevice_Id"].ToString()));
            // The type condition limits the delete to a TelroTix row with this id.
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "delete from deploydevice where deploydevice_id=@deploydevice_id and devicetype_id='TelroTix'", "", paraList);
            // Door rows whose Holiday_ID holds the device id are removed along with the device.
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "delete from door where Holiday_ID=@deploydevice_id", "", paraList);
            _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "delete from AuthGroupDoors where deploydevice_id=@deploydevice_id", "", paraList);
            GetDeployDeviceList();
            // The message follows the reload and does not check the row counts of the deletes.
            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_dlDelOK", clHQMSInfo.CurrentUICulture));
        }

        /// <summary>
        /// Receives every event the terminal holds for the last month into PubEvent, five at a
        /// time (the page size clTelroTix asks for).
        /// </summary>
        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            DataRowView row = CurrentDevice();
            if (row == null) return;
            _isReceiveLog = true;
            int iSaved = 0;
            bool bOK = true;
            try
            {
                objTelroTix.Deploydevice_id = row["DeployDevice_Id"].ToString();
                int vnLicense = 0;
                int iCount = 0;
                do
                {
                    // iCount is reset before each call, so a call that leaves it untouched ends
                    // the loop after this pass.
                    iCount = 0;
                    // iLast keeps the cursor from before the call. vnLicense starts at 0 and is
                    // handed to GetLogData by reference with a page size of 5.
                    int iLast = vnLicense;
                    if (!objTelroTix.GetLogData(row["DeployDevice_Id"].ToString(), row["DeployDevice_IP"].ToString(), row["IP_Port"].ToString(),
                        Convert.ToInt32(row["DeployDevice_No"]), row["EEContinue"].ToString(), ref vnLicense, 5, 1, "", "", ref iCount))
                    {
                        // A failed call ends the loop; records saved by earlier passes stay saved
                        // and are counted.
                        bOK = false;
                        break;
                    }
                    // Each page is saved before the cursor check below, and the count
                    // doSavePubEvent returns is added to the total shown in the log line.
                    iSaved += ucFaceMonitorTelroTix.doSavePubEvent(objTelroTix.RecordInfoList);
                    // If the cursor did not move past its previous value, the loop stops even when
                    // iCount is above zero. For example, cursor steps 0→5, 5→10 and 10→10 run
                    // three passes, each saving its page, and the third pass then ends the loop.
                    if (vnLicense <= iLast) break;
                    // DoEvents lets the window repaint and handle input between pages, since the
                    // loop runs on the UI thread; input handled here can run other handlers while
                    // IsReceiveLog is still true.
                    Application.DoEvents();
                } while (iCount > 0);
            }
            finally
            {
                _isReceiveLog = false;
            }
            // An exception thrown inside the loop skips this message and the log line, after the
            // finally block has reset the flag.
            string sMsg = clHQMSInfo.rmGlobalString.GetString(bOK ? "msg_jobOK" : "msg_jobFail", clHQMSInfo.CurrentUICulture);
            // The line holds the device name, the saved count, the localized records word and the
            // result. It is inserted at index 0 so the latest line is first.
            lsbLog.Items.Insert(0, row["DeployDeviceName"].ToString() + " " + iSaved + " " + clHQMSInfo.rmGlobalString.GetString("msg_records", clHQMSInfo.CurrentUICulture) + " " + sMsg);
            if (d_callbacktoparent != null) d_callbacktoparent(sMsg, "3", null);
        }

        /// <summary>
        /// Sets the terminal's clock to this PC's time.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            DataRowView row = CurrentDevice();
            if (row == null) return;
            // The time sent is this PC's local DateTime.Now at the moment of the click.
            bool bOK = objTelroTix.setTime(row["DeployDevice_Id"].ToString(), row["DeployDevice_IP"].ToString(), row["IP_Port"].ToString(), row["EEContinue"].ToString(), DateTime.Now);
            string sMsg = clHQMSInfo.rmGlobalString.GetString(bOK ? "msg_setOK" : "msg_setFail", clHQMSInfo.CurrentUICulture);
            lsbLog.Items.Insert(0, row["DeployDeviceName"].ToString() + " " + sMsg);
            if (d_callbacktoparent != null) d_callbacktoparent(sMsg, "3", null);
        }
    }
}
