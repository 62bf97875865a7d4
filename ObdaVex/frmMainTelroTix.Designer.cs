namespace ObdaVex
{
    partial class frmMainTelroTix
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainTelroTix));
            this.pnlControl = new System.Windows.Forms.Panel();
            this.ucShowMessage1 = new CommLibrary.ucShowMessage();
            this.pboxCompanyImage = new TalriTix.PelvobexPictureBox(this.components);
            this.pelvobexStatusStrip1 = new TalriTix.PelvobexStatusStrip();
            this.tsStatus_HAMS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatus_msg = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsddb_facedevice = new System.Windows.Forms.ToolStripDropDownButton();
            this.pelvobexToolStrip1 = new TalriTix.PelvobexToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsb01 = new System.Windows.Forms.ToolStripButton();
            this.tsb02 = new System.Windows.Forms.ToolStripButton();
            this.tsb04 = new System.Windows.Forms.ToolStripButton();
            this.tsb03 = new System.Windows.Forms.ToolStripButton();
            this.tsb05 = new System.Windows.Forms.ToolStripButton();
            this.tsb06 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.tsb07 = new System.Windows.Forms.ToolStripDropDownButton();
            this.faceStation2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brilaLorZHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTAHFCMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brilaLorZ2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.telroTixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxCompanyImage)).BeginInit();
            this.pelvobexStatusStrip1.SuspendLayout();
            this.pelvobexToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.ucShowMessage1);
            this.pnlControl.Controls.Add(this.pboxCompanyImage);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(0, 27);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(1230, 597);
            // 
            // ucShowMessage1
            // 
            this.ucShowMessage1.ITimer = -33;
            this.ucShowMessage1.ITimer = -4;
            this.ucShowMessage1.Location = new System.Drawing.Point(368, 132);
            this.ucShowMessage1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucShowMessage1.Name = "ucShowMessage1";
            this.ucShowMessage1.Size = new System.Drawing.Size(552, 103);
            this.ucShowMessage1.SMessage = null;
            this.ucShowMessage1.TabIndex = 1;
            // 
            // pboxCompanyImage
            // 
            this.pboxCompanyImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pboxCompanyImage.PelvobexTrans = true;
            this.pboxCompanyImage.Image = global::ObdaVex.Properties.Resources.desktop;
            this.pboxCompanyImage.LinkUCName = "";
            this.pboxCompanyImage.Location = new System.Drawing.Point(0, 0);
            this.pboxCompanyImage.Name = "pboxCompanyImage";
            this.pboxCompanyImage.Size = new System.Drawing.Size(1230, 597);
            this.pboxCompanyImage.TabIndex = 0;
            this.pboxCompanyImage.TabStop = false;
            // 
            // pelvobexStatusStrip1
            // 
            this.pelvobexStatusStrip1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pelvobexStatusStrip1.PelvobexTrans = true;
            this.pelvobexStatusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.pelvobexStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus_HAMS,
            this.toolStripStatusLabel1,
            this.tsStatus_msg,
            this.tsddb_facedevice});
            this.pelvobexStatusStrip1.Location = new System.Drawing.Point(0, 624);
            this.pelvobexStatusStrip1.Name = "pelvobexStatusStrip1";
            this.pelvobexStatusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.pelvobexStatusStrip1.Size = new System.Drawing.Size(1230, 22);
            this.pelvobexStatusStrip1.TabIndex = 4;
            this.pelvobexStatusStrip1.Text = "pelvobexStatusStrip1";
            // 
            // tsStatus_HAMS
            // 
            this.tsStatus_HAMS.DoubleClickEnabled = true;
            this.tsStatus_HAMS.Name = "tsStatus_HAMS";
            this.tsStatus_HAMS.Size = new System.Drawing.Size(0, 16);
            this.tsStatus_HAMS.DoubleClick += new System.EventHandler(this.tsStatus_HAMS_DoubleClick);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel1.Text = "|";
            this.toolStripStatusLabel1.Visible = false;
            // 
            // tsStatus_msg
            // 
            this.tsStatus_msg.Name = "tsStatus_msg";
            this.tsStatus_msg.Size = new System.Drawing.Size(24, 17);
            this.tsStatus_msg.Text = "22";
            this.tsStatus_msg.Visible = false;
            // 
            // tsddb_facedevice
            // 
            this.tsddb_facedevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddb_facedevice.Image = ((System.Drawing.Image)(resources.GetObject("tsddb_facedevice.Image")));
            this.tsddb_facedevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddb_facedevice.Name = "tsddb_facedevice";
            this.tsddb_facedevice.Size = new System.Drawing.Size(107, 21);
            this.tsddb_facedevice.Text = "已連接裝置";
            this.tsddb_facedevice.Visible = false;
            // 
            // pelvobexToolStrip1
            // 
            this.pelvobexToolStrip1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pelvobexToolStrip1.PelvobexTrans = true;
            this.pelvobexToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.pelvobexToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.tsb01,
            this.tsb02,
            this.tsb04,
            this.tsb03,
            this.tsb05,
            this.tsb06,
            this.toolStripButton2,
            this.toolStripButton3,
            this.tsb07,
            this.toolStripButton4});
            this.pelvobexToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexToolStrip1.Name = "pelvobexToolStrip1";
            this.pelvobexToolStrip1.Size = new System.Drawing.Size(1230, 27);
            this.pelvobexToolStrip1.TabIndex = 2;
            this.pelvobexToolStrip1.Text = "pelvobexToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::ObdaVex.Properties.Resources._47;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(66, 24);
            this.toolStripButton1.Text = "離開";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsb01
            // 
            this.tsb01.Image = global::ObdaVex.Properties.Resources._72;
            this.tsb01.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb01.Name = "tsb01";
            this.tsb01.Size = new System.Drawing.Size(100, 24);
            this.tsb01.Text = "卡機設定";
            this.tsb01.Click += new System.EventHandler(this.tsb01_Click);
            // 
            // tsb02
            // 
            this.tsb02.Image = global::ObdaVex.Properties.Resources._051;
            this.tsb02.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb02.Name = "tsb02";
            this.tsb02.Size = new System.Drawing.Size(100, 24);
            this.tsb02.Text = "人員設定";
            this.tsb02.Click += new System.EventHandler(this.tsb02_Click);
            // 
            // tsb04
            // 
            this.tsb04.Image = global::ObdaVex.Properties.Resources._70;
            this.tsb04.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb04.Name = "tsb04";
            this.tsb04.Size = new System.Drawing.Size(100, 24);
            this.tsb04.Text = "權限設定";
            this.tsb04.Click += new System.EventHandler(this.tsb04_Click);
            // 
            // tsb03
            // 
            this.tsb03.Image = global::ObdaVex.Properties.Resources._141;
            this.tsb03.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb03.Name = "tsb03";
            this.tsb03.Size = new System.Drawing.Size(100, 24);
            this.tsb03.Text = "臉型接收";
            this.tsb03.Click += new System.EventHandler(this.tsb03_Click);
            // 
            // tsb05
            // 
            this.tsb05.Image = global::ObdaVex.Properties.Resources._05;
            this.tsb05.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb05.Name = "tsb05";
            this.tsb05.Size = new System.Drawing.Size(151, 24);
            this.tsb05.Text = "臉型讀卡機設定";
            this.tsb05.Click += new System.EventHandler(this.tsb05_Click);
            // 
            // tsb06
            // 
            this.tsb06.Image = global::ObdaVex.Properties.Resources._061;
            this.tsb06.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb06.Name = "tsb06";
            this.tsb06.Size = new System.Drawing.Size(100, 24);
            this.tsb06.Text = "事件監控";
            this.tsb06.Click += new System.EventHandler(this.tsb06_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::ObdaVex.Properties.Resources._151;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(66, 24);
            this.toolStripButton2.Text = "語系";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(80, 24);
            this.toolStripButton3.Text = "多語字典";
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.Click += new System.EventHandler(this.button1_Click);
            // 
            // tsb07
            // 
            this.tsb07.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.faceStation2ToolStripMenuItem,
            this.brilaLorZHToolStripMenuItem,
            this.hTAHFCMToolStripMenuItem,
            this.brilaLorZ2ToolStripMenuItem,
            this.telroTixToolStripMenuItem});
            this.tsb07.Image = global::ObdaVex.Properties.Resources._14;
            this.tsb07.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb07.Name = "tsb07";
            this.tsb07.Size = new System.Drawing.Size(144, 24);
            this.tsb07.Text = "臉型主機類型";
            // 
            // faceStation2ToolStripMenuItem
            // 
            this.faceStation2ToolStripMenuItem.Name = "faceStation2ToolStripMenuItem";
            this.faceStation2ToolStripMenuItem.Size = new System.Drawing.Size(198, 26);
            this.faceStation2ToolStripMenuItem.Text = "FaceStation 2";
            this.faceStation2ToolStripMenuItem.Click += new System.EventHandler(this.faceStation2ToolStripMenuItem_Click);
            // 
            // brilaLorZHToolStripMenuItem
            // 
            this.brilaLorZHToolStripMenuItem.Name = "brilaLorZHToolStripMenuItem";
            this.brilaLorZHToolStripMenuItem.Size = new System.Drawing.Size(198, 26);
            this.brilaLorZHToolStripMenuItem.Text = "BrilaLor-ZH";
            this.brilaLorZHToolStripMenuItem.Click += new System.EventHandler(this.brilaLorZHToolStripMenuItem_Click);
            // 
            // hTAHFCMToolStripMenuItem
            // 
            this.hTAHFCMToolStripMenuItem.Name = "hTAHFCMToolStripMenuItem";
            this.hTAHFCMToolStripMenuItem.Size = new System.Drawing.Size(198, 26);
            this.hTAHFCMToolStripMenuItem.Text = "HTA-HFCM";
            this.hTAHFCMToolStripMenuItem.Click += new System.EventHandler(this.hTAHFCMToolStripMenuItem_Click);
            // 
            // brilaLorZ2ToolStripMenuItem
            // 
            this.brilaLorZ2ToolStripMenuItem.Name = "brilaLorZ2ToolStripMenuItem";
            this.brilaLorZ2ToolStripMenuItem.Size = new System.Drawing.Size(198, 26);
            this.brilaLorZ2ToolStripMenuItem.Text = "BrilaLor-Z2";
            this.brilaLorZ2ToolStripMenuItem.Click += new System.EventHandler(this.brilaLorZ2ToolStripMenuItem_Click);
            // 
            // telroTixToolStripMenuItem
            // 
            this.telroTixToolStripMenuItem.Checked = true;
            this.telroTixToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.telroTixToolStripMenuItem.Name = "telroTixToolStripMenuItem";
            this.telroTixToolStripMenuItem.Size = new System.Drawing.Size(198, 26);
            this.telroTixToolStripMenuItem.Text = "MiviDexDX-PK";
            this.telroTixToolStripMenuItem.Click += new System.EventHandler(this.telroTixToolStripMenuItem_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::ObdaVex.Properties.Resources._44;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(100, 24);
            this.toolStripButton4.Text = "排程設定";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmMainTelroTix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 646);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.pelvobexStatusStrip1);
            this.Controls.Add(this.pelvobexToolStrip1);
            this.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMainTelroTix";
            this.Text = "人臉辨識系統";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.pnlControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxCompanyImage)).EndInit();
            this.pelvobexStatusStrip1.ResumeLayout(false);
            this.pelvobexStatusStrip1.PerformLayout();
            this.pelvobexToolStrip1.ResumeLayout(false);
            this.pelvobexToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TalriTix.PelvobexToolStrip pelvobexToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsb01;
        private System.Windows.Forms.ToolStripButton tsb02;
        private System.Windows.Forms.ToolStripButton tsb03;
        private System.Windows.Forms.ToolStripButton tsb04;
        private System.Windows.Forms.Panel pnlControl;
        private TalriTix.PelvobexPictureBox pboxCompanyImage;
        private System.Windows.Forms.ToolStripButton tsb05;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private TalriTix.PelvobexStatusStrip pelvobexStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus_HAMS;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus_msg;
        private System.Windows.Forms.ToolStripDropDownButton tsddb_facedevice;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton tsb06;
        private System.Windows.Forms.ToolStripDropDownButton tsb07;
        private System.Windows.Forms.ToolStripMenuItem faceStation2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brilaLorZHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hTAHFCMToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem brilaLorZ2ToolStripMenuItem;
        private CommLibrary.ucShowMessage ucShowMessage1;
        private System.Windows.Forms.ToolStripMenuItem telroTixToolStripMenuItem;
    }
}
