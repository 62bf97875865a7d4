namespace HAMSFace
{
    partial class ucDeviceSetup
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvwFaceDevice = new System.Windows.Forms.TreeView();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ucFaceParameter1 = new HAMSFace.ucFaceParameter();
            this.pelvobexToolStrip2 = new TalriTix.PelvobexToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pelvobexToolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvwFaceDevice);
            this.panel1.Controls.Add(this.pelvobexFunctionKey1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(291, 583);
            this.panel1.TabIndex = 1;
            // 
            // tvwFaceDevice
            // 
            this.tvwFaceDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwFaceDevice.Location = new System.Drawing.Point(0, 25);
            this.tvwFaceDevice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tvwFaceDevice.Name = "tvwFaceDevice";
            this.tvwFaceDevice.Size = new System.Drawing.Size(291, 558);
            this.tvwFaceDevice.TabIndex = 2;
            this.tvwFaceDevice.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwFaceDevice_AfterSelect);
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch,tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(291, 25);
            this.pelvobexFunctionKey1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ucFaceParameter1);
            this.panel2.Controls.Add(this.pelvobexToolStrip2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(291, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(834, 583);
            this.panel2.TabIndex = 2;
            // 
            // ucFaceParameter1
            // 
            this.ucFaceParameter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFaceParameter1.LoadFinish = true;
            this.ucFaceParameter1.Location = new System.Drawing.Point(0, 25);
            this.ucFaceParameter1.Name = "ucFaceParameter1";
            this.ucFaceParameter1.Size = new System.Drawing.Size(834, 558);
            this.ucFaceParameter1.StrDeviceSN = "";
            this.ucFaceParameter1.TabIndex = 3;
            this.ucFaceParameter1.Load += new System.EventHandler(this.ucFaceParameter1_Load);
            // 
            // pelvobexToolStrip2
            // 
            this.pelvobexToolStrip2.PelvobexTrans = true;
            this.pelvobexToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
            this.pelvobexToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.pelvobexToolStrip2.Name = "pelvobexToolStrip2";
            this.pelvobexToolStrip2.Size = new System.Drawing.Size(834, 25);
            this.pelvobexToolStrip2.TabIndex = 2;
            this.pelvobexToolStrip2.Text = "pelvobexToolStrip2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripButton1.Image = global::HAMSFace.Properties.Resources._06;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(53, 22);
            this.toolStripButton1.Text = "讀取";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripButton2.Image = global::HAMSFace.Properties.Resources._10;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(53, 22);
            this.toolStripButton2.Text = "設定";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripButton3.Image = global::HAMSFace.Properties.Resources._46;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(53, 22);
            this.toolStripButton3.Text = "存檔";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // ucDeviceSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ucDeviceSetup";
            this.Size = new System.Drawing.Size(1125, 583);
            this.Load += new System.EventHandler(this.ucDeviceSetup_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pelvobexToolStrip2.ResumeLayout(false);
            this.pelvobexToolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView tvwFaceDevice;
        private System.Windows.Forms.Panel panel2;
        private TalriTix.PelvobexToolStrip pelvobexToolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private ucFaceParameter ucFaceParameter1;
        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
    }
}
