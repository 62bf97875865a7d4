namespace RalnoTia
{
    partial class frmMainTorvinix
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

        #region Windows Form 設計工具產生的程式碼

        private void InitializeComponent()
        {
            this.pnlControl = new System.Windows.Forms.Panel();
            this.dgvList = new TalriTix.PelvobexDataGridView();
            this.tsFunc = new System.Windows.Forms.ToolStrip();
            this.tscDevice = new System.Windows.Forms.ToolStripComboBox();
            this.tstUserId = new System.Windows.Forms.ToolStripTextBox();
            this.pelvobexStatusStrip1 = new TalriTix.PelvobexStatusStrip();
            this.tsStatus_HAMS = new System.Windows.Forms.ToolStripStatusLabel();
            this.pelvobexToolStrip1 = new TalriTix.PelvobexToolStrip();
            this.tsb07 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsb01 = new System.Windows.Forms.ToolStripButton();
            this.tsb02 = new System.Windows.Forms.ToolStripButton();
            this.tsb04 = new System.Windows.Forms.ToolStripButton();
            this.tsb05 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbParam = new System.Windows.Forms.ToolStripButton();
            this.tsbUsers = new System.Windows.Forms.ToolStripButton();
            this.tsbDoors = new System.Windows.Forms.ToolStripButton();
            this.tsbUpload = new System.Windows.Forms.ToolStripButton();
            this.tsbReceive = new System.Windows.Forms.ToolStripButton();
            this.tsbReceiveOne = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.faceStation2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brilaLorZHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTAHFCMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brilaLorZ2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.telroTixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.tsFunc.SuspendLayout();
            this.pelvobexStatusStrip1.SuspendLayout();
            this.pelvobexToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.dgvList);
            this.pnlControl.Controls.Add(this.tsFunc);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.TabIndex = 1;
            // 
            // tsFunc
            // 
            this.tsFunc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscDevice,
            this.tsbAdd,
            this.tsbEdit,
            this.tsbParam,
            this.tsbUsers,
            this.tsbDoors,
            this.tsbUpload,
            this.tsbReceive,
            this.tstUserId,
            this.tsbReceiveOne,
            this.tsbDelete});
            this.tsFunc.Name = "tsFunc";
            this.tsFunc.TabIndex = 0;
            this.tsFunc.Visible = false;
            // 
            // tscDevice
            // 
            this.tscDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscDevice.Name = "tscDevice";
            this.tscDevice.Size = new System.Drawing.Size(160, 25);
            // 
            // tstUserId
            // 
            this.tstUserId.Name = "tstUserId";
            this.tstUserId.Size = new System.Drawing.Size(100, 25);
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbParam
            // 
            this.tsbParam.Name = "tsbParam";
            this.tsbParam.Text = "參數設定";
            this.tsbParam.Click += new System.EventHandler(this.tsbParam_Click);
            // 
            // tsbUsers
            // 
            this.tsbUsers.Name = "tsbUsers";
            this.tsbUsers.Text = "人員";
            this.tsbUsers.Click += new System.EventHandler(this.tsbUsers_Click);
            // 
            // tsbDoors
            // 
            this.tsbDoors.Name = "tsbDoors";
            this.tsbDoors.Text = "門";
            this.tsbDoors.Click += new System.EventHandler(this.tsbDoors_Click);
            // 
            // tsbUpload
            // 
            this.tsbUpload.Name = "tsbUpload";
            this.tsbUpload.Text = "上傳人員";
            this.tsbUpload.Click += new System.EventHandler(this.tsbUpload_Click);
            // 
            // tsbReceive
            // 
            this.tsbReceive.Name = "tsbReceive";
            this.tsbReceive.Text = "接收全部";
            this.tsbReceive.Click += new System.EventHandler(this.tsbReceive_Click);
            // 
            // tsbReceiveOne
            // 
            this.tsbReceiveOne.Name = "tsbReceiveOne";
            this.tsbReceiveOne.Text = "接收單一";
            this.tsbReceiveOne.Click += new System.EventHandler(this.tsbReceiveOne_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "刪除人員";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // pelvobexStatusStrip1
            // 
            this.pelvobexStatusStrip1.PelvobexTrans = true;
            this.pelvobexStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus_HAMS});
            this.pelvobexStatusStrip1.Name = "pelvobexStatusStrip1";
            this.pelvobexStatusStrip1.TabIndex = 4;
            // 
            // tsStatus_HAMS
            // 
            this.tsStatus_HAMS.Name = "tsStatus_HAMS";
            // 
            // pelvobexToolStrip1
            // 
            this.pelvobexToolStrip1.PelvobexTrans = true;
            this.pelvobexToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.tsb01,
            this.tsb02,
            this.tsb04,
            this.tsb05,
            this.toolStripButton2,
            this.tsb07});
            this.pelvobexToolStrip1.Name = "pelvobexToolStrip1";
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
            // tsb04
            // 
            this.tsb04.Name = "tsb04";
            this.tsb04.Text = "權限設定";
            this.tsb04.Click += new System.EventHandler(this.tsb04_Click);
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
            // 
            // faceStation2ToolStripMenuItem
            // 
            this.faceStation2ToolStripMenuItem.Name = "faceStation2ToolStripMenuItem";
            this.faceStation2ToolStripMenuItem.Text = "FaceStation 2";
            this.faceStation2ToolStripMenuItem.Checked = true;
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
            // frmMainTorvinix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 640);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.pelvobexStatusStrip1);
            this.Controls.Add(this.pelvobexToolStrip1);
            this.Name = "frmMainTorvinix";
            this.Text = "人臉辨識系統";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.pnlControl.ResumeLayout(false);
            this.pnlControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.tsFunc.ResumeLayout(false);
            this.tsFunc.PerformLayout();
            this.pelvobexStatusStrip1.ResumeLayout(false);
            this.pelvobexStatusStrip1.PerformLayout();
            this.pelvobexToolStrip1.ResumeLayout(false);
            this.pelvobexToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Panel pnlControl;
        private TalriTix.PelvobexDataGridView dgvList;
        private System.Windows.Forms.ToolStrip tsFunc;
        private System.Windows.Forms.ToolStripComboBox tscDevice;
        private System.Windows.Forms.ToolStripTextBox tstUserId;
        private TalriTix.PelvobexStatusStrip pelvobexStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus_HAMS;
        private TalriTix.PelvobexToolStrip pelvobexToolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton tsb07;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsb01;
        private System.Windows.Forms.ToolStripButton tsb02;
        private System.Windows.Forms.ToolStripButton tsb04;
        private System.Windows.Forms.ToolStripButton tsb05;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbParam;
        private System.Windows.Forms.ToolStripButton tsbUsers;
        private System.Windows.Forms.ToolStripButton tsbDoors;
        private System.Windows.Forms.ToolStripButton tsbUpload;
        private System.Windows.Forms.ToolStripButton tsbReceive;
        private System.Windows.Forms.ToolStripButton tsbReceiveOne;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripMenuItem faceStation2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brilaLorZHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hTAHFCMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brilaLorZ2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem telroTixToolStripMenuItem;
    }
}
