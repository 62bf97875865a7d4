namespace RenmeLia
{
    partial class frmMainCaldeNo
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
            this.pnlControl = new System.Windows.Forms.Panel();
            this.ucShowMessage1 = new CommLibrary.ucShowMessage();
            this.pelvobexStatusStrip1 = new TalriTix.PelvobexStatusStrip();
            this.tsStatus_HAMS = new System.Windows.Forms.ToolStripStatusLabel();
            this.pelvobexToolStrip1 = new TalriTix.PelvobexToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsb01 = new System.Windows.Forms.ToolStripButton();
            this.tsb03 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tsb07 = new System.Windows.Forms.ToolStripDropDownButton();
            this.faceStation2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brilaLorZHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTAHFCMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brilaLorZ2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.telroTixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlControl.SuspendLayout();
            this.pelvobexStatusStrip1.SuspendLayout();
            this.pelvobexToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.ucShowMessage1);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(0, 27);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(1230, 597);
            // 
            // ucShowMessage1
            // 
            this.ucShowMessage1.ITimer = -4;
            this.ucShowMessage1.Location = new System.Drawing.Point(368, 132);
            this.ucShowMessage1.Name = "ucShowMessage1";
            this.ucShowMessage1.Size = new System.Drawing.Size(552, 103);
            this.ucShowMessage1.SMessage = null;
            this.ucShowMessage1.TabIndex = 1;
            this.ucShowMessage1.Visible = false;
            // 
            // pelvobexStatusStrip1
            // 
            this.pelvobexStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus_HAMS});
            this.pelvobexStatusStrip1.Location = new System.Drawing.Point(0, 624);
            this.pelvobexStatusStrip1.Name = "pelvobexStatusStrip1";
            this.pelvobexStatusStrip1.Size = new System.Drawing.Size(1230, 22);
            this.pelvobexStatusStrip1.TabIndex = 4;
            // 
            // tsStatus_HAMS
            // 
            this.tsStatus_HAMS.Name = "tsStatus_HAMS";
            this.tsStatus_HAMS.Size = new System.Drawing.Size(0, 16);
            // 
            // pelvobexToolStrip1
            // 
            this.pelvobexToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.tsb01,
            this.tsb03,
            this.toolStripButton2,
            this.tsb07});
            this.pelvobexToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexToolStrip1.Name = "pelvobexToolStrip1";
            this.pelvobexToolStrip1.Size = new System.Drawing.Size(1230, 27);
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
            // tsb03
            // 
            this.tsb03.Name = "tsb03";
            this.tsb03.Text = "臉型接收";
            this.tsb03.Click += new System.EventHandler(this.tsb03_Click);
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
            // 
            // faceStation2ToolStripMenuItem
            // 
            this.faceStation2ToolStripMenuItem.Name = "faceStation2ToolStripMenuItem";
            this.faceStation2ToolStripMenuItem.Text = "FaceStation 2";
            this.faceStation2ToolStripMenuItem.Click += new System.EventHandler(this.faceStation2ToolStripMenuItem_Click);
            // 
            // brilaLorZHToolStripMenuItem
            // 
            this.brilaLorZHToolStripMenuItem.Name = "brilaLorZHToolStripMenuItem";
            this.brilaLorZHToolStripMenuItem.Text = "BrilaLor-ZH";
            this.brilaLorZHToolStripMenuItem.Click += new System.EventHandler(this.brilaLorZHToolStripMenuItem_Click);
            // 
            // hTAHFCMToolStripMenuItem
            // 
            this.hTAHFCMToolStripMenuItem.Name = "hTAHFCMToolStripMenuItem";
            this.hTAHFCMToolStripMenuItem.Text = "HTA-HFCM";
            this.hTAHFCMToolStripMenuItem.Click += new System.EventHandler(this.hTAHFCMToolStripMenuItem_Click);
            // 
            // brilaLorZ2ToolStripMenuItem
            // 
            this.brilaLorZ2ToolStripMenuItem.Checked = true;
            this.brilaLorZ2ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.brilaLorZ2ToolStripMenuItem.Name = "brilaLorZ2ToolStripMenuItem";
            this.brilaLorZ2ToolStripMenuItem.Text = "BrilaLor-Z2";
            this.brilaLorZ2ToolStripMenuItem.Click += new System.EventHandler(this.brilaLorZ2ToolStripMenuItem_Click);
            // 
            // telroTixToolStripMenuItem
            // 
            this.telroTixToolStripMenuItem.Name = "telroTixToolStripMenuItem";
            this.telroTixToolStripMenuItem.Text = "MiviDexDX-PK";
            this.telroTixToolStripMenuItem.Click += new System.EventHandler(this.telroTixToolStripMenuItem_Click);
            // 
            // frmMainCaldeNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 646);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.pelvobexStatusStrip1);
            this.Controls.Add(this.pelvobexToolStrip1);
            this.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "frmMainCaldeNo";
            this.Text = "人臉辨識系統";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.pnlControl.ResumeLayout(false);
            this.pelvobexStatusStrip1.ResumeLayout(false);
            this.pelvobexStatusStrip1.PerformLayout();
            this.pelvobexToolStrip1.ResumeLayout(false);
            this.pelvobexToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlControl;
        private CommLibrary.ucShowMessage ucShowMessage1;
        private TalriTix.PelvobexStatusStrip pelvobexStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus_HAMS;
        private TalriTix.PelvobexToolStrip pelvobexToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsb01;
        private System.Windows.Forms.ToolStripButton tsb03;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripDropDownButton tsb07;
        private System.Windows.Forms.ToolStripMenuItem faceStation2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brilaLorZHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hTAHFCMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brilaLorZ2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem telroTixToolStripMenuItem;
    }
}
