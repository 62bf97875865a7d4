using System;
using System.Windows.Forms;
using BriveZo;
using TalriTix;

namespace RalnoTia
{
    partial class frmSystemTorvinix : TransferForm
    {
        private System.ComponentModel.IContainer components = null;

        private PelvobexGroupBox pelvobexGroupBox1;
        private PelvobexGroupBox pelvobexGroupBox2;
        private PelvobexButton pelvobexButton1;
        private PelvobexRadioButton rbHCOS;
        private PelvobexRadioButton rbHAMS;
        private TextBox txtHAMSmdb;
        private PelvobexFunctionKey pelvobexFunctionKey1;
        private OpenFileDialog openFileDialog1;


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
            this.pelvobexGroupBox1 = new TalriTix.PelvobexGroupBox();
            this.rbHCOS = new TalriTix.PelvobexRadioButton();
            this.rbHAMS = new TalriTix.PelvobexRadioButton();
            this.pelvobexGroupBox2 = new TalriTix.PelvobexGroupBox();
            this.pelvobexButton1 = new TalriTix.PelvobexButton();
            this.txtHAMSmdb = new System.Windows.Forms.TextBox();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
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
            // txtHAMSmdb
            // 
            this.txtHAMSmdb.Location = new System.Drawing.Point(12, 42);
            this.txtHAMSmdb.Name = "txtHAMSmdb";
            this.txtHAMSmdb.Size = new System.Drawing.Size(449, 22);
            this.txtHAMSmdb.TabIndex = 0;
            this.txtHAMSmdb.Text = "C:\\HAMS\\HAMS.mdb";
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch," +
    "tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(571, 25);
            this.pelvobexFunctionKey1.TabIndex = 2;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "MDB|*.mdb";
            // 
            // frmSystemTorvinix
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
