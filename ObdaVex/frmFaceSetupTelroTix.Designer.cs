namespace ObdaVex
{
    partial class frmFaceSetupTelroTix
    {
        /// <summary>
        /// 必需的設計器變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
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
            this.pelvobexLabel1.Location = new System.Drawing.Point(40, 83);
            this.pelvobexLabel1.Name = "pelvobexLabel1";
            this.pelvobexLabel1.Size = new System.Drawing.Size(62, 13);
            this.pelvobexLabel1.TabIndex = 0;
            this.pelvobexLabel1.Text = "裝置名稱:";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(42, 101);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(266, 23);
            this.txt_name.TabIndex = 1;
            // 
            // txt_ip
            // 
            this.txt_ip.Location = new System.Drawing.Point(42, 163);
            this.txt_ip.Name = "txt_ip";
            this.txt_ip.Size = new System.Drawing.Size(266, 23);
            this.txt_ip.TabIndex = 3;
            this.txt_ip.Validating += new System.ComponentModel.CancelEventHandler(this.txt_ip_Validating);
            // 
            // pelvobexLabel2
            // 
            this.pelvobexLabel2.AutoSize = true;
            this.pelvobexLabel2.PelvobexTrans = true;
            this.pelvobexLabel2.Location = new System.Drawing.Point(40, 145);
            this.pelvobexLabel2.Name = "pelvobexLabel2";
            this.pelvobexLabel2.Size = new System.Drawing.Size(47, 13);
            this.pelvobexLabel2.TabIndex = 2;
            this.pelvobexLabel2.Text = "IP位址:";
            // 
            // txt_port
            // 
            this.txt_port.Location = new System.Drawing.Point(42, 215);
            this.txt_port.Name = "txt_port";
            this.txt_port.Size = new System.Drawing.Size(266, 23);
            this.txt_port.TabIndex = 5;
            this.txt_port.Text = "80";
            this.txt_port.Validating += new System.ComponentModel.CancelEventHandler(this.txt_port_Validating);
            // 
            // pelvobexLabel3
            // 
            this.pelvobexLabel3.AutoSize = true;
            this.pelvobexLabel3.PelvobexTrans = true;
            this.pelvobexLabel3.Location = new System.Drawing.Point(40, 197);
            this.pelvobexLabel3.Name = "pelvobexLabel3";
            this.pelvobexLabel3.Size = new System.Drawing.Size(49, 13);
            this.pelvobexLabel3.TabIndex = 4;
            this.pelvobexLabel3.Text = "連接埠:";
            // 
            // txt_id
            // 
            this.txt_id.Location = new System.Drawing.Point(42, 377);
            this.txt_id.Name = "txt_id";
            this.txt_id.Size = new System.Drawing.Size(266, 23);
            this.txt_id.TabIndex = 9;
            this.txt_id.Text = "1";
            this.txt_id.Visible = false;
            // 
            // pelvobexLabel5
            // 
            this.pelvobexLabel5.AutoSize = true;
            this.pelvobexLabel5.PelvobexTrans = true;
            this.pelvobexLabel5.Location = new System.Drawing.Point(40, 360);
            this.pelvobexLabel5.Name = "pelvobexLabel5";
            this.pelvobexLabel5.Size = new System.Drawing.Size(49, 13);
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
            this.pelvobexFunctionKey1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(430, 25);
            this.pelvobexFunctionKey1.TabIndex = 12;
            // 
            // pelvobexLabel9
            // 
            this.pelvobexLabel9.AutoSize = true;
            this.pelvobexLabel9.PelvobexTrans = true;
            this.pelvobexLabel9.Location = new System.Drawing.Point(40, 30);
            this.pelvobexLabel9.Name = "pelvobexLabel9";
            this.pelvobexLabel9.Size = new System.Drawing.Size(62, 13);
            this.pelvobexLabel9.TabIndex = 14;
            this.pelvobexLabel9.Text = "裝置型號:";
            // 
            // comb_DeviceType
            // 
            this.comb_DeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_DeviceType.FormattingEnabled = true;
            this.comb_DeviceType.PelvobexTrans = true;
            this.comb_DeviceType.Items.AddRange(new object[] {
            "MiviDexDX-PK"});
            this.comb_DeviceType.Location = new System.Drawing.Point(42, 49);
            this.comb_DeviceType.Name = "comb_DeviceType";
            this.comb_DeviceType.Size = new System.Drawing.Size(266, 21);
            this.comb_DeviceType.TabIndex = 15;
            // 
            // txt_pass
            // 
            this.txt_pass.Location = new System.Drawing.Point(42, 320);
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.Size = new System.Drawing.Size(266, 23);
            this.txt_pass.TabIndex = 17;
            // 
            // pelvobexLabel4
            // 
            this.pelvobexLabel4.AutoSize = true;
            this.pelvobexLabel4.PelvobexTrans = true;
            this.pelvobexLabel4.Location = new System.Drawing.Point(40, 302);
            this.pelvobexLabel4.Name = "pelvobexLabel4";
            this.pelvobexLabel4.Size = new System.Drawing.Size(36, 13);
            this.pelvobexLabel4.TabIndex = 16;
            this.pelvobexLabel4.Text = "密碼:";
            // 
            // txt_license
            // 
            this.txt_license.Location = new System.Drawing.Point(42, 267);
            this.txt_license.Name = "txt_license";
            this.txt_license.Size = new System.Drawing.Size(266, 23);
            this.txt_license.TabIndex = 19;
            this.txt_license.Text = "admin";
            // 
            // pelvobexLabel6
            // 
            this.pelvobexLabel6.AutoSize = true;
            this.pelvobexLabel6.PelvobexTrans = true;
            this.pelvobexLabel6.Location = new System.Drawing.Point(40, 250);
            this.pelvobexLabel6.Name = "pelvobexLabel6";
            this.pelvobexLabel6.Size = new System.Drawing.Size(36, 13);
            this.pelvobexLabel6.TabIndex = 18;
            this.pelvobexLabel6.Text = "帳號:";
            // 
            // frmFaceSetupTelroTix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 443);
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
            this.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "frmFaceSetupTelroTix";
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
