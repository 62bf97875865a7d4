namespace HAMSFace
{
    partial class ucFaceParameter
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
            this.tlpParam = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTime = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_devicetime = new TalriTix.PelvobexLabel();
            this.txt_devicetime = new System.Windows.Forms.TextBox();
            this.btnReadTime = new TalriTix.PelvobexButton();
            this.btnSetTime = new TalriTix.PelvobexButton();
            this.pnlTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpParam
            // 
            this.tlpParam.AutoScroll = true;
            this.tlpParam.ColumnCount = 4;
            this.tlpParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpParam.Name = "tlpParam";
            this.tlpParam.TabIndex = 0;
            // 
            // pnlTime
            // 
            this.pnlTime.AutoSize = true;
            this.pnlTime.Controls.Add(this.lbl_devicetime);
            this.pnlTime.Controls.Add(this.txt_devicetime);
            this.pnlTime.Controls.Add(this.btnReadTime);
            this.pnlTime.Controls.Add(this.btnSetTime);
            this.pnlTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTime.Name = "pnlTime";
            this.pnlTime.TabIndex = 1;
            // 
            // lbl_devicetime
            // 
            this.lbl_devicetime.AutoSize = true;
            this.lbl_devicetime.Name = "lbl_devicetime";
            this.lbl_devicetime.Text = "機箱時間";
            // 
            // txt_devicetime
            // 
            this.txt_devicetime.Name = "txt_devicetime";
            this.txt_devicetime.ReadOnly = true;
            this.txt_devicetime.Size = new System.Drawing.Size(160, 22);
            // 
            // btnReadTime
            // 
            this.btnReadTime.Name = "btnReadTime";
            this.btnReadTime.Text = "讀取時間";
            this.btnReadTime.Click += new System.EventHandler(this.btnReadTime_Click);
            // 
            // btnSetTime
            // 
            this.btnSetTime.Name = "btnSetTime";
            this.btnSetTime.Text = "校時";
            this.btnSetTime.Click += new System.EventHandler(this.btnSetTime_Click);
            // 
            // ucFaceParameter
            // 
            this.Controls.Add(this.tlpParam);
            this.Controls.Add(this.pnlTime);
            this.Name = "ucFaceParameter";
            this.Size = new System.Drawing.Size(834, 558);
            this.pnlTime.ResumeLayout(false);
            this.pnlTime.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tlpParam;
        private System.Windows.Forms.FlowLayoutPanel pnlTime;
        private TalriTix.PelvobexLabel lbl_devicetime;
        private System.Windows.Forms.TextBox txt_devicetime;
        private TalriTix.PelvobexButton btnReadTime;
        private TalriTix.PelvobexButton btnSetTime;
    }
}
