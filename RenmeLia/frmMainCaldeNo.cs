/*
 * Main window of this route: toolbar buttons swap a single panel inside pnlControl, the panels
 * report back through one shared callback that shows a timed message, and the model menu rewrites
 * the marker files and relaunches the executable. On load it builds the two database connection
 * strings into clFaceSystemInfo, asking through frmSystem when no link is set. It then applies
 * schema steps and a card cleanup on those databases. ucControl and strRunFunc are the state
 * shared by openfunction and the language switch, which rebuilds the current panel from
 * strRunFunc.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace RenmeLia
{
    /// <summary>
    /// Main form of the CaldeNo route (marker brilalorz2.pelvobex), on the model of
    /// frmMainTelroTix, with the panels that 009 holds: device setup with its parameters and clock
    /// (01) and face receive (03).
    /// </summary>
    public partial class frmMainCaldeNo : BriveZo.TransferForm
    {
        /// <summary>
        /// One helper serves both databases; each call passes either pFaceDBConnect or
        /// pUpDBConnect.
        /// </summary>
        CrossDatabase.CDBHelper _dbHelper = new CrossDatabase.CDBHelper();
        CommLibrary.XmlINI xini = new CommLibrary.XmlINI();
        /// <summary>
        /// The single hosted panel; it is null until the first toolbar click, and only openfunction
        /// and the language switch replace it.
        /// </summary>
        private Control ucControl = null;
        /// <summary>
        /// The toolbar id of the last accepted request, kept so the language switch can reopen the
        /// same function.
        /// </summary>
        string strRunFunc = "";
        /// <summary>
        /// Appended to the title on load and again after each language switch.
        /// </summary>
        readonly string sVersion = "1.52";

        public frmMainCaldeNo(string sauto)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both function buttons are reset before the clicked one is coloured, so only one stays
        /// highlighted.
        /// </summary>
        private void change_color(ToolStripButton parmTsm)
        {
            tsb01.BackColor = System.Drawing.SystemColors.Control;
            tsb03.BackColor = System.Drawing.SystemColors.Control;
            parmTsm.BackColor = Color.FromArgb(255, 128, 0);
        }

        private void tsb01_Click(object sender, EventArgs e)
        {
            change_color(tsb01);
            openfunction("01", "ucDeviceSetupCaldeNo");
        }

        private void tsb03_Click(object sender, EventArgs e)
        {
            change_color(tsb03);
            openfunction("03", "ucFaceReceiveCaldeNo");
        }

        /// <summary>
        /// Shows the panel of a toolbar id in pnlControl, unless device setup is receiving records.
        /// </summary>
        public void openfunction(string sprogid, string controlname)
        {
            // The receive check runs before strRunFunc is set, so a refused request leaves the
            // recorded function unchanged, even when it asks for device setup itself.
            if (ucControl is ucDeviceSetupCaldeNo)
            {
                if (((ucDeviceSetupCaldeNo)ucControl).IsReceiveLog)
                {
                    MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_stopreceivefirst", CommLibrary.clHQMSInfo.CurrentUICulture));
                    return;
                }
            }
            strRunFunc = sprogid;
            // A panel is rebuilt only when its Name differs from controlname; clicking the active
            // button keeps the existing instance and its state. The language switch passes "" with
            // ucControl already null, which forces a rebuild.
            if (ucControl == null || ucControl.Name != controlname)
            {
                if (ucControl != null)
                {
                    ucControl.Dispose();
                    ucControl = null;
                }

                // Only ids "01" and "03" create a panel; each subscribes to the same message
                // callback.
                switch (sprogid)
                {
                    case "01":
                        ucControl = new ucDeviceSetupCaldeNo();
                        ((ucDeviceSetupCaldeNo)ucControl).d_callbacktoparent += new ucDeviceSetupCaldeNo.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                    case "03":
                        ucControl = new ucFaceReceiveCaldeNo();
                        ((ucFaceReceiveCaldeNo)ucControl).d_callbacktoparent += new ucFaceReceiveCaldeNo.dg_callbacktoparent(frmMain_d_callbacktoparent);
                        break;
                }

                // Setting Parent adds the panel to pnlControl, where ucShowMessage1 also lives;
                // BringToFront puts the panel above that hidden message box.
                ucControl.Parent = this.pnlControl;
                ucControl.Size = pnlControl.Size;
                ucControl.Dock = DockStyle.Fill;
                ucControl.Show();
                ucControl.BringToFront();
            }
        }

        /// <summary>
        /// Shared callback for the panels: socx_command is the message, sdeviceSN how long to show
        /// it.
        /// </summary>
        string frmMain_d_callbacktoparent(string socx_command, string sdeviceSN, Object oData)
        {
            // The message box is brought to the front again so it shows above the panel that
            // raised it.
            ucShowMessage1.Visible = true;
            ucShowMessage1.SMessage = socx_command;
            // sdeviceSN must hold an integer string: Convert.ToInt32 throws FormatException on
            // other text and returns 0 for null.
            ucShowMessage1.ITimer = Convert.ToInt32(sdeviceSN);
            ucShowMessage1.startShow();
            ucShowMessage1.BringToFront();
            return "";
        }

        /// <summary>
        /// Database paths from Config.xml, as frmMainTelroTix reads them.
        /// </summary>
        void doSetDBPath()
        {
            // The FACELINK value chooses the upstream file: "HCOS" replaces the HAMSMDB setting
            // with HCOSMDB.
            FaceLibrary.clFaceSystemInfo.pFaceLink = xini.GetKey("FACELINK", "");
            string sHAMSMDB = xini.GetKey("HAMSMDB", "");
            if (FaceLibrary.clFaceSystemInfo.pFaceLink == "HCOS")
            {
                sHAMSMDB = xini.GetKey("HCOSMDB", "");
            }
            // The face database folder defaults to the application base directory.
            string sFaceDbPath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // On a machine whose name contains "KANGAROO", CustDBPath overrides each path only
            // where that file exists. For example, a folder holding only HFACE.mdb moves the face
            // database but keeps the upstream path from the settings.
            if (Environment.MachineName.Contains("KANGAROO"))
            {
                string sCustDBPath = xini.GetKey("CustDBPath", "");
                if (System.IO.File.Exists(sCustDBPath + "\\HFACE.mdb"))
                {
                    sFaceDbPath = sCustDBPath;
                }
                if (System.IO.File.Exists(sCustDBPath + "\\HAMS.mdb"))
                {
                    sHAMSMDB = sCustDBPath + "\\HAMS.mdb";
                }
                if (FaceLibrary.clFaceSystemInfo.pFaceLink == "HCOS" && System.IO.File.Exists(sCustDBPath + "\\HCOS.mdb"))
                    sHAMSMDB = sCustDBPath + "\\HCOS.mdb";
            }
            // Both strings use the Jet OLEDB 4.0 provider; the status bar then shows which
            // upstream file was chosen.
            FaceLibrary.clFaceSystemInfo.pFaceDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; " +
                "Data Source= " + sFaceDbPath + "\\HFACE.mdb";
            FaceLibrary.clFaceSystemInfo.pUpDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; " +
                "Data Source= " + sHAMSMDB;
            tsStatus_HAMS.Text = sHAMSMDB;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            tsb07.Text = BriveZo.LanguageTransDic.doTryGet("frmMainBrilaLor_pelvobexToolStrip1_tsb07") ?? tsb07.Text;
            this.Text = this.Text + "  " + sVersion;
            // The message box is centred on the form's size as it stands at load.
            ucShowMessage1.Location = new Point((this.Width - ucShowMessage1.Width) / 2, (this.Height - ucShowMessage1.Height) / 2);

            doSetDBPath();
            // An empty link opens the system dialog modally and the paths are read again; load
            // continues even if the link is still empty.
            if (FaceLibrary.clFaceSystemInfo.pFaceLink.Length == 0)
            {
                HAMSFace.frmSystem ucsystem = new HAMSFace.frmSystem();
                ucsystem.ShowDialog();
                doSetDBPath();
            }

            // Each schema step sits in its own try: on an upgraded database it fails and is
            // skipped.
            try
            {
                string sSQL = "CREATE TABLE FaceEY2_feature ([rowAutoID] autoincrement(1,1),FaceReader_Pkey TEXT(10), Emp_Id TEXT(10),Card_Id TEXT(20), Face_UserId TEXT(10), "
                    + "Face_VerifyMode TEXT(2),faceIndex TEXT(10), numOfTemplate TEXT(10), flag TEXT(10), Face_UserName TEXT(50), "
                    + "imageData MEMO, templateData MEMO, Face_FP0 MEMO, Face_FP1 MEMO, Face_FP2 MEMO, "
                    + "Face_FP3 MEMO, Face_FP4 MEMO, Face_FP5 MEMO, Face_FP6 MEMO, Face_FP7 MEMO, Face_FP8 MEMO, Face_FP9 MEMO,"
                    + " Face_UserType Text(1), Face_UserNo Text(30) ) ";
                _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSQL);
            }
            catch (Exception ex)
            {
            }
            // Each ALTER has its own try so one failure does not skip the other. Face_UserNo is
            // already in the CREATE, so on a fresh database the first ALTER fails while the second
            // still runs.
            foreach (string sSQL in new string[] { "ALTER TABLE FaceEY2_feature ADD COLUMN Face_UserNo Text(30) ",
                "ALTER TABLE FaceReader ADD COLUMN FaceReader_License Text(20) " })
            {
                try
                {
                    _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sSQL);
                }
                catch (Exception ex)
                {
                }
            }

            // Card_Id is blanked for an employee whose (Emp_Id, Card_Id) has no card_emp row with
            // isDelete='1'.
            try
            {
                // The upstream rows are read once and matched in memory with DataTable.Select.
                // Single quotes are doubled for the filter syntax: an Emp_Id of O'Neil becomes
                // 'O''Neil'.
                DataTable rs = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, "select * from card_emp where isDelete='1'");
                DataTable rsface = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "select * from FaceEY2_feature");
                foreach (DataRow rf in rsface.Rows)
                {
                    if (rf["Card_Id"].ToString().Length > 0)
                    {
                        DataRow[] aero = rs.Select("Emp_Id='" + rf["Emp_Id"].ToString().Replace("'", "''") + "' and card_id='" + rf["Card_Id"].ToString().Replace("'", "''") + "'");
                        if (aero.Length == 0)
                        {
                            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> paraList = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>();
                            paraList.Add(new System.Collections.Generic.KeyValuePair<string, object>("Emp_Id", rf["Emp_Id"].ToString()));
                            // The update matches on Emp_Id alone, so every face row of that
                            // employee is cleared. One try covers the whole pass, so the first
                            // exception ends it.
                            _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "UPDATE FaceEY2_feature set Card_Id='' where Emp_Id=@Emp_Id", "", paraList);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_exit", CommLibrary.clHQMSInfo.CurrentUICulture),
                CommLibrary.clHQMSInfo.rmGlobalString.GetString("msg_question", CommLibrary.clHQMSInfo.CurrentUICulture),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Language switch: retranslates the form, rereads the paths and rebuilds the open panel
        /// in the new language.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            BriveZo.frmMultiLanguage cs = new BriveZo.frmMultiLanguage();
            if (cs.ShowDialog() == DialogResult.OK)
            {
                doTransForm(this);
                // The translated toolbar caption is used when the dictionary has one; otherwise
                // the current text stays.
                tsb07.Text = BriveZo.LanguageTransDic.doTryGet("frmMainBrilaLor_pelvobexToolStrip1_tsb07") ?? tsb07.Text;
                this.Text = this.Text + "  " + sVersion;
                doSetDBPath();
                // The panel is disposed first so the receive check in openfunction is skipped and
                // the "" name forces a fresh panel in the new language.
                if (ucControl != null)
                {
                    ucControl.Dispose();
                    ucControl = null;
                    openfunction(strRunFunc, "");
                }
            }
        }

        private void faceStation2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            doRestart("torvinix");
        }

        private void brilaLorZHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            doRestart("brilalor");
        }

        private void hTAHFCMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty name deletes every marker and writes none, which selects the default route.
            doRestart("");
        }

        private void brilaLorZ2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            doRestart("brilalorz2");
        }

        private void telroTixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            doRestart("telrotix");
        }

        /// <summary>
        /// Writes the marker of the chosen model, exits, and 2 s later starts this executable
        /// again with RESTART.
        /// </summary>
        void doRestart(string sdevice)
        {
            // The marker is rewritten before exit, so the new choice is on disk before the
            // relaunch.
            dochangeFaceDevice(sdevice);
            Application.Exit();
            // Application.Exit returns to this handler, which then blocks the UI thread for 2 s
            // before a worker thread starts the executable with the RESTART argument.
            Thread t = new Thread(new ParameterizedThreadStart(run));
            object ss = Application.ExecutablePath;
            Thread.Sleep(2000);
            t.Start(ss);
        }

        private void run(object obj)
        {
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.StartInfo.FileName = obj.ToString();
            proc.StartInfo.Arguments = "RESTART";
            proc.Start();
        }

        /// <summary>
        /// Leaves exactly the marker of the chosen model in the working directory; "" leaves none
        /// (the default route).
        /// </summary>
        void dochangeFaceDevice(string sdevice)
        {
            // All four known markers are deleted first, so at most one remains. For example,
            // "telrotix" leaves only telrotix.pelvobex, and the paths are relative to the working
            // directory.
            foreach (string sMarker in new string[] { "torvinix", "brilalor", "brilalorz2", "telrotix" })
            {
                if (System.IO.File.Exists(sMarker + ".pelvobex"))
                {
                    System.IO.File.Delete(sMarker + ".pelvobex");
                }
            }
            if (sdevice.Length > 0)
            {
                System.IO.File.WriteAllText(sdevice + ".pelvobex", "");
            }
        }
    }
}
