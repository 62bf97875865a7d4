namespace HAMSFace
{
    partial class frmMain
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.pboxCompanyImage = new TalriTix.PelvobexPictureBox(this.components);
            this.axC_FaceServerSdk1 = new AxCFaceServerSdkLib.AxC_FaceServerSdk();
            this.pelvobexStatusStrip1 = new TalriTix.PelvobexStatusStrip();
            this.tsStatus_HAMS = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatus_msg = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsddb_facedevice = new System.Windows.Forms.ToolStripDropDownButton();
            this.pelvobexToolStrip1 = new TalriTix.PelvobexToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsb01 = new System.Windows.Forms.ToolStripButton();
            this.tsb02 = new System.Windows.Forms.ToolStripButton();
            this.tsb03 = new System.Windows.Forms.ToolStripButton();
            this.tsb05 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tsb07 = new System.Windows.Forms.ToolStripDropDownButton();
            this.faceStation2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brilaLorZHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTAHFCMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brilaLorZ2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.telroTixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxCompanyImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axC_FaceServerSdk1)).BeginInit();
            this.pelvobexStatusStrip1.SuspendLayout();
            this.pelvobexToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.pboxCompanyImage);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(0, 27);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(1405, 696);
            this.pnlControl.TabIndex = 3;
            // 
            // pboxCompanyImage
            // 
            this.pboxCompanyImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pboxCompanyImage.PelvobexTrans = true;
            this.pboxCompanyImage.LinkUCName = "";
            this.pboxCompanyImage.Location = new System.Drawing.Point(0, 0);
            this.pboxCompanyImage.Name = "pboxCompanyImage";
            this.pboxCompanyImage.Size = new System.Drawing.Size(1405, 696);
            this.pboxCompanyImage.TabIndex = 0;
            this.pboxCompanyImage.TabStop = false;
            // 
            // axC_FaceServerSdk1
            // 
            this.axC_FaceServerSdk1.Enabled = true;
            this.axC_FaceServerSdk1.Location = new System.Drawing.Point(0, 0);
            this.axC_FaceServerSdk1.Name = "axC_FaceServerSdk1";
            this.axC_FaceServerSdk1.Size = new System.Drawing.Size(1, 1);
            this.axC_FaceServerSdk1.TabIndex = 5;
            this.axC_FaceServerSdk1.OnEventCGetAllUsersInfo += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventCGetAllUsersInfoEventHandler(this.axC_FaceServerSdk1_OnEventCGetAllUsersInfo);
            this.axC_FaceServerSdk1.OnEventCGetSingleUserInfo += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventCGetSingleUserInfoEventHandler(this.axC_FaceServerSdk1_OnEventCGetSingleUserInfo);
            this.axC_FaceServerSdk1.OnEventCGetSingleUserFeature += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventCGetSingleUserFeatureEventHandler(this.axC_FaceServerSdk1_OnEventCGetSingleUserFeature);
            this.axC_FaceServerSdk1.OnEventCGetDeviceTime += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventCGetDeviceTimeEventHandler(this.axC_FaceServerSdk1_OnEventCGetDeviceTime);
            this.axC_FaceServerSdk1.OnEventCConnect += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventCConnectEventHandler(this.axC_FaceServerSdk1_OnEventCConnect);
            this.axC_FaceServerSdk1.OnEventCDisconnect += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventCDisconnectEventHandler(this.axC_FaceServerSdk1_OnEventCDisconnect);
            this.axC_FaceServerSdk1.OnEventGetLanguage += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventGetLanguageEventHandler(this.axC_FaceServerSdk1_OnEventGetLanguage);
            this.axC_FaceServerSdk1.OnEventGetAudio += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventGetAudioEventHandler(this.axC_FaceServerSdk1_OnEventGetAudio);
            this.axC_FaceServerSdk1.OnEventGetIoConfig += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventGetIoConfigEventHandler(this.axC_FaceServerSdk1_OnEventGetIoConfig);
            this.axC_FaceServerSdk1.OnEventGetLockShellAlarm += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventGetLockShellAlarmEventHandler(this.axC_FaceServerSdk1_OnEventGetLockShellAlarm);
            this.axC_FaceServerSdk1.OnEventGetBell += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventGetBellEventHandler(this.axC_FaceServerSdk1_OnEventGetBell);
            this.axC_FaceServerSdk1.OnEventGetRecogThreshold += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventGetRecogThresholdEventHandler(this.axC_FaceServerSdk1_OnEventGetRecogThreshold);
            this.axC_FaceServerSdk1.OnEventGetHumanSense += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventGetHumanSenseEventHandler(this.axC_FaceServerSdk1_OnEventGetHumanSense);
            this.axC_FaceServerSdk1.OnEventGetAttendInterval += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler(this.axC_FaceServerSdk1_OnEventGetAttendInterval);
            this.axC_FaceServerSdk1.OnEventGetShowTimeMode += new AxCFaceServerSdkLib._DFaceServerSdkEvents_OnEventGetShowTimeModeEventHandler(this.axC_FaceServerSdk1_OnEventGetShowTimeMode);
            // 
            // pelvobexStatusStrip1
            // 
            this.pelvobexStatusStrip1.PelvobexTrans = true;
            this.pelvobexStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus_HAMS,
            this.tsStatus_msg,
            this.tsddb_facedevice});
            this.pelvobexStatusStrip1.Location = new System.Drawing.Point(0, 723);
            this.pelvobexStatusStrip1.Name = "pelvobexStatusStrip1";
            this.pelvobexStatusStrip1.Size = new System.Drawing.Size(1405, 22);
            this.pelvobexStatusStrip1.TabIndex = 4;
            // 
            // tsStatus_HAMS
            // 
            this.tsStatus_HAMS.Name = "tsStatus_HAMS";
            // 
            // tsStatus_msg
            // 
            this.tsStatus_msg.Name = "tsStatus_msg";
            this.tsStatus_msg.Visible = false;
            // 
            // tsddb_facedevice
            // 
            this.tsddb_facedevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddb_facedevice.Name = "tsddb_facedevice";
            this.tsddb_facedevice.Text = "已連接裝置";
            // 
            // pelvobexToolStrip1
            // 
            this.pelvobexToolStrip1.PelvobexTrans = true;
            this.pelvobexToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.tsb01,
            this.tsb02,
            this.tsb03,
            this.tsb05,
            this.toolStripButton2,
            this.tsb07});
            this.pelvobexToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexToolStrip1.Name = "pelvobexToolStrip1";
            this.pelvobexToolStrip1.Size = new System.Drawing.Size(1405, 27);
            this.pelvobexToolStrip1.TabIndex = 2;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "離開";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsb01
            // 
            this.tsb01.Name = "tsb01";
            this.tsb01.Text = "卡機設定";
            this.tsb01.Click += new System.EventHandler(this.tsb01_Click);
            // 
            // tsb02
            // 
            this.tsb02.Name = "tsb02";
            this.tsb02.Text = "人員設定";
            this.tsb02.Click += new System.EventHandler(this.tsb02_Click);
            // 
            // tsb03
            // 
            this.tsb03.Name = "tsb03";
            this.tsb03.Text = "臉型接收";
            this.tsb03.Click += new System.EventHandler(this.tsb03_Click);
            // 
            // tsb05
            // 
            this.tsb05.Name = "tsb05";
            this.tsb05.Text = "臉型讀卡機設定";
            this.tsb05.Click += new System.EventHandler(this.tsb05_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "語系";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // tsb07
            // 
            this.tsb07.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.faceStation2ToolStripMenuItem,
            this.brilaLorZHToolStripMenuItem,
            this.hTAHFCMToolStripMenuItem,
            this.brilaLorZ2ToolStripMenuItem,
            this.telroTixToolStripMenuItem});
            this.tsb07.Name = "tsb07";
            this.tsb07.Text = "臉型主機類型";
            this.tsb07.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsb07_DropDownItemClicked);
            // 
            // faceStation2ToolStripMenuItem
            // 
            this.faceStation2ToolStripMenuItem.Name = "faceStation2ToolStripMenuItem";
            this.faceStation2ToolStripMenuItem.Tag = "torvinix";
            this.faceStation2ToolStripMenuItem.Text = "FaceStation 2";
            // 
            // brilaLorZHToolStripMenuItem
            // 
            this.brilaLorZHToolStripMenuItem.Name = "brilaLorZHToolStripMenuItem";
            this.brilaLorZHToolStripMenuItem.Tag = "brilalor";
            this.brilaLorZHToolStripMenuItem.Text = "BrilaLor-ZH";
            // 
            // hTAHFCMToolStripMenuItem
            // 
            this.hTAHFCMToolStripMenuItem.Checked = true;
            this.hTAHFCMToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.hTAHFCMToolStripMenuItem.Name = "hTAHFCMToolStripMenuItem";
            this.hTAHFCMToolStripMenuItem.Tag = "";
            this.hTAHFCMToolStripMenuItem.Text = "HTA-HFCM";
            // 
            // brilaLorZ2ToolStripMenuItem
            // 
            this.brilaLorZ2ToolStripMenuItem.Name = "brilaLorZ2ToolStripMenuItem";
            this.brilaLorZ2ToolStripMenuItem.Tag = "brilalorz2";
            this.brilaLorZ2ToolStripMenuItem.Text = "BrilaLor-Z2";
            // 
            // telroTixToolStripMenuItem
            // 
            this.telroTixToolStripMenuItem.Name = "telroTixToolStripMenuItem";
            this.telroTixToolStripMenuItem.Tag = "telrotix";
            this.telroTixToolStripMenuItem.Text = "MiviDexDX-PK";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1405, 745);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.axC_FaceServerSdk1);
            this.Controls.Add(this.pelvobexStatusStrip1);
            this.Controls.Add(this.pelvobexToolStrip1);
            this.Name = "frmMain";
            this.Text = "人臉辨識系統";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.pnlControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxCompanyImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axC_FaceServerSdk1)).EndInit();
            this.pelvobexStatusStrip1.ResumeLayout(false);
            this.pelvobexStatusStrip1.PerformLayout();
            this.pelvobexToolStrip1.ResumeLayout(false);
            this.pelvobexToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Panel pnlControl;
        private TalriTix.PelvobexPictureBox pboxCompanyImage;
        private AxCFaceServerSdkLib.AxC_FaceServerSdk axC_FaceServerSdk1;
        private TalriTix.PelvobexStatusStrip pelvobexStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus_HAMS;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus_msg;
        private System.Windows.Forms.ToolStripDropDownButton tsddb_facedevice;
        private TalriTix.PelvobexToolStrip pelvobexToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsb01;
        private System.Windows.Forms.ToolStripButton tsb02;
        private System.Windows.Forms.ToolStripButton tsb03;
        private System.Windows.Forms.ToolStripButton tsb05;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripDropDownButton tsb07;
        private System.Windows.Forms.ToolStripMenuItem faceStation2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brilaLorZHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hTAHFCMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brilaLorZ2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem telroTixToolStripMenuItem;
    }
}
