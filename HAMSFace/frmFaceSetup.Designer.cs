namespace HAMSFace
{
    partial class frmFaceSetup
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pelvobexLabel1 = new TalriTix.PelvobexLabel();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.txt_ip = new System.Windows.Forms.TextBox();
            this.pelvobexLabel2 = new TalriTix.PelvobexLabel();
            this.txt_port = new System.Windows.Forms.TextBox();
            this.pelvobexLabel3 = new TalriTix.PelvobexLabel();
            this.txt_SN = new System.Windows.Forms.TextBox();
            this.pelvobexLabel4 = new TalriTix.PelvobexLabel();
            this.txt_id = new System.Windows.Forms.TextBox();
            this.pelvobexLabel5 = new TalriTix.PelvobexLabel();
            this.pelvobexLabel6 = new TalriTix.PelvobexLabel();
            this.pelvobexGroupBox1 = new TalriTix.PelvobexGroupBox();
            this.txt_userpass = new System.Windows.Forms.TextBox();
            this.pelvobexLabel8 = new TalriTix.PelvobexLabel();
            this.txt_userid = new System.Windows.Forms.TextBox();
            this.pelvobexLabel7 = new TalriTix.PelvobexLabel();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.ck_common = new TalriTix.PelvobexCheckBox();
            this.pelvobexLabel9 = new TalriTix.PelvobexLabel();
            this.comb_DeviceType = new TalriTix.PelvobexComboBox();
            this.pelvobexGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pelvobexLabel1
            // 
            this.pelvobexLabel1.AutoSize = true;
            this.pelvobexLabel1.PelvobexTrans = true;
            this.pelvobexLabel1.Location = new System.Drawing.Point(45, 96);
            this.pelvobexLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel1.Name = "pelvobexLabel1";
            this.pelvobexLabel1.Size = new System.Drawing.Size(71, 15);
            this.pelvobexLabel1.TabIndex = 0;
            this.pelvobexLabel1.Text = "裝置名稱:";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(48, 116);
            this.txt_name.Margin = new System.Windows.Forms.Padding(4);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(304, 25);
            this.txt_name.TabIndex = 1;
            // 
            // txt_ip
            // 
            this.txt_ip.Location = new System.Drawing.Point(48, 188);
            this.txt_ip.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ip.Name = "txt_ip";
            this.txt_ip.Size = new System.Drawing.Size(304, 25);
            this.txt_ip.TabIndex = 3;
            this.txt_ip.Validating += new System.ComponentModel.CancelEventHandler(this.txt_ip_Validating);
            // 
            // pelvobexLabel2
            // 
            this.pelvobexLabel2.AutoSize = true;
            this.pelvobexLabel2.PelvobexTrans = true;
            this.pelvobexLabel2.Location = new System.Drawing.Point(45, 168);
            this.pelvobexLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel2.Name = "pelvobexLabel2";
            this.pelvobexLabel2.Size = new System.Drawing.Size(54, 15);
            this.pelvobexLabel2.TabIndex = 2;
            this.pelvobexLabel2.Text = "IP位址:";
            // 
            // txt_port
            // 
            this.txt_port.Location = new System.Drawing.Point(48, 248);
            this.txt_port.Margin = new System.Windows.Forms.Padding(4);
            this.txt_port.Name = "txt_port";
            this.txt_port.Size = new System.Drawing.Size(304, 25);
            this.txt_port.TabIndex = 5;
            this.txt_port.Text = "30001";
            this.txt_port.Validating += new System.ComponentModel.CancelEventHandler(this.txt_port_Validating);
            // 
            // pelvobexLabel3
            // 
            this.pelvobexLabel3.AutoSize = true;
            this.pelvobexLabel3.PelvobexTrans = true;
            this.pelvobexLabel3.Location = new System.Drawing.Point(45, 228);
            this.pelvobexLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel3.Name = "pelvobexLabel3";
            this.pelvobexLabel3.Size = new System.Drawing.Size(56, 15);
            this.pelvobexLabel3.TabIndex = 4;
            this.pelvobexLabel3.Text = "連接埠:";
            // 
            // txt_SN
            // 
            this.txt_SN.Location = new System.Drawing.Point(48, 308);
            this.txt_SN.Margin = new System.Windows.Forms.Padding(4);
            this.txt_SN.Name = "txt_SN";
            this.txt_SN.Size = new System.Drawing.Size(304, 25);
            this.txt_SN.TabIndex = 7;
            // 
            // pelvobexLabel4
            // 
            this.pelvobexLabel4.AutoSize = true;
            this.pelvobexLabel4.PelvobexTrans = true;
            this.pelvobexLabel4.Location = new System.Drawing.Point(45, 288);
            this.pelvobexLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel4.Name = "pelvobexLabel4";
            this.pelvobexLabel4.Size = new System.Drawing.Size(56, 15);
            this.pelvobexLabel4.TabIndex = 6;
            this.pelvobexLabel4.Text = "序號碼:";
            // 
            // txt_id
            // 
            this.txt_id.Location = new System.Drawing.Point(48, 372);
            this.txt_id.Margin = new System.Windows.Forms.Padding(4);
            this.txt_id.Name = "txt_id";
            this.txt_id.Size = new System.Drawing.Size(304, 25);
            this.txt_id.TabIndex = 9;
            this.txt_id.Text = "1";
            // 
            // pelvobexLabel5
            // 
            this.pelvobexLabel5.AutoSize = true;
            this.pelvobexLabel5.PelvobexTrans = true;
            this.pelvobexLabel5.Location = new System.Drawing.Point(45, 352);
            this.pelvobexLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel5.Name = "pelvobexLabel5";
            this.pelvobexLabel5.Size = new System.Drawing.Size(56, 15);
            this.pelvobexLabel5.TabIndex = 8;
            this.pelvobexLabel5.Text = "裝置ID:";
            // 
            // pelvobexLabel6
            // 
            this.pelvobexLabel6.AutoSize = true;
            this.pelvobexLabel6.ForeColor = System.Drawing.Color.Red;
            this.pelvobexLabel6.PelvobexTrans = true;
            this.pelvobexLabel6.Location = new System.Drawing.Point(160, 288);
            this.pelvobexLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel6.Name = "pelvobexLabel6";
            this.pelvobexLabel6.Size = new System.Drawing.Size(164, 15);
            this.pelvobexLabel6.TabIndex = 10;
            this.pelvobexLabel6.Text = "*序號碼請詳見機身後方";
            // 
            // pelvobexGroupBox1
            // 
            this.pelvobexGroupBox1.Controls.Add(this.txt_userpass);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexLabel8);
            this.pelvobexGroupBox1.Controls.Add(this.txt_userid);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexLabel7);
            this.pelvobexGroupBox1.PelvobexTrans = true;
            this.pelvobexGroupBox1.Location = new System.Drawing.Point(48, 438);
            this.pelvobexGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox1.Name = "pelvobexGroupBox1";
            this.pelvobexGroupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox1.Size = new System.Drawing.Size(305, 188);
            this.pelvobexGroupBox1.TabIndex = 11;
            this.pelvobexGroupBox1.TabStop = false;
            this.pelvobexGroupBox1.Text = "登入資訊";
            // 
            // txt_userpass
            // 
            this.txt_userpass.Location = new System.Drawing.Point(20, 110);
            this.txt_userpass.Margin = new System.Windows.Forms.Padding(4);
            this.txt_userpass.Name = "txt_userpass";
            this.txt_userpass.Size = new System.Drawing.Size(209, 25);
            this.txt_userpass.TabIndex = 13;
            // 
            // pelvobexLabel8
            // 
            this.pelvobexLabel8.AutoSize = true;
            this.pelvobexLabel8.PelvobexTrans = true;
            this.pelvobexLabel8.Location = new System.Drawing.Point(17, 90);
            this.pelvobexLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel8.Name = "pelvobexLabel8";
            this.pelvobexLabel8.Size = new System.Drawing.Size(41, 15);
            this.pelvobexLabel8.TabIndex = 12;
            this.pelvobexLabel8.Text = "密碼:";
            // 
            // txt_userid
            // 
            this.txt_userid.Location = new System.Drawing.Point(20, 50);
            this.txt_userid.Margin = new System.Windows.Forms.Padding(4);
            this.txt_userid.Name = "txt_userid";
            this.txt_userid.Size = new System.Drawing.Size(209, 25);
            this.txt_userid.TabIndex = 11;
            // 
            // pelvobexLabel7
            // 
            this.pelvobexLabel7.AutoSize = true;
            this.pelvobexLabel7.PelvobexTrans = true;
            this.pelvobexLabel7.Location = new System.Drawing.Point(17, 30);
            this.pelvobexLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel7.Name = "pelvobexLabel7";
            this.pelvobexLabel7.Size = new System.Drawing.Size(41, 15);
            this.pelvobexLabel7.TabIndex = 10;
            this.pelvobexLabel7.Text = "帳號:";
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch,tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Margin = new System.Windows.Forms.Padding(5);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(492, 31);
            this.pelvobexFunctionKey1.TabIndex = 12;
            // 
            // ck_common
            // 
            this.ck_common.AutoSize = true;
            this.ck_common.Checked = true;
            this.ck_common.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_common.PelvobexTrans = true;
            this.ck_common.Location = new System.Drawing.Point(48, 651);
            this.ck_common.Margin = new System.Windows.Forms.Padding(4);
            this.ck_common.Name = "ck_common";
            this.ck_common.Size = new System.Drawing.Size(89, 19);
            this.ck_common.TabIndex = 13;
            this.ck_common.Text = "通用模式";
            this.ck_common.UseVisualStyleBackColor = true;
            this.ck_common.Visible = false;
            // 
            // pelvobexLabel9
            // 
            this.pelvobexLabel9.AutoSize = true;
            this.pelvobexLabel9.PelvobexTrans = true;
            this.pelvobexLabel9.Location = new System.Drawing.Point(45, 35);
            this.pelvobexLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pelvobexLabel9.Name = "pelvobexLabel9";
            this.pelvobexLabel9.Size = new System.Drawing.Size(71, 15);
            this.pelvobexLabel9.TabIndex = 14;
            this.pelvobexLabel9.Text = "裝置型號:";
            // 
            // comb_DeviceType
            // 
            this.comb_DeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_DeviceType.FormattingEnabled = true;
            this.comb_DeviceType.PelvobexTrans = true;
            this.comb_DeviceType.Items.AddRange(new object[] {
            "HTA-HFCM"});
            this.comb_DeviceType.Location = new System.Drawing.Point(48, 56);
            this.comb_DeviceType.Margin = new System.Windows.Forms.Padding(4);
            this.comb_DeviceType.Name = "comb_DeviceType";
            this.comb_DeviceType.Size = new System.Drawing.Size(304, 23);
            this.comb_DeviceType.TabIndex = 15;
            // 
            // frmFaceSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 704);
            this.Controls.Add(this.comb_DeviceType);
            this.Controls.Add(this.pelvobexLabel9);
            this.Controls.Add(this.ck_common);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Controls.Add(this.pelvobexGroupBox1);
            this.Controls.Add(this.pelvobexLabel6);
            this.Controls.Add(this.txt_id);
            this.Controls.Add(this.pelvobexLabel5);
            this.Controls.Add(this.txt_SN);
            this.Controls.Add(this.pelvobexLabel4);
            this.Controls.Add(this.txt_port);
            this.Controls.Add(this.pelvobexLabel3);
            this.Controls.Add(this.txt_ip);
            this.Controls.Add(this.pelvobexLabel2);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.pelvobexLabel1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmFaceSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "硬體設定";
            this.Load += new System.EventHandler(this.frmFaceSetup_Load);
            this.pelvobexGroupBox1.ResumeLayout(false);
            this.pelvobexGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TalriTix.PelvobexLabel pelvobexLabel1;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.TextBox txt_ip;
        private TalriTix.PelvobexLabel pelvobexLabel2;
        private System.Windows.Forms.TextBox txt_port;
        private TalriTix.PelvobexLabel pelvobexLabel3;
        private System.Windows.Forms.TextBox txt_SN;
        private TalriTix.PelvobexLabel pelvobexLabel4;
        private System.Windows.Forms.TextBox txt_id;
        private TalriTix.PelvobexLabel pelvobexLabel5;
        private TalriTix.PelvobexLabel pelvobexLabel6;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox1;
        private System.Windows.Forms.TextBox txt_userpass;
        private TalriTix.PelvobexLabel pelvobexLabel8;
        private System.Windows.Forms.TextBox txt_userid;
        private TalriTix.PelvobexLabel pelvobexLabel7;
        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey1;
        private TalriTix.PelvobexCheckBox ck_common;
        private TalriTix.PelvobexLabel pelvobexLabel9;
        private TalriTix.PelvobexComboBox comb_DeviceType;
    }
}
