namespace RalnoTia
{
    partial class frmFaceReaderParamTorvinix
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new TalriTix.PelvobexGroupBox();
            this.comb_time_format = new TalriTix.PelvobexComboBox();
            this.label3 = new TalriTix.PelvobexLabel();
            this.comb_date_format = new TalriTix.PelvobexComboBox();
            this.label2 = new TalriTix.PelvobexLabel();
            this.pelvobexGroupBox7 = new TalriTix.PelvobexGroupBox();
            this.pelvobexGroupBox9 = new TalriTix.PelvobexGroupBox();
            this.pelvobexButton2 = new TalriTix.PelvobexButton();
            this.pelvobexLabel8 = new TalriTix.PelvobexLabel();
            this.pelvobexLabel7 = new TalriTix.PelvobexLabel();
            this.dt_adjust_time = new System.Windows.Forms.DateTimePicker();
            this.dt_adjust_date = new System.Windows.Forms.DateTimePicker();
            this.pelvobexGroupBox8 = new TalriTix.PelvobexGroupBox();
            this.pelvobexButton31 = new TalriTix.PelvobexButton();
            this.lbl_devicetime = new TalriTix.PelvobexLabel();
            this.pelvobexButton1 = new TalriTix.PelvobexButton();
            this.pelvobexLabel6 = new TalriTix.PelvobexLabel();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.groupBox3 = new TalriTix.PelvobexGroupBox();
            this.ck_wiegand_34bit = new TalriTix.PelvobexCheckBox();
            this.pelvobexGroupBox12 = new TalriTix.PelvobexGroupBox();
            this.pelvobexLabel3 = new TalriTix.PelvobexLabel();
            this.num_auth_timeout = new System.Windows.Forms.NumericUpDown();
            this.comb_Sensitivity = new TalriTix.PelvobexComboBox();
            this.pelvobexLabel12 = new TalriTix.PelvobexLabel();
            this.pelvobexGroupBox13 = new TalriTix.PelvobexGroupBox();
            this.rb_security_level_3 = new TalriTix.PelvobexRadioButton();
            this.rb_security_level_2 = new TalriTix.PelvobexRadioButton();
            this.rb_security_level_1 = new TalriTix.PelvobexRadioButton();
            this.pelvobexLabel11 = new TalriTix.PelvobexLabel();
            this.num_enroll_timeout = new System.Windows.Forms.NumericUpDown();
            this.pelvobexGroupBox6 = new TalriTix.PelvobexGroupBox();
            this.pelvobexLabel10 = new TalriTix.PelvobexLabel();
            this.lbl_deviceSN = new TalriTix.PelvobexLabel();
            this.pelvobexGroupBox3 = new TalriTix.PelvobexGroupBox();
            this.pelvobexLabel23 = new TalriTix.PelvobexLabel();
            this.pelvobexLabel24 = new TalriTix.PelvobexLabel();
            this.num_timeout_blacklight = new System.Windows.Forms.NumericUpDown();
            this.pelvobexLabel21 = new TalriTix.PelvobexLabel();
            this.pelvobexLabel22 = new TalriTix.PelvobexLabel();
            this.num_timeout_message = new System.Windows.Forms.NumericUpDown();
            this.pelvobexLabel17 = new TalriTix.PelvobexLabel();
            this.pelvobexLabel2 = new TalriTix.PelvobexLabel();
            this.num_timeout_menu = new System.Windows.Forms.NumericUpDown();
            this.ck_soundvoiceinstruction = new TalriTix.PelvobexGroupBox();
            this.comb_voice_volume = new TalriTix.PelvobexComboBox();
            this.pelvobexLabel1 = new TalriTix.PelvobexLabel();
            this.cb_voice_keytone = new TalriTix.PelvobexCheckBox();
            this.pelvobexGroupBox1 = new TalriTix.PelvobexGroupBox();
            this.rb_language_3 = new TalriTix.PelvobexRadioButton();
            this.rb_language_2 = new TalriTix.PelvobexRadioButton();
            this.rb_language_1 = new TalriTix.PelvobexRadioButton();
            this.gb_system = new TalriTix.PelvobexGroupBox();
            this.rb_card_rule_em = new TalriTix.PelvobexRadioButton();
            this.rb_card_rule_mifare = new TalriTix.PelvobexRadioButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pelvobexGroupBox7.SuspendLayout();
            this.pelvobexGroupBox9.SuspendLayout();
            this.pelvobexGroupBox8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pelvobexGroupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_auth_timeout)).BeginInit();
            this.pelvobexGroupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_enroll_timeout)).BeginInit();
            this.pelvobexGroupBox6.SuspendLayout();
            this.pelvobexGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_timeout_blacklight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_timeout_message)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_timeout_menu)).BeginInit();
            this.ck_soundvoiceinstruction.SuspendLayout();
            this.pelvobexGroupBox1.SuspendLayout();
            this.gb_system.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gb_system);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.pelvobexGroupBox7);
            this.panel1.Controls.Add(this.pelvobexFunctionKey1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.pelvobexGroupBox12);
            this.panel1.Controls.Add(this.pelvobexGroupBox6);
            this.panel1.Controls.Add(this.pelvobexGroupBox3);
            this.panel1.Controls.Add(this.ck_soundvoiceinstruction);
            this.panel1.Controls.Add(this.pelvobexGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(939, 537);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comb_time_format);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comb_date_format);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.PelvobexTrans = true;
            this.groupBox1.Location = new System.Drawing.Point(215, 268);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(166, 173);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "日期時間";
            // 
            // comb_time_format
            // 
            this.comb_time_format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_time_format.FormattingEnabled = true;
            this.comb_time_format.PelvobexTrans = true;
            this.comb_time_format.Items.AddRange(new object[] {
            "AM/PM",
            "24HR"});
            this.comb_time_format.Location = new System.Drawing.Point(25, 111);
            this.comb_time_format.Name = "comb_time_format";
            this.comb_time_format.Size = new System.Drawing.Size(121, 20);
            this.comb_time_format.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.PelvobexTrans = true;
            this.label3.Location = new System.Drawing.Point(23, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "時間格式";
            // 
            // comb_date_format
            // 
            this.comb_date_format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_date_format.FormattingEnabled = true;
            this.comb_date_format.PelvobexTrans = true;
            this.comb_date_format.Items.AddRange(new object[] {
            "YYYY/MM/DD",
            "MM/DD/YYYY",
            "DD/MM/YYYY"});
            this.comb_date_format.Location = new System.Drawing.Point(25, 58);
            this.comb_date_format.Name = "comb_date_format";
            this.comb_date_format.Size = new System.Drawing.Size(121, 20);
            this.comb_date_format.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.PelvobexTrans = true;
            this.label2.Location = new System.Drawing.Point(23, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "日期格式";
            // 
            // pelvobexGroupBox7
            // 
            this.pelvobexGroupBox7.Controls.Add(this.pelvobexGroupBox9);
            this.pelvobexGroupBox7.Controls.Add(this.pelvobexGroupBox8);
            this.pelvobexGroupBox7.PelvobexTrans = true;
            this.pelvobexGroupBox7.Location = new System.Drawing.Point(668, 37);
            this.pelvobexGroupBox7.Name = "pelvobexGroupBox7";
            this.pelvobexGroupBox7.Size = new System.Drawing.Size(250, 404);
            this.pelvobexGroupBox7.TabIndex = 16;
            this.pelvobexGroupBox7.TabStop = false;
            this.pelvobexGroupBox7.Text = "校時";
            // 
            // pelvobexGroupBox9
            // 
            this.pelvobexGroupBox9.Controls.Add(this.pelvobexButton2);
            this.pelvobexGroupBox9.Controls.Add(this.pelvobexLabel8);
            this.pelvobexGroupBox9.Controls.Add(this.pelvobexLabel7);
            this.pelvobexGroupBox9.Controls.Add(this.dt_adjust_time);
            this.pelvobexGroupBox9.Controls.Add(this.dt_adjust_date);
            this.pelvobexGroupBox9.PelvobexTrans = true;
            this.pelvobexGroupBox9.Location = new System.Drawing.Point(6, 188);
            this.pelvobexGroupBox9.Name = "pelvobexGroupBox9";
            this.pelvobexGroupBox9.Size = new System.Drawing.Size(188, 165);
            this.pelvobexGroupBox9.TabIndex = 2;
            this.pelvobexGroupBox9.TabStop = false;
            this.pelvobexGroupBox9.Text = "自訂時間";
            // 
            // pelvobexButton2
            // 
            this.pelvobexButton2.PelvobexTrans = true;
            this.pelvobexButton2.LinkUCName = "";
            this.pelvobexButton2.Location = new System.Drawing.Point(12, 121);
            this.pelvobexButton2.Name = "pelvobexButton2";
            this.pelvobexButton2.OutlineForeColor = System.Drawing.Color.Empty;
            this.pelvobexButton2.OutlineWidth = 0F;
            this.pelvobexButton2.Size = new System.Drawing.Size(75, 23);
            this.pelvobexButton2.TabIndex = 18;
            this.pelvobexButton2.Text = "設定";
            this.pelvobexButton2.UseVisualStyleBackColor = true;
            this.pelvobexButton2.Click += new System.EventHandler(this.pelvobexButton2_Click);
            // 
            // pelvobexLabel8
            // 
            this.pelvobexLabel8.AutoSize = true;
            this.pelvobexLabel8.PelvobexTrans = true;
            this.pelvobexLabel8.Location = new System.Drawing.Point(12, 75);
            this.pelvobexLabel8.Name = "pelvobexLabel8";
            this.pelvobexLabel8.Size = new System.Drawing.Size(29, 12);
            this.pelvobexLabel8.TabIndex = 17;
            this.pelvobexLabel8.Text = "時間";
            // 
            // pelvobexLabel7
            // 
            this.pelvobexLabel7.AutoSize = true;
            this.pelvobexLabel7.PelvobexTrans = true;
            this.pelvobexLabel7.Location = new System.Drawing.Point(12, 25);
            this.pelvobexLabel7.Name = "pelvobexLabel7";
            this.pelvobexLabel7.Size = new System.Drawing.Size(29, 12);
            this.pelvobexLabel7.TabIndex = 16;
            this.pelvobexLabel7.Text = "日期";
            // 
            // dt_adjust_time
            // 
            this.dt_adjust_time.CustomFormat = "HH:mm:ss";
            this.dt_adjust_time.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dt_adjust_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_adjust_time.Location = new System.Drawing.Point(12, 91);
            this.dt_adjust_time.Margin = new System.Windows.Forms.Padding(4);
            this.dt_adjust_time.Name = "dt_adjust_time";
            this.dt_adjust_time.Size = new System.Drawing.Size(147, 23);
            this.dt_adjust_time.TabIndex = 15;
            // 
            // dt_adjust_date
            // 
            this.dt_adjust_date.CustomFormat = "yyyy/MM/dd";
            this.dt_adjust_date.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dt_adjust_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_adjust_date.Location = new System.Drawing.Point(12, 41);
            this.dt_adjust_date.Margin = new System.Windows.Forms.Padding(4);
            this.dt_adjust_date.Name = "dt_adjust_date";
            this.dt_adjust_date.Size = new System.Drawing.Size(147, 23);
            this.dt_adjust_date.TabIndex = 14;
            // 
            // pelvobexGroupBox8
            // 
            this.pelvobexGroupBox8.Controls.Add(this.pelvobexButton31);
            this.pelvobexGroupBox8.Controls.Add(this.lbl_devicetime);
            this.pelvobexGroupBox8.Controls.Add(this.pelvobexButton1);
            this.pelvobexGroupBox8.Controls.Add(this.pelvobexLabel6);
            this.pelvobexGroupBox8.PelvobexTrans = true;
            this.pelvobexGroupBox8.Location = new System.Drawing.Point(6, 21);
            this.pelvobexGroupBox8.Name = "pelvobexGroupBox8";
            this.pelvobexGroupBox8.Size = new System.Drawing.Size(188, 150);
            this.pelvobexGroupBox8.TabIndex = 1;
            this.pelvobexGroupBox8.TabStop = false;
            this.pelvobexGroupBox8.Text = "系統時間";
            // 
            // pelvobexButton31
            // 
            this.pelvobexButton31.PelvobexTrans = true;
            this.pelvobexButton31.LinkUCName = "";
            this.pelvobexButton31.Location = new System.Drawing.Point(91, 76);
            this.pelvobexButton31.Name = "pelvobexButton31";
            this.pelvobexButton31.OutlineForeColor = System.Drawing.Color.Empty;
            this.pelvobexButton31.OutlineWidth = 0F;
            this.pelvobexButton31.Size = new System.Drawing.Size(75, 23);
            this.pelvobexButton31.TabIndex = 12;
            this.pelvobexButton31.Text = "校時";
            this.pelvobexButton31.UseVisualStyleBackColor = true;
            this.pelvobexButton31.Click += new System.EventHandler(this.pelvobexButton31_Click);
            // 
            // lbl_devicetime
            // 
            this.lbl_devicetime.AutoSize = true;
            this.lbl_devicetime.ForeColor = System.Drawing.Color.Blue;
            this.lbl_devicetime.PelvobexTrans = true;
            this.lbl_devicetime.Location = new System.Drawing.Point(10, 46);
            this.lbl_devicetime.Name = "lbl_devicetime";
            this.lbl_devicetime.Size = new System.Drawing.Size(92, 12);
            this.lbl_devicetime.TabIndex = 11;
            this.lbl_devicetime.Text = "2018/9/1 12:34:56";
            this.lbl_devicetime.Visible = false;
            // 
            // pelvobexButton1
            // 
            this.pelvobexButton1.PelvobexTrans = true;
            this.pelvobexButton1.LinkUCName = "";
            this.pelvobexButton1.Location = new System.Drawing.Point(10, 76);
            this.pelvobexButton1.Name = "pelvobexButton1";
            this.pelvobexButton1.OutlineForeColor = System.Drawing.Color.Empty;
            this.pelvobexButton1.OutlineWidth = 0F;
            this.pelvobexButton1.Size = new System.Drawing.Size(75, 23);
            this.pelvobexButton1.TabIndex = 10;
            this.pelvobexButton1.Text = "讀取";
            this.pelvobexButton1.UseVisualStyleBackColor = true;
            this.pelvobexButton1.Click += new System.EventHandler(this.pelvobexButton1_Click);
            // 
            // pelvobexLabel6
            // 
            this.pelvobexLabel6.AutoSize = true;
            this.pelvobexLabel6.PelvobexTrans = true;
            this.pelvobexLabel6.Location = new System.Drawing.Point(10, 18);
            this.pelvobexLabel6.Name = "pelvobexLabel6";
            this.pelvobexLabel6.Size = new System.Drawing.Size(53, 12);
            this.pelvobexLabel6.TabIndex = 9;
            this.pelvobexLabel6.Text = "目前時間";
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
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(939, 25);
            this.pelvobexFunctionKey1.TabIndex = 15;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ck_wiegand_34bit);
            this.groupBox3.PelvobexTrans = true;
            this.groupBox3.Location = new System.Drawing.Point(25, 268);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(166, 76);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Wiegand Output";
            // 
            // ck_wiegand_34bit
            // 
            this.ck_wiegand_34bit.AutoSize = true;
            this.ck_wiegand_34bit.PelvobexTrans = true;
            this.ck_wiegand_34bit.Location = new System.Drawing.Point(19, 27);
            this.ck_wiegand_34bit.Name = "ck_wiegand_34bit";
            this.ck_wiegand_34bit.Size = new System.Drawing.Size(53, 16);
            this.ck_wiegand_34bit.TabIndex = 1;
            this.ck_wiegand_34bit.Text = "34 Bit";
            this.ck_wiegand_34bit.UseVisualStyleBackColor = true;
            // 
            // pelvobexGroupBox12
            // 
            this.pelvobexGroupBox12.Controls.Add(this.pelvobexLabel3);
            this.pelvobexGroupBox12.Controls.Add(this.num_auth_timeout);
            this.pelvobexGroupBox12.Controls.Add(this.comb_Sensitivity);
            this.pelvobexGroupBox12.Controls.Add(this.pelvobexLabel12);
            this.pelvobexGroupBox12.Controls.Add(this.pelvobexGroupBox13);
            this.pelvobexGroupBox12.Controls.Add(this.pelvobexLabel11);
            this.pelvobexGroupBox12.Controls.Add(this.num_enroll_timeout);
            this.pelvobexGroupBox12.PelvobexTrans = true;
            this.pelvobexGroupBox12.Location = new System.Drawing.Point(404, 37);
            this.pelvobexGroupBox12.Name = "pelvobexGroupBox12";
            this.pelvobexGroupBox12.Size = new System.Drawing.Size(245, 309);
            this.pelvobexGroupBox12.TabIndex = 13;
            this.pelvobexGroupBox12.TabStop = false;
            this.pelvobexGroupBox12.Text = "人臉辨識驗證設定";
            // 
            // pelvobexLabel3
            // 
            this.pelvobexLabel3.AutoSize = true;
            this.pelvobexLabel3.PelvobexTrans = true;
            this.pelvobexLabel3.Location = new System.Drawing.Point(6, 148);
            this.pelvobexLabel3.Name = "pelvobexLabel3";
            this.pelvobexLabel3.Size = new System.Drawing.Size(85, 12);
            this.pelvobexLabel3.TabIndex = 14;
            this.pelvobexLabel3.Text = "Detect Sensitivity";
            // 
            // num_auth_timeout
            // 
            this.num_auth_timeout.Location = new System.Drawing.Point(8, 273);
            this.num_auth_timeout.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.num_auth_timeout.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.num_auth_timeout.Name = "num_auth_timeout";
            this.num_auth_timeout.Size = new System.Drawing.Size(84, 22);
            this.num_auth_timeout.TabIndex = 13;
            this.num_auth_timeout.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // comb_Sensitivity
            // 
            this.comb_Sensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_Sensitivity.FormattingEnabled = true;
            this.comb_Sensitivity.PelvobexTrans = true;
            this.comb_Sensitivity.Items.AddRange(new object[] {
            "Off",
            "Low",
            "Basic",
            "High"});
            this.comb_Sensitivity.Location = new System.Drawing.Point(8, 161);
            this.comb_Sensitivity.Name = "comb_Sensitivity";
            this.comb_Sensitivity.Size = new System.Drawing.Size(121, 20);
            this.comb_Sensitivity.TabIndex = 13;
            // 
            // pelvobexLabel12
            // 
            this.pelvobexLabel12.AutoSize = true;
            this.pelvobexLabel12.PelvobexTrans = true;
            this.pelvobexLabel12.Location = new System.Drawing.Point(6, 257);
            this.pelvobexLabel12.Name = "pelvobexLabel12";
            this.pelvobexLabel12.Size = new System.Drawing.Size(70, 12);
            this.pelvobexLabel12.TabIndex = 12;
            this.pelvobexLabel12.Text = "Auth Timeout";
            // 
            // pelvobexGroupBox13
            // 
            this.pelvobexGroupBox13.Controls.Add(this.rb_security_level_3);
            this.pelvobexGroupBox13.Controls.Add(this.rb_security_level_2);
            this.pelvobexGroupBox13.Controls.Add(this.rb_security_level_1);
            this.pelvobexGroupBox13.PelvobexTrans = true;
            this.pelvobexGroupBox13.Location = new System.Drawing.Point(6, 25);
            this.pelvobexGroupBox13.Name = "pelvobexGroupBox13";
            this.pelvobexGroupBox13.Size = new System.Drawing.Size(233, 116);
            this.pelvobexGroupBox13.TabIndex = 8;
            this.pelvobexGroupBox13.TabStop = false;
            this.pelvobexGroupBox13.Text = "Security Level";
            // 
            // rb_security_level_3
            // 
            this.rb_security_level_3.AutoSize = true;
            this.rb_security_level_3.PelvobexTrans = true;
            this.rb_security_level_3.Location = new System.Drawing.Point(12, 80);
            this.rb_security_level_3.Name = "rb_security_level_3";
            this.rb_security_level_3.Size = new System.Drawing.Size(80, 16);
            this.rb_security_level_3.TabIndex = 5;
            this.rb_security_level_3.TabStop = true;
            this.rb_security_level_3.Tag = "C_SetLanguage_1";
            this.rb_security_level_3.Text = "Most Secure";
            this.rb_security_level_3.UseVisualStyleBackColor = true;
            // 
            // rb_security_level_2
            // 
            this.rb_security_level_2.AutoSize = true;
            this.rb_security_level_2.PelvobexTrans = true;
            this.rb_security_level_2.Location = new System.Drawing.Point(12, 51);
            this.rb_security_level_2.Name = "rb_security_level_2";
            this.rb_security_level_2.Size = new System.Drawing.Size(54, 16);
            this.rb_security_level_2.TabIndex = 4;
            this.rb_security_level_2.TabStop = true;
            this.rb_security_level_2.Tag = "C_SetLanguage_1";
            this.rb_security_level_2.Text = "Secure";
            this.rb_security_level_2.UseVisualStyleBackColor = true;
            // 
            // rb_security_level_1
            // 
            this.rb_security_level_1.AutoSize = true;
            this.rb_security_level_1.PelvobexTrans = true;
            this.rb_security_level_1.Location = new System.Drawing.Point(12, 21);
            this.rb_security_level_1.Name = "rb_security_level_1";
            this.rb_security_level_1.Size = new System.Drawing.Size(58, 16);
            this.rb_security_level_1.TabIndex = 3;
            this.rb_security_level_1.TabStop = true;
            this.rb_security_level_1.Tag = "C_SetLanguage_3";
            this.rb_security_level_1.Text = "Normal";
            this.rb_security_level_1.UseVisualStyleBackColor = true;
            // 
            // pelvobexLabel11
            // 
            this.pelvobexLabel11.AutoSize = true;
            this.pelvobexLabel11.PelvobexTrans = true;
            this.pelvobexLabel11.Location = new System.Drawing.Point(6, 201);
            this.pelvobexLabel11.Name = "pelvobexLabel11";
            this.pelvobexLabel11.Size = new System.Drawing.Size(76, 12);
            this.pelvobexLabel11.TabIndex = 10;
            this.pelvobexLabel11.Text = "Enroll Timeout";
            // 
            // num_enroll_timeout
            // 
            this.num_enroll_timeout.Location = new System.Drawing.Point(8, 217);
            this.num_enroll_timeout.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.num_enroll_timeout.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.num_enroll_timeout.Name = "num_enroll_timeout";
            this.num_enroll_timeout.Size = new System.Drawing.Size(84, 22);
            this.num_enroll_timeout.TabIndex = 11;
            this.num_enroll_timeout.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // pelvobexGroupBox6
            // 
            this.pelvobexGroupBox6.Controls.Add(this.pelvobexLabel10);
            this.pelvobexGroupBox6.Controls.Add(this.lbl_deviceSN);
            this.pelvobexGroupBox6.PelvobexTrans = true;
            this.pelvobexGroupBox6.Location = new System.Drawing.Point(25, 350);
            this.pelvobexGroupBox6.Name = "pelvobexGroupBox6";
            this.pelvobexGroupBox6.Size = new System.Drawing.Size(166, 91);
            this.pelvobexGroupBox6.TabIndex = 3;
            this.pelvobexGroupBox6.TabStop = false;
            this.pelvobexGroupBox6.Text = "系統訊息";
            // 
            // pelvobexLabel10
            // 
            this.pelvobexLabel10.AutoSize = true;
            this.pelvobexLabel10.PelvobexTrans = true;
            this.pelvobexLabel10.Location = new System.Drawing.Point(17, 31);
            this.pelvobexLabel10.Name = "pelvobexLabel10";
            this.pelvobexLabel10.Size = new System.Drawing.Size(41, 12);
            this.pelvobexLabel10.TabIndex = 18;
            this.pelvobexLabel10.Text = "序號碼";
            // 
            // lbl_deviceSN
            // 
            this.lbl_deviceSN.AutoSize = true;
            this.lbl_deviceSN.ForeColor = System.Drawing.Color.Blue;
            this.lbl_deviceSN.PelvobexTrans = true;
            this.lbl_deviceSN.Location = new System.Drawing.Point(17, 52);
            this.lbl_deviceSN.Name = "lbl_deviceSN";
            this.lbl_deviceSN.Size = new System.Drawing.Size(0, 12);
            this.lbl_deviceSN.TabIndex = 18;
            // 
            // pelvobexGroupBox3
            // 
            this.pelvobexGroupBox3.Controls.Add(this.pelvobexLabel23);
            this.pelvobexGroupBox3.Controls.Add(this.pelvobexLabel24);
            this.pelvobexGroupBox3.Controls.Add(this.num_timeout_blacklight);
            this.pelvobexGroupBox3.Controls.Add(this.pelvobexLabel21);
            this.pelvobexGroupBox3.Controls.Add(this.pelvobexLabel22);
            this.pelvobexGroupBox3.Controls.Add(this.num_timeout_message);
            this.pelvobexGroupBox3.Controls.Add(this.pelvobexLabel17);
            this.pelvobexGroupBox3.Controls.Add(this.pelvobexLabel2);
            this.pelvobexGroupBox3.Controls.Add(this.num_timeout_menu);
            this.pelvobexGroupBox3.PelvobexTrans = true;
            this.pelvobexGroupBox3.Location = new System.Drawing.Point(215, 37);
            this.pelvobexGroupBox3.Name = "pelvobexGroupBox3";
            this.pelvobexGroupBox3.Size = new System.Drawing.Size(166, 225);
            this.pelvobexGroupBox3.TabIndex = 5;
            this.pelvobexGroupBox3.TabStop = false;
            this.pelvobexGroupBox3.Text = "Timeout";
            // 
            // pelvobexLabel23
            // 
            this.pelvobexLabel23.AutoSize = true;
            this.pelvobexLabel23.PelvobexTrans = true;
            this.pelvobexLabel23.Location = new System.Drawing.Point(17, 112);
            this.pelvobexLabel23.Name = "pelvobexLabel23";
            this.pelvobexLabel23.Size = new System.Drawing.Size(92, 12);
            this.pelvobexLabel23.TabIndex = 13;
            this.pelvobexLabel23.Text = "Backlight Timeout";
            // 
            // pelvobexLabel24
            // 
            this.pelvobexLabel24.AutoSize = true;
            this.pelvobexLabel24.PelvobexTrans = true;
            this.pelvobexLabel24.Location = new System.Drawing.Point(109, 135);
            this.pelvobexLabel24.Name = "pelvobexLabel24";
            this.pelvobexLabel24.Size = new System.Drawing.Size(25, 12);
            this.pelvobexLabel24.TabIndex = 12;
            this.pelvobexLabel24.Text = "(秒)";
            // 
            // num_timeout_blacklight
            // 
            this.num_timeout_blacklight.Location = new System.Drawing.Point(19, 131);
            this.num_timeout_blacklight.Name = "num_timeout_blacklight";
            this.num_timeout_blacklight.Size = new System.Drawing.Size(84, 22);
            this.num_timeout_blacklight.TabIndex = 11;
            // 
            // pelvobexLabel21
            // 
            this.pelvobexLabel21.AutoSize = true;
            this.pelvobexLabel21.PelvobexTrans = true;
            this.pelvobexLabel21.Location = new System.Drawing.Point(17, 64);
            this.pelvobexLabel21.Name = "pelvobexLabel21";
            this.pelvobexLabel21.Size = new System.Drawing.Size(86, 12);
            this.pelvobexLabel21.TabIndex = 10;
            this.pelvobexLabel21.Text = "Message Timeout";
            // 
            // pelvobexLabel22
            // 
            this.pelvobexLabel22.AutoSize = true;
            this.pelvobexLabel22.PelvobexTrans = true;
            this.pelvobexLabel22.Location = new System.Drawing.Point(109, 87);
            this.pelvobexLabel22.Name = "pelvobexLabel22";
            this.pelvobexLabel22.Size = new System.Drawing.Size(25, 12);
            this.pelvobexLabel22.TabIndex = 9;
            this.pelvobexLabel22.Text = "(秒)";
            // 
            // num_timeout_message
            // 
            this.num_timeout_message.DecimalPlaces = 1;
            this.num_timeout_message.Location = new System.Drawing.Point(19, 83);
            this.num_timeout_message.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num_timeout_message.Name = "num_timeout_message";
            this.num_timeout_message.Size = new System.Drawing.Size(84, 22);
            this.num_timeout_message.TabIndex = 8;
            this.num_timeout_message.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // pelvobexLabel17
            // 
            this.pelvobexLabel17.AutoSize = true;
            this.pelvobexLabel17.PelvobexTrans = true;
            this.pelvobexLabel17.Location = new System.Drawing.Point(17, 18);
            this.pelvobexLabel17.Name = "pelvobexLabel17";
            this.pelvobexLabel17.Size = new System.Drawing.Size(74, 12);
            this.pelvobexLabel17.TabIndex = 7;
            this.pelvobexLabel17.Text = "Menu Timeout";
            // 
            // pelvobexLabel2
            // 
            this.pelvobexLabel2.AutoSize = true;
            this.pelvobexLabel2.PelvobexTrans = true;
            this.pelvobexLabel2.Location = new System.Drawing.Point(109, 41);
            this.pelvobexLabel2.Name = "pelvobexLabel2";
            this.pelvobexLabel2.Size = new System.Drawing.Size(25, 12);
            this.pelvobexLabel2.TabIndex = 4;
            this.pelvobexLabel2.Text = "(秒)";
            // 
            // num_timeout_menu
            // 
            this.num_timeout_menu.Location = new System.Drawing.Point(19, 37);
            this.num_timeout_menu.Name = "num_timeout_menu";
            this.num_timeout_menu.Size = new System.Drawing.Size(84, 22);
            this.num_timeout_menu.TabIndex = 0;
            // 
            // ck_soundvoiceinstruction
            // 
            this.ck_soundvoiceinstruction.Controls.Add(this.comb_voice_volume);
            this.ck_soundvoiceinstruction.Controls.Add(this.pelvobexLabel1);
            this.ck_soundvoiceinstruction.Controls.Add(this.cb_voice_keytone);
            this.ck_soundvoiceinstruction.PelvobexTrans = true;
            this.ck_soundvoiceinstruction.Location = new System.Drawing.Point(25, 159);
            this.ck_soundvoiceinstruction.Name = "ck_soundvoiceinstruction";
            this.ck_soundvoiceinstruction.Size = new System.Drawing.Size(166, 103);
            this.ck_soundvoiceinstruction.TabIndex = 4;
            this.ck_soundvoiceinstruction.TabStop = false;
            this.ck_soundvoiceinstruction.Text = "聲音設定";
            // 
            // comb_voice_volume
            // 
            this.comb_voice_volume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_voice_volume.FormattingEnabled = true;
            this.comb_voice_volume.PelvobexTrans = true;
            this.comb_voice_volume.Items.AddRange(new object[] {
            "0",
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.comb_voice_volume.Location = new System.Drawing.Point(19, 68);
            this.comb_voice_volume.Name = "comb_voice_volume";
            this.comb_voice_volume.Size = new System.Drawing.Size(121, 20);
            this.comb_voice_volume.TabIndex = 4;
            // 
            // pelvobexLabel1
            // 
            this.pelvobexLabel1.AutoSize = true;
            this.pelvobexLabel1.PelvobexTrans = true;
            this.pelvobexLabel1.Location = new System.Drawing.Point(22, 52);
            this.pelvobexLabel1.Name = "pelvobexLabel1";
            this.pelvobexLabel1.Size = new System.Drawing.Size(42, 12);
            this.pelvobexLabel1.TabIndex = 3;
            this.pelvobexLabel1.Text = "Volume";
            // 
            // cb_voice_keytone
            // 
            this.cb_voice_keytone.AutoSize = true;
            this.cb_voice_keytone.PelvobexTrans = true;
            this.cb_voice_keytone.Location = new System.Drawing.Point(19, 27);
            this.cb_voice_keytone.Name = "cb_voice_keytone";
            this.cb_voice_keytone.Size = new System.Drawing.Size(104, 16);
            this.cb_voice_keytone.TabIndex = 0;
            this.cb_voice_keytone.Text = "Voice Instruction";
            this.cb_voice_keytone.UseVisualStyleBackColor = true;
            // 
            // pelvobexGroupBox1
            // 
            this.pelvobexGroupBox1.Controls.Add(this.rb_language_3);
            this.pelvobexGroupBox1.Controls.Add(this.rb_language_2);
            this.pelvobexGroupBox1.Controls.Add(this.rb_language_1);
            this.pelvobexGroupBox1.PelvobexTrans = true;
            this.pelvobexGroupBox1.Location = new System.Drawing.Point(25, 37);
            this.pelvobexGroupBox1.Name = "pelvobexGroupBox1";
            this.pelvobexGroupBox1.Size = new System.Drawing.Size(166, 109);
            this.pelvobexGroupBox1.TabIndex = 2;
            this.pelvobexGroupBox1.TabStop = false;
            this.pelvobexGroupBox1.Text = "語系";
            // 
            // rb_language_3
            // 
            this.rb_language_3.AutoSize = true;
            this.rb_language_3.PelvobexTrans = true;
            this.rb_language_3.Location = new System.Drawing.Point(19, 81);
            this.rb_language_3.Name = "rb_language_3";
            this.rb_language_3.Size = new System.Drawing.Size(47, 16);
            this.rb_language_3.TabIndex = 2;
            this.rb_language_3.TabStop = true;
            this.rb_language_3.Tag = "C_SetLanguage_1";
            this.rb_language_3.Text = "自訂";
            this.rb_language_3.UseVisualStyleBackColor = true;
            // 
            // rb_language_2
            // 
            this.rb_language_2.AutoSize = true;
            this.rb_language_2.Checked = true;
            this.rb_language_2.PelvobexTrans = true;
            this.rb_language_2.Location = new System.Drawing.Point(19, 52);
            this.rb_language_2.Name = "rb_language_2";
            this.rb_language_2.Size = new System.Drawing.Size(47, 16);
            this.rb_language_2.TabIndex = 1;
            this.rb_language_2.TabStop = true;
            this.rb_language_2.Tag = "C_SetLanguage_1";
            this.rb_language_2.Text = "英文";
            this.rb_language_2.UseVisualStyleBackColor = true;
            // 
            // rb_language_1
            // 
            this.rb_language_1.AutoSize = true;
            this.rb_language_1.PelvobexTrans = true;
            this.rb_language_1.Location = new System.Drawing.Point(19, 22);
            this.rb_language_1.Name = "rb_language_1";
            this.rb_language_1.Size = new System.Drawing.Size(47, 16);
            this.rb_language_1.TabIndex = 0;
            this.rb_language_1.TabStop = true;
            this.rb_language_1.Tag = "C_SetLanguage_3";
            this.rb_language_1.Text = "韓文";
            this.rb_language_1.UseVisualStyleBackColor = true;
            // 
            // gb_system
            // 
            this.gb_system.Controls.Add(this.rb_card_rule_em);
            this.gb_system.Controls.Add(this.rb_card_rule_mifare);
            this.gb_system.PelvobexTrans = true;
            this.gb_system.Location = new System.Drawing.Point(404, 352);
            this.gb_system.Name = "gb_system";
            this.gb_system.Size = new System.Drawing.Size(245, 89);
            this.gb_system.TabIndex = 18;
            this.gb_system.TabStop = false;
            this.gb_system.Text = "系統參數";
            // 
            // rb_card_rule_em
            // 
            this.rb_card_rule_em.AutoSize = true;
            this.rb_card_rule_em.PelvobexTrans = true;
            this.rb_card_rule_em.Location = new System.Drawing.Point(8, 54);
            this.rb_card_rule_em.Name = "rb_card_rule_em";
            this.rb_card_rule_em.Size = new System.Drawing.Size(130, 16);
            this.rb_card_rule_em.TabIndex = 22;
            this.rb_card_rule_em.Tag = "";
            this.rb_card_rule_em.Text = "使用 EM 卡解碼規則";
            this.rb_card_rule_em.UseVisualStyleBackColor = true;
            // 
            // rb_card_rule_mifare
            // 
            this.rb_card_rule_mifare.AutoSize = true;
            this.rb_card_rule_mifare.Checked = true;
            this.rb_card_rule_mifare.PelvobexTrans = true;
            this.rb_card_rule_mifare.Location = new System.Drawing.Point(8, 28);
            this.rb_card_rule_mifare.Name = "rb_card_rule_mifare";
            this.rb_card_rule_mifare.Size = new System.Drawing.Size(144, 16);
            this.rb_card_rule_mifare.TabIndex = 21;
            this.rb_card_rule_mifare.TabStop = true;
            this.rb_card_rule_mifare.Tag = "";
            this.rb_card_rule_mifare.Text = "使用 Mifare 卡解碼規則";
            this.rb_card_rule_mifare.UseVisualStyleBackColor = true;
            // 
            // frmFaceReaderParamTorvinix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 537);
            this.Controls.Add(this.panel1);
            this.Name = "frmFaceReaderParamTorvinix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "參數設定";
            this.Load += new System.EventHandler(this.frmFaceReaderParamTorvinix_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pelvobexGroupBox7.ResumeLayout(false);
            this.pelvobexGroupBox9.ResumeLayout(false);
            this.pelvobexGroupBox9.PerformLayout();
            this.pelvobexGroupBox8.ResumeLayout(false);
            this.pelvobexGroupBox8.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pelvobexGroupBox12.ResumeLayout(false);
            this.pelvobexGroupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_auth_timeout)).EndInit();
            this.pelvobexGroupBox13.ResumeLayout(false);
            this.pelvobexGroupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_enroll_timeout)).EndInit();
            this.pelvobexGroupBox6.ResumeLayout(false);
            this.pelvobexGroupBox6.PerformLayout();
            this.pelvobexGroupBox3.ResumeLayout(false);
            this.pelvobexGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_timeout_blacklight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_timeout_message)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_timeout_menu)).EndInit();
            this.ck_soundvoiceinstruction.ResumeLayout(false);
            this.ck_soundvoiceinstruction.PerformLayout();
            this.pelvobexGroupBox1.ResumeLayout(false);
            this.pelvobexGroupBox1.PerformLayout();
            this.gb_system.ResumeLayout(false);
            this.gb_system.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox6;
        private TalriTix.PelvobexLabel pelvobexLabel10;
        private TalriTix.PelvobexLabel lbl_deviceSN;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox3;
        private TalriTix.PelvobexLabel pelvobexLabel23;
        private TalriTix.PelvobexLabel pelvobexLabel24;
        private System.Windows.Forms.NumericUpDown num_timeout_blacklight;
        private TalriTix.PelvobexLabel pelvobexLabel21;
        private TalriTix.PelvobexLabel pelvobexLabel22;
        private System.Windows.Forms.NumericUpDown num_timeout_message;
        private TalriTix.PelvobexLabel pelvobexLabel17;
        private TalriTix.PelvobexLabel pelvobexLabel2;
        private System.Windows.Forms.NumericUpDown num_timeout_menu;
        private TalriTix.PelvobexGroupBox ck_soundvoiceinstruction;
        private TalriTix.PelvobexComboBox comb_voice_volume;
        private TalriTix.PelvobexLabel pelvobexLabel1;
        private TalriTix.PelvobexCheckBox cb_voice_keytone;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox1;
        private TalriTix.PelvobexRadioButton rb_language_3;
        private TalriTix.PelvobexRadioButton rb_language_2;
        private TalriTix.PelvobexRadioButton rb_language_1;
        private TalriTix.PelvobexGroupBox groupBox3;
        private TalriTix.PelvobexCheckBox ck_wiegand_34bit;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox12;
        private System.Windows.Forms.NumericUpDown num_auth_timeout;
        private TalriTix.PelvobexComboBox comb_Sensitivity;
        private TalriTix.PelvobexLabel pelvobexLabel12;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox13;
        private TalriTix.PelvobexRadioButton rb_security_level_3;
        private TalriTix.PelvobexRadioButton rb_security_level_2;
        private TalriTix.PelvobexRadioButton rb_security_level_1;
        private TalriTix.PelvobexLabel pelvobexLabel11;
        private System.Windows.Forms.NumericUpDown num_enroll_timeout;
        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey1;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox7;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox9;
        private TalriTix.PelvobexButton pelvobexButton2;
        private TalriTix.PelvobexLabel pelvobexLabel8;
        private TalriTix.PelvobexLabel pelvobexLabel7;
        public System.Windows.Forms.DateTimePicker dt_adjust_time;
        public System.Windows.Forms.DateTimePicker dt_adjust_date;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox8;
        private TalriTix.PelvobexButton pelvobexButton31;
        private TalriTix.PelvobexLabel lbl_devicetime;
        private TalriTix.PelvobexButton pelvobexButton1;
        private TalriTix.PelvobexLabel pelvobexLabel6;
        private TalriTix.PelvobexGroupBox groupBox1;
        private TalriTix.PelvobexComboBox comb_time_format;
        private TalriTix.PelvobexLabel label3;
        private TalriTix.PelvobexComboBox comb_date_format;
        private TalriTix.PelvobexLabel label2;
        private TalriTix.PelvobexLabel pelvobexLabel3;
        private TalriTix.PelvobexGroupBox gb_system;
        private TalriTix.PelvobexRadioButton rb_card_rule_em;
        private TalriTix.PelvobexRadioButton rb_card_rule_mifare;
    }
}
