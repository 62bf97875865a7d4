namespace CalreLin
{
    partial class frmFaceSetupBrilaLor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pelvobexLabel1 = new TalriTix.PelvobexLabel();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.txt_ip = new System.Windows.Forms.TextBox();
            this.pelvobexLabel2 = new TalriTix.PelvobexLabel();
            this.txt_port = new System.Windows.Forms.TextBox();
            this.pelvobexLabel3 = new TalriTix.PelvobexLabel();
            this.txt_id = new System.Windows.Forms.TextBox();
            this.pelvobexLabel5 = new TalriTix.PelvobexLabel();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.pelvobexLabel9 = new TalriTix.PelvobexLabel();
            this.comb_DeviceType = new TalriTix.PelvobexComboBox();
            this.txt_pass = new System.Windows.Forms.TextBox();
            this.pelvobexLabel4 = new TalriTix.PelvobexLabel();
            this.txt_license = new System.Windows.Forms.TextBox();
            this.pelvobexLabel6 = new TalriTix.PelvobexLabel();
            this.SuspendLayout();
            // 
            // pelvobexLabel1
            // 
            this.pelvobexLabel1.AutoSize = true;
            this.pelvobexLabel1.PelvobexTrans = true;
            this.pelvobexLabel1.Location = new System.Drawing.Point(34, 77);
            this.pelvobexLabel1.Name = "pelvobexLabel1";
            this.pelvobexLabel1.Size = new System.Drawing.Size(56, 12);
            this.pelvobexLabel1.TabIndex = 0;
            this.pelvobexLabel1.Text = "裝置名稱:";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(36, 93);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(229, 22);
            this.txt_name.TabIndex = 1;
            // 
            // txt_ip
            // 
            this.txt_ip.Location = new System.Drawing.Point(36, 150);
            this.txt_ip.Name = "txt_ip";
            this.txt_ip.Size = new System.Drawing.Size(229, 22);
            this.txt_ip.TabIndex = 3;
            this.txt_ip.Validating += new System.ComponentModel.CancelEventHandler(this.txt_ip_Validating);
            // 
            // pelvobexLabel2
            // 
            this.pelvobexLabel2.AutoSize = true;
            this.pelvobexLabel2.PelvobexTrans = true;
            this.pelvobexLabel2.Location = new System.Drawing.Point(34, 134);
            this.pelvobexLabel2.Name = "pelvobexLabel2";
            this.pelvobexLabel2.Size = new System.Drawing.Size(42, 12);
            this.pelvobexLabel2.TabIndex = 2;
            this.pelvobexLabel2.Text = "IP位址:";
            // 
            // txt_port
            // 
            this.txt_port.Location = new System.Drawing.Point(36, 198);
            this.txt_port.Name = "txt_port";
            this.txt_port.Size = new System.Drawing.Size(229, 22);
            this.txt_port.TabIndex = 5;
            this.txt_port.Text = "5005";
            this.txt_port.Validating += new System.ComponentModel.CancelEventHandler(this.txt_port_Validating);
            // 
            // pelvobexLabel3
            // 
            this.pelvobexLabel3.AutoSize = true;
            this.pelvobexLabel3.PelvobexTrans = true;
            this.pelvobexLabel3.Location = new System.Drawing.Point(34, 182);
            this.pelvobexLabel3.Name = "pelvobexLabel3";
            this.pelvobexLabel3.Size = new System.Drawing.Size(44, 12);
            this.pelvobexLabel3.TabIndex = 4;
            this.pelvobexLabel3.Text = "連接埠:";
            // 
            // txt_id
            // 
            this.txt_id.Location = new System.Drawing.Point(36, 301);
            this.txt_id.Name = "txt_id";
            this.txt_id.Size = new System.Drawing.Size(229, 22);
            this.txt_id.TabIndex = 9;
            this.txt_id.Text = "1";
            this.txt_id.Visible = false;
            // 
            // pelvobexLabel5
            // 
            this.pelvobexLabel5.AutoSize = true;
            this.pelvobexLabel5.PelvobexTrans = true;
            this.pelvobexLabel5.Location = new System.Drawing.Point(34, 285);
            this.pelvobexLabel5.Name = "pelvobexLabel5";
            this.pelvobexLabel5.Size = new System.Drawing.Size(44, 12);
            this.pelvobexLabel5.TabIndex = 8;
            this.pelvobexLabel5.Text = "裝置ID:";
            this.pelvobexLabel5.Visible = false;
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
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(369, 25);
            this.pelvobexFunctionKey1.TabIndex = 12;
            // 
            // pelvobexLabel9
            // 
            this.pelvobexLabel9.AutoSize = true;
            this.pelvobexLabel9.PelvobexTrans = true;
            this.pelvobexLabel9.Location = new System.Drawing.Point(34, 28);
            this.pelvobexLabel9.Name = "pelvobexLabel9";
            this.pelvobexLabel9.Size = new System.Drawing.Size(56, 12);
            this.pelvobexLabel9.TabIndex = 14;
            this.pelvobexLabel9.Text = "裝置型號:";
            // 
            // comb_DeviceType
            // 
            this.comb_DeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_DeviceType.FormattingEnabled = true;
            this.comb_DeviceType.PelvobexTrans = true;
            this.comb_DeviceType.Items.AddRange(new object[] {
            "BrilaLor-ZH"});
            this.comb_DeviceType.Location = new System.Drawing.Point(36, 45);
            this.comb_DeviceType.Name = "comb_DeviceType";
            this.comb_DeviceType.Size = new System.Drawing.Size(229, 20);
            this.comb_DeviceType.TabIndex = 15;
            // 
            // txt_pass
            // 
            this.txt_pass.Location = new System.Drawing.Point(36, 248);
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.Size = new System.Drawing.Size(229, 22);
            this.txt_pass.TabIndex = 17;
            this.txt_pass.Text = "0";
            // 
            // pelvobexLabel4
            // 
            this.pelvobexLabel4.AutoSize = true;
            this.pelvobexLabel4.PelvobexTrans = true;
            this.pelvobexLabel4.Location = new System.Drawing.Point(34, 232);
            this.pelvobexLabel4.Name = "pelvobexLabel4";
            this.pelvobexLabel4.Size = new System.Drawing.Size(32, 12);
            this.pelvobexLabel4.TabIndex = 16;
            this.pelvobexLabel4.Text = "密碼:";
            // 
            // txt_license
            // 
            this.txt_license.Location = new System.Drawing.Point(36, 349);
            this.txt_license.Name = "txt_license";
            this.txt_license.Size = new System.Drawing.Size(229, 22);
            this.txt_license.TabIndex = 19;
            this.txt_license.Text = "1261";
            this.txt_license.Visible = false;
            // 
            // pelvobexLabel6
            // 
            this.pelvobexLabel6.AutoSize = true;
            this.pelvobexLabel6.PelvobexTrans = true;
            this.pelvobexLabel6.Location = new System.Drawing.Point(34, 333);
            this.pelvobexLabel6.Name = "pelvobexLabel6";
            this.pelvobexLabel6.Size = new System.Drawing.Size(44, 12);
            this.pelvobexLabel6.TabIndex = 18;
            this.pelvobexLabel6.Text = "授權碼:";
            this.pelvobexLabel6.Visible = false;
            // 
            // frmFaceSetupBrilaLor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 409);
            this.Controls.Add(this.txt_license);
            this.Controls.Add(this.pelvobexLabel6);
            this.Controls.Add(this.txt_pass);
            this.Controls.Add(this.pelvobexLabel4);
            this.Controls.Add(this.comb_DeviceType);
            this.Controls.Add(this.pelvobexLabel9);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Controls.Add(this.txt_id);
            this.Controls.Add(this.pelvobexLabel5);
            this.Controls.Add(this.txt_port);
            this.Controls.Add(this.pelvobexLabel3);
            this.Controls.Add(this.txt_ip);
            this.Controls.Add(this.pelvobexLabel2);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.pelvobexLabel1);
            this.Name = "frmFaceSetupBrilaLor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "硬體設定";
            this.Load += new System.EventHandler(this.frmFaceSetup_Load);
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
        private System.Windows.Forms.TextBox txt_id;
        private TalriTix.PelvobexLabel pelvobexLabel5;
        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey1;
        private TalriTix.PelvobexLabel pelvobexLabel9;
        private TalriTix.PelvobexComboBox comb_DeviceType;
        private System.Windows.Forms.TextBox txt_pass;
        private TalriTix.PelvobexLabel pelvobexLabel4;
        private System.Windows.Forms.TextBox txt_license;
        private TalriTix.PelvobexLabel pelvobexLabel6;
    }
}
