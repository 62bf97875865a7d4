/*
 * A WinForms user control that collects Mifare reading settings: a key type from three radio
 * buttons, a start digit, a digit length, a block number and a key text. It packs them into a byte
 * array through clDeviceMifareParameter.doImplodeParam. Callers either pull the bytes with
 * GetMifareData or receive them through onSettingMifare when the setting button, which is created
 * hidden, is clicked.
 */
namespace TalriTix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ucMifare : UserControl
    {
        private IContainer components = null;
        public NumericUpDown numMif02;
        public PelvobexLabel label3;
        public NumericUpDown numMif01_03;
        private PelvobexButton btnSetting;
        public PelvobexLabel label2;
        public NumericUpDown numMif01_47;
        public PelvobexLabel label1;
        private PelvobexGroupBox groupBox2;
        public PelvobexRadioButton rbMif00_00;
        private TextBox txtMif03;
        public PelvobexLabel label4;
        public PelvobexRadioButton rbMif00_02;
        public PelvobexRadioButton rbMif00_01;
        private PelvobexGroupBox grpMifareSetting;
        private PelvobexGroupBox groupBox3;

        /// <summary>
        /// Raised only by btnSetting_Click; subscribers receive the packed bytes and a length of
        /// 10, or 0 on failure.
        /// </summary>
        public event dgSettingMifare onSettingMifare;

        public ucMifare()
        {
            this.InitializeComponent();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            if (this.onSettingMifare != null)
            {
                // Passed as DataLength: 10 if packing succeeds, reset to 0 if any step throws, and
                // the event still fires either way.
                int num = 10;
                clDeviceMifareParameter param1 = new clDeviceMifareParameter();
                try
                {
                    // Key type is 0 for rbMif00_00, 1 for rbMif00_01, otherwise 2, so an
                    // all-unchecked group also yields 2.
                    param1.IKeyType = this.rbMif00_00.Checked ? ((byte)0) : (this.rbMif00_01.Checked ? ((byte)1) : ((byte)2));
                    // The up-down maxima set in InitializeComponent keep these within Int16: 63
                    // for the block, 15 for both digit fields.
                    param1.IBlock = Convert.ToInt16(this.numMif02.Value);
                    param1.IDigitLength = Convert.ToInt16(this.numMif01_03.Value);
                    param1.IStartDigit = Convert.ToInt16(this.numMif01_47.Value);
                    param1.Mifarekey = this.txtMif03.Text;
                    param1.doImplodeParam();
                }
                catch
                {
                    num = 0;
                }
                this.onSettingMifare(param1.bMifareData, num);
            }
        }

        /// <summary>
        /// Same packing as the click handler but without try/catch, so a conversion or
        /// doImplodeParam exception reaches the caller.
        /// </summary>
        public byte[] GetMifareData()
        {
            clDeviceMifareParameter parameter = new clDeviceMifareParameter();
            parameter.IKeyType = this.rbMif00_00.Checked ? ((byte)0) : (this.rbMif00_01.Checked ? ((byte)1) : ((byte)2));
            parameter.IBlock = Convert.ToInt16(this.numMif02.Value);
            parameter.IDigitLength = Convert.ToInt16(this.numMif01_03.Value);
            parameter.IStartDigit = Convert.ToInt16(this.numMif01_47.Value);
            parameter.Mifarekey = this.txtMif03.Text;
            parameter.doImplodeParam();
            return parameter.bMifareData;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpMifareSetting = new PelvobexGroupBox();
            this.groupBox3 = new PelvobexGroupBox();
            this.numMif02 = new NumericUpDown();
            this.label3 = new PelvobexLabel();
            this.numMif01_03 = new NumericUpDown();
            this.btnSetting = new PelvobexButton();
            this.label2 = new PelvobexLabel();
            this.numMif01_47 = new NumericUpDown();
            this.label1 = new PelvobexLabel();
            this.groupBox2 = new PelvobexGroupBox();
            this.rbMif00_00 = new PelvobexRadioButton();
            this.txtMif03 = new TextBox();
            this.label4 = new PelvobexLabel();
            this.rbMif00_02 = new PelvobexRadioButton();
            this.rbMif00_01 = new PelvobexRadioButton();
            this.grpMifareSetting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.numMif02.BeginInit();
            this.numMif01_03.BeginInit();
            this.numMif01_47.BeginInit();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.grpMifareSetting.Controls.Add(this.groupBox3);
            this.grpMifareSetting.Controls.Add(this.groupBox2);
            this.grpMifareSetting.Dock = DockStyle.Fill;
            this.grpMifareSetting.PelvobexTrans = true;
            this.grpMifareSetting.Location = new Point(0, 0);
            this.grpMifareSetting.Name = "grpMifareSetting";
            this.grpMifareSetting.Size = new Size(0xef, 0x199);
            this.grpMifareSetting.TabIndex = 1;
            this.grpMifareSetting.TabStop = false;
            this.grpMifareSetting.Text = "Mifare設定";
            this.groupBox3.Controls.Add(this.numMif02);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.numMif01_03);
            this.groupBox3.Controls.Add(this.btnSetting);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.numMif01_47);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.PelvobexTrans = true;
            this.groupBox3.Location = new Point(0x11, 0xbb);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0xca, 0xca);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "取值設定";
            this.numMif02.Font = new Font("新細明體", 9.75f);
            this.numMif02.Location = new Point(0x20, 0x92);
            this.numMif02.Margin = new Padding(4, 3, 4, 3);
            int[] bits = new int[] { 0x3f, 0, 0, 0 };
            this.numMif02.Maximum = new decimal(bits);
            this.numMif02.Name = "numMif02";
            this.numMif02.Size = new Size(0x99, 0x17);
            this.numMif02.TabIndex = 0x1c;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("新細明體", 9.75f);
            this.label3.PelvobexTrans = true;
            this.label3.Location = new Point(0x20, 0x7d);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x5d, 13);
            this.label3.TabIndex = 0x1b;
            this.label3.Text = "讀卡片的 Block ";
            this.numMif01_03.Font = new Font("新細明體", 9.75f);
            this.numMif01_03.Location = new Point(0x20, 0x5e);
            this.numMif01_03.Margin = new Padding(4, 3, 4, 3);
            bits = new int[] { 15, 0, 0, 0 };
            this.numMif01_03.Maximum = new decimal(bits);
            this.numMif01_03.Name = "numMif01_03";
            this.numMif01_03.Size = new Size(0x99, 0x17);
            this.numMif01_03.TabIndex = 0x1a;
            this.btnSetting.PelvobexTrans = true;
            this.btnSetting.LinkUCName = "";
            this.btnSetting.Location = new Point(30, 0xac);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.OutlineForeColor = Color.Empty;
            this.btnSetting.OutlineWidth = 0f;
            this.btnSetting.Size = new Size(0x99, 0x17);
            this.btnSetting.TabIndex = 4;
            this.btnSetting.Text = "Mifare設定";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Visible = false;
            this.btnSetting.Click += new EventHandler(this.btnSetting_Click);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("新細明體", 9.75f);
            this.label2.PelvobexTrans = true;
            this.label2.Location = new Point(0x20, 0x49);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x3b, 13);
            this.label2.TabIndex = 0x19;
            this.label2.Text = "取碼位數";
            this.numMif01_47.Font = new Font("新細明體", 9.75f);
            this.numMif01_47.Location = new Point(0x20, 0x2a);
            this.numMif01_47.Margin = new Padding(4, 3, 4, 3);
            bits = new int[] { 15, 0, 0, 0 };
            this.numMif01_47.Maximum = new decimal(bits);
            this.numMif01_47.Name = "numMif01_47";
            this.numMif01_47.Size = new Size(0x99, 0x17);
            this.numMif01_47.TabIndex = 0x18;
            bits = new int[] { 1, 0, 0, 0 };
            this.numMif01_47.Value = new decimal(bits);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("新細明體", 9.75f);
            this.label1.PelvobexTrans = true;
            this.label1.Location = new Point(0x20, 0x15);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x6f, 13);
            this.label1.TabIndex = 0x17;
            this.label1.Text = "卡號取碼起始位數";
            this.groupBox2.Controls.Add(this.rbMif00_00);
            this.groupBox2.Controls.Add(this.txtMif03);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.rbMif00_02);
            this.groupBox2.Controls.Add(this.rbMif00_01);
            this.groupBox2.PelvobexTrans = true;
            this.groupBox2.Location = new Point(0x11, 0x15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0xca, 160);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "金鑰選擇";
            this.rbMif00_00.AutoSize = true;
            this.rbMif00_00.Checked = true;
            this.rbMif00_00.Font = new Font("新細明體", 9.75f);
            this.rbMif00_00.PelvobexTrans = true;
            this.rbMif00_00.Location = new Point(0x17, 0x13);
            this.rbMif00_00.Margin = new Padding(4, 3, 4, 3);
            this.rbMif00_00.Name = "rbMif00_00";
            this.rbMif00_00.Size = new Size(90, 0x11);
            this.rbMif00_00.TabIndex = 0x1b;
            this.rbMif00_00.TabStop = true;
            this.rbMif00_00.Text = "讀卡片序號";
            this.rbMif00_00.UseVisualStyleBackColor = true;
            this.txtMif03.Font = new Font("新細明體", 9.75f);
            this.txtMif03.Location = new Point(0x15, 0x79);
            this.txtMif03.Margin = new Padding(4, 3, 4, 3);
            this.txtMif03.MaxLength = 12;
            this.txtMif03.Name = "txtMif03";
            this.txtMif03.PasswordChar = '*';
            this.txtMif03.Size = new Size(0xa4, 0x17);
            this.txtMif03.TabIndex = 0x1a;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("新細明體", 9.75f);
            this.label4.PelvobexTrans = true;
            this.label4.Location = new Point(0x15, 100);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x6a, 13);
            this.label4.TabIndex = 0x19;
            this.label4.Text = "KEYA/KEYB 密碼";
            this.rbMif00_02.AutoSize = true;
            this.rbMif00_02.Font = new Font("新細明體", 9.75f);
            this.rbMif00_02.PelvobexTrans = true;
            this.rbMif00_02.Location = new Point(0x17, 0x44);
            this.rbMif00_02.Margin = new Padding(4, 3, 4, 3);
            this.rbMif00_02.Name = "rbMif00_02";
            this.rbMif00_02.Size = new Size(0x7b, 0x11);
            this.rbMif00_02.TabIndex = 0x12;
            this.rbMif00_02.Text = "使用KEYB的方式";
            this.rbMif00_02.UseVisualStyleBackColor = true;
            this.rbMif00_01.AutoSize = true;
            this.rbMif00_01.Font = new Font("新細明體", 9.75f);
            this.rbMif00_01.PelvobexTrans = true;
            this.rbMif00_01.Location = new Point(0x17, 0x2b);
            this.rbMif00_01.Margin = new Padding(4, 3, 4, 3);
            this.rbMif00_01.Name = "rbMif00_01";
            this.rbMif00_01.Size = new Size(0x7c, 0x11);
            this.rbMif00_01.TabIndex = 0x11;
            this.rbMif00_01.Text = "使用KEYA的方式";
            this.rbMif00_01.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.grpMifareSetting);
            base.Name = "ucMifare";
            base.Size = new Size(0xef, 0x199);
            this.grpMifareSetting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.numMif02.EndInit();
            this.numMif01_03.EndInit();
            this.numMif01_47.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }

        public delegate void dgSettingMifare(byte[] bMifareData, int DataLength);
    }
}
