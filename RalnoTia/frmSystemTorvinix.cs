/*
 * Settings dialog where the operator picks HAMS or HCOS and a database file path, then confirms to
 * save the choice through XmlINI. The constructor cuts the toolbar down to confirm and exit.
 * Confirm does nothing unless the path names an existing file. For HAMS, the file is opened
 * through Jet OLEDB and must have rows in UserPgm before the keys, the static FaceLibrary link
 * settings and a config.xml beside the database are written. HCOS is saved without any check.
 */
using System;
using System.Windows.Forms;
using BriveZo;
using TalriTix;
using System.Data;
using CommLibrary;
using Microsoft.Win32.TaskScheduler;
using System.IO;

namespace RalnoTia
{
    public partial class frmSystemTorvinix : TransferForm
    {
        CrossDatabase.CDBHelper _dbHelper = new CrossDatabase.CDBHelper();
        XmlINI xini = new XmlINI();

        public frmSystemTorvinix()
        {
            InitializeComponent();
            bindPelvobexFunction();
        }

        void bindPelvobexFunction()
        {

            CommLibrary.CommMsg.SetFormFont(this);

            // Replaces the longer list set in the designer, so only confirm and exit are shown.
            pelvobexFunctionKey1.ControlVisiable = "tsbConfrim,tsbExit";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.DotsbConfrim += new EventHandler(pelvobexFunctionKey1_DotsbConfrim);
            pelvobexFunctionKey1.DotsbExit += new EventHandler(pelvobexFunctionKey1_DotsbExit);
            pelvobexFunctionKey1.Font = this.Font;

        }

        void pelvobexFunctionKey1_DotsbExit(object sender, EventArgs e)
        {
            this.Close();
        }

        void pelvobexFunctionKey1_DotsbConfrim(object sender, EventArgs e)
        {

            //確認檔案路徑是否存在
            if (File.Exists(txtHAMSmdb.Text))
            {
                //HAMS
                if (rbHAMS.Checked)
                {
                    try
                    {
                        string sConnStr = "";

                        if (string.IsNullOrEmpty(txtHAMSmdb.Text) == false)
                        {
                            // The path is upper-cased here and again in the saved HAMSMDB key, so
                            // the stored value can differ in case from what was typed.
                            sConnStr = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + txtHAMSmdb.Text.ToUpper() + (string.IsNullOrEmpty("") ? "" : ";Jet OLEDB:Database Password=" + "");
                            _dbHelper.Connstr = sConnStr;
                            // COUNT(*) comes back as Int32 from Jet, so the cast holds; any
                            // failure here (missing table, bad file, cast) is shown to the
                            // operator and the dialog stays open with nothing saved.
                            int count = (int)_dbHelper.ExecuteScalar(_dbHelper.Connstr, CommandType.Text, "SELECT COUNT(*) From UserPgm");
                            // When UserPgm has no rows, nothing is saved and no message shows, yet
                            // control still falls through to Close below.
                            if (count > 0)
                            {
                                xini.SaveKey("HAMSMDB", txtHAMSmdb.Text.ToUpper());
                                xini.SaveKey("FACELINK", "HAMS");

                                string strMsg = clHQMSInfo.rmGlobalString.GetString("msg_setOK", CommLibrary.clHQMSInfo.CurrentUICulture);
                                FaceLibrary.clFaceSystemInfo.pFaceLink = "HAMS";
                                FaceLibrary.clFaceSystemInfo.pUpDBConnect = sConnStr;
                                string strTemp = Path.GetDirectoryName(txtHAMSmdb.Text);
                                // config.xml goes in the database's own folder, e.g.
                                // C:\HAMS\config.xml for the default path, and records the
                                // executable under the HQMS path plus a localized title.
                                xini.SaveFileKey(strTemp + "\\config.xml", "HAMSFace", clHQMSInfo.pHQMSPath + "HAMSFace.exe");
                                xini.SaveFileKey(strTemp + "\\config.xml", "HAMSFaceName", CommLibrary.clHQMSInfo.rmGlobalString.GetString("main_title", CommLibrary.clHQMSInfo.CurrentUICulture));
                                MessageBox.Show(strMsg);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Skipping Close keeps the dialog open so the operator can correct the
                        // path.
                        return;
                    }
                }

                //HCOS
                if (rbHCOS.Checked)
                {
                    // The HCOS path is stored as typed, not upper-cased, and the file is never
                    // opened.
                    xini.SaveKey("HCOSMDB", txtHAMSmdb.Text);
                    xini.SaveKey("FACELINK", "HCOS");
                }
                // Reached after either branch; only a failed HAMS check returns before this.
                this.Close();
            }

        }

        private void pelvobexButton1_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtHAMSmdb.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// CheckedChanged fires on uncheck as well as check, so any switch between the radios
        /// overwrites a path picked with the file button; choose the system first, then the file.
        /// </summary>
        private void rbHAMS_CheckedChanged(object sender, EventArgs e)
        {
            txtHAMSmdb.Text = "C:\\HAMS\\HAMS.mdb";
        }

        private void rbHCOS_CheckedChanged(object sender, EventArgs e)
        {
            txtHAMSmdb.Text = "C:\\HCOS\\HAMS.mdb";
        }
    }
}
