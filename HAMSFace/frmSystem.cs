/*
 * Lets the user choose between HAMS and HCOS and a database file, and on confirm stores the choice
 * through XmlINI. Picking a radio button resets the path box, and the browse button fills it from
 * a file dialog limited to .mdb files. Confirm first checks that the file exists. HAMS then opens
 * the file through CDBHelper and, if it passes, saves keys, updates the shared FaceLibrary
 * settings and writes config.xml beside the database. HCOS only saves keys.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TalriTix;
using BriveZo;
using CommLibrary;
using CrossDatabase;

#endregion

namespace HAMSFace
{
    /// <summary>
    /// Settings screen for the terminal link: the user picks HAMS or HCOS and a database file, and
    /// on confirm the choice is saved as keys through XmlINI.
    /// </summary>
    public class frmSystem : TransferForm
    {
        /// <summary>
        /// Holds the connection string built on each HAMS confirm, which is then copied into
        /// FaceLibrary.clFaceSystemInfo.pUpDBConnect.
        /// </summary>
        private readonly CDBHelper _dbHelper = new CDBHelper();
        private readonly XmlINI xini = new XmlINI();
        private IContainer components = null;
        private PelvobexGroupBox pelvobexGroupBox1;
        private PelvobexGroupBox pelvobexGroupBox2;
        private PelvobexRadioButton rbHCOS;
        private PelvobexRadioButton rbHAMS;
        private TextBox txtHAMSmdb;
        private PelvobexButton pelvobexButton1;
        private PelvobexFunctionKey pelvobexFunctionKey1;
        private OpenFileDialog openFileDialog1;

        public frmSystem()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it uses pelvobexFunctionKey1, which only
            // exists once the designer code has run.
            bindPelvobexFunction();
        }

        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            
            // Only the confirm and exit buttons are shown, although the designer lists the full
            // set of function keys.
            this.pelvobexFunctionKey1.ControlVisiable = "tsbConfrim,tsbExit";
            this.pelvobexFunctionKey1.ShowModeEx("");
            this.pelvobexFunctionKey1.DotsbConfrim += new EventHandler(this.pelvobexFunctionKey1_DotsbConfrim);
            this.pelvobexFunctionKey1.DotsbExit += new EventHandler(this.pelvobexFunctionKey1_DotsbExit);
            // Gives the key bar the same font the form has at this point.
            pelvobexFunctionKey1.Font = this.Font;
        }

        void pelvobexFunctionKey1_DotsbExit(object sender, EventArgs e)
        {
            this.Close();
        }

        void pelvobexFunctionKey1_DotsbConfrim(object sender, EventArgs e)
        {
            // When the path does not exist, nothing is saved and the form stays open.
            if (File.Exists(txtHAMSmdb.Text))
            {
                if (rbHAMS.Checked)
                {
                    try
                    {
                        string strPasswd = "";
                        // The path is upper-cased here and in the stored HAMSMDB key. The password
                        // part is added only when strPasswd is not empty.
                        _dbHelper.Connstr = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + txtHAMSmdb.Text.ToUpper() +
                                            (strPasswd.Length > 0 ? ";Jet OLEDB:Database Password=" + strPasswd : "");
                        // The count acts as a check that the file really is a HAMS database. If
                        // the UserPgm table is empty, nothing is saved and no message appears, but
                        // the form still closes.
                        int int_return =
                            (int)
                            _dbHelper.ExecuteScalar(_dbHelper.Connstr, CommandType.Text, "SELECT COUNT(*) From UserPgm");
                        // A thrown exception, such as the file not opening or UserPgm missing, is
                        // caught below. It shows its message and returns before Close, so the user
                        // can correct the path.
                        if (int_return > 0)
                        {
                            // For example, "c:\hams\hams.mdb" is stored as "C:\HAMS\HAMS.MDB", the
                            // same text used as Data Source in Connstr.
                            xini.SaveKey("HAMSMDB", txtHAMSmdb.Text.ToUpper());
                            xini.SaveKey("FACELINK", "HAMS");

                            string strSetOK = clHQMSInfo.rmGlobalString.GetString("msg_setOK",
                                                                                  clHQMSInfo.CurrentUICulture);
                            // These are shared static settings, so the new link takes effect for
                            // the rest of the program without re-reading the keys.
                            FaceLibrary.clFaceSystemInfo.pFaceLink = "HAMS";
                            FaceLibrary.clFaceSystemInfo.pUpDBConnect = _dbHelper.Connstr;

                            // config.xml is written in the folder of the chosen database, so it
                            // records where HAMSFace.exe lives and what its title is.
                            string strDir = Path.GetDirectoryName(txtHAMSmdb.Text);
                            // pHQMSPath is joined directly to "HAMSFace.exe", so it must already
                            // end with a separator. For example, "C:\HQMS\" gives
                            // "C:\HQMS\HAMSFace.exe", stored in "C:\HAMS\config.xml" for the
                            // database "C:\HAMS\HAMS.mdb".
                            xini.SaveFileKey(strDir + "\\config.xml", "HAMSFace", clHQMSInfo.pHQMSPath + "HAMSFace.exe");
                            xini.SaveFileKey(strDir + "\\config.xml", "HAMSFaceName",
                                             clHQMSInfo.rmGlobalString.GetString("main_title", clHQMSInfo.CurrentUICulture));
                            
                            MessageBox.Show(strSetOK);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                }

                // HCOS gets no database check, and its path is stored as typed, without
                // upper-casing.
                if (rbHCOS.Checked)
                {
                    xini.SaveKey("HCOSMDB", txtHAMSmdb.Text);
                    xini.SaveKey("FACELINK", "HCOS");
                }

                // Reached after either branch, including a HAMS check that found zero rows.
                this.Close();
            }
        }

        private void pelvobexButton1_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the typed or default path unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtHAMSmdb.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Any change of the radio choice resets the path to the default for that system, which
        /// overwrites a file picked earlier.
        /// </summary>
        private void rbHAMS_CheckedChanged(object sender, EventArgs e)
        {
            txtHAMSmdb.Text = "C:\\HAMS\\HAMS.mdb";
        }

        private void rbHCOS_CheckedChanged(object sender, EventArgs e)
        {
            txtHAMSmdb.Text = "C:\\HCOS\\HAMS.mdb";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbHAMS is set Checked before its CheckedChanged handler is attached, so that start-up
        /// does not run the handler. The box instead gets the same default text directly.
        /// </summary>
        private void InitializeComponent()
        {
            this.pelvobexGroupBox1 = new TalriTix.PelvobexGroupBox();
            this.rbHCOS = new TalriTix.PelvobexRadioButton();
            this.rbHAMS = new TalriTix.PelvobexRadioButton();
            this.pelvobexGroupBox2 = new TalriTix.PelvobexGroupBox();
            this.txtHAMSmdb = new System.Windows.Forms.TextBox();
            this.pelvobexButton1 = new TalriTix.PelvobexButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.pelvobexGroupBox1.SuspendLayout();
            this.pelvobexGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pelvobexGroupBox1
            // 
            this.pelvobexGroupBox1.Controls.Add(this.rbHCOS);
            this.pelvobexGroupBox1.Controls.Add(this.rbHAMS);
            this.pelvobexGroupBox1.PelvobexTrans = true;
            this.pelvobexGroupBox1.Location = new System.Drawing.Point(12, 52);
            this.pelvobexGroupBox1.Name = "pelvobexGroupBox1";
            this.pelvobexGroupBox1.Size = new System.Drawing.Size(546, 116);
            this.pelvobexGroupBox1.TabIndex = 0;
            this.pelvobexGroupBox1.TabStop = false;
            this.pelvobexGroupBox1.Text = "系統";
            // 
            // rbHCOS
            // 
            this.rbHCOS.AutoSize = true;
            this.rbHCOS.PelvobexTrans = true;
            this.rbHCOS.Location = new System.Drawing.Point(12, 68);
            this.rbHCOS.Name = "rbHCOS";
            this.rbHCOS.Size = new System.Drawing.Size(53, 16);
            this.rbHCOS.TabIndex = 1;
            this.rbHCOS.Text = "HCOS";
            this.rbHCOS.UseVisualStyleBackColor = true;
            this.rbHCOS.CheckedChanged += new System.EventHandler(this.rbHCOS_CheckedChanged);
            // 
            // rbHAMS
            // 
            this.rbHAMS.AutoSize = true;
            this.rbHAMS.Checked = true;
            this.rbHAMS.PelvobexTrans = true;
            this.rbHAMS.Location = new System.Drawing.Point(12, 33);
            this.rbHAMS.Name = "rbHAMS";
            this.rbHAMS.Size = new System.Drawing.Size(55, 16);
            this.rbHAMS.TabIndex = 0;
            this.rbHAMS.TabStop = true;
            this.rbHAMS.Text = "HAMS";
            this.rbHAMS.UseVisualStyleBackColor = true;
            this.rbHAMS.CheckedChanged += new System.EventHandler(this.rbHAMS_CheckedChanged);
            // 
            // pelvobexGroupBox2
            // 
            this.pelvobexGroupBox2.Controls.Add(this.pelvobexButton1);
            this.pelvobexGroupBox2.Controls.Add(this.txtHAMSmdb);
            this.pelvobexGroupBox2.PelvobexTrans = true;
            this.pelvobexGroupBox2.Location = new System.Drawing.Point(12, 175);
            this.pelvobexGroupBox2.Name = "pelvobexGroupBox2";
            this.pelvobexGroupBox2.Size = new System.Drawing.Size(546, 124);
            this.pelvobexGroupBox2.TabIndex = 1;
            this.pelvobexGroupBox2.TabStop = false;
            this.pelvobexGroupBox2.Text = "資料庫路徑";
            // 
            // txtHAMSmdb
            // 
            this.txtHAMSmdb.Location = new System.Drawing.Point(12, 42);
            this.txtHAMSmdb.Name = "txtHAMSmdb";
            this.txtHAMSmdb.Size = new System.Drawing.Size(449, 22);
            this.txtHAMSmdb.TabIndex = 0;
            this.txtHAMSmdb.Text = "C:\\HAMS\\HAMS.mdb";
            // 
            // pelvobexButton1
            // 
            this.pelvobexButton1.PelvobexTrans = true;
            this.pelvobexButton1.LinkUCName = "";
            this.pelvobexButton1.Location = new System.Drawing.Point(12, 70);
            this.pelvobexButton1.Name = "pelvobexButton1";
            this.pelvobexButton1.OutlineForeColor = System.Drawing.Color.Empty;
            this.pelvobexButton1.OutlineWidth = 0F;
            this.pelvobexButton1.Size = new System.Drawing.Size(75, 23);
            this.pelvobexButton1.TabIndex = 1;
            this.pelvobexButton1.Text = "選取檔案";
            this.pelvobexButton1.UseVisualStyleBackColor = true;
            this.pelvobexButton1.Click += new System.EventHandler(this.pelvobexButton1_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "MDB|*.mdb";
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch" +
                ",tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(571, 25);
            this.pelvobexFunctionKey1.TabIndex = 2;
            // 
            // frmSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 433);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Controls.Add(this.pelvobexGroupBox2);
            this.Controls.Add(this.pelvobexGroupBox1);
            this.Name = "frmSystem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定系統";
            this.pelvobexGroupBox1.ResumeLayout(false);
            this.pelvobexGroupBox1.PerformLayout();
            this.pelvobexGroupBox2.ResumeLayout(false);
            this.pelvobexGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
