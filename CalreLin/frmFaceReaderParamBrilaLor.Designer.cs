using System;
namespace CalreLin
{
    partial class frmFaceReaderParamBrilaLor
    {
        /// <summary>
        /// 設計工具所需的變數。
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

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new TalriTix.PelvobexGroupBox();
            this.cb_wiegand26 = new TalriTix.PelvobexCheckBox();
            this.gb_language = new TalriTix.PelvobexGroupBox();
            this.rb_language_3 = new TalriTix.PelvobexRadioButton();
            this.rb_language_2 = new TalriTix.PelvobexRadioButton();
            this.rb_language_1 = new TalriTix.PelvobexRadioButton();
            this.rb_language_0 = new TalriTix.PelvobexRadioButton();
            this.comb_DI_VERIFY_KIND = new TalriTix.PelvobexComboBox();
            this.lbl_DI_VERIFY_KIND = new TalriTix.PelvobexLabel();
            this.lbl_DI_MANAGERS = new TalriTix.PelvobexLabel();
            this.pelvobexLabel10 = new TalriTix.PelvobexLabel();
            this.num_DI_MANAGERS = new System.Windows.Forms.NumericUpDown();
            this.lbl_deviceSN = new TalriTix.PelvobexLabel();
            this.num_GLogWarning = new System.Windows.Forms.NumericUpDown();
            this.lbl_DI_GLOG_WARNING = new TalriTix.PelvobexLabel();
            this.lbl_DI_SLOG_WARNING = new TalriTix.PelvobexLabel();
            this.lbl_DI_VERIFY_INTERVALS = new TalriTix.PelvobexLabel();
            this.num_DI_SLOG_WARNING = new System.Windows.Forms.NumericUpDown();
            this.comb_DI_DATE_SEPARATE = new TalriTix.PelvobexComboBox();
            this.pelvobexLabel2 = new TalriTix.PelvobexLabel();
            this.num_DI_VERIFY_INTERVALS = new System.Windows.Forms.NumericUpDown();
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
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gb_language.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_DI_MANAGERS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_GLogWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DI_SLOG_WARNING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DI_VERIFY_INTERVALS)).BeginInit();
            this.pelvobexGroupBox7.SuspendLayout();
            this.pelvobexGroupBox9.SuspendLayout();
            this.pelvobexGroupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.pelvobexGroupBox7);
            this.panel1.Controls.Add(this.pelvobexFunctionKey1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 537);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cb_wiegand26);
            this.groupBox1.Controls.Add(this.gb_language);
            this.groupBox1.Controls.Add(this.comb_DI_VERIFY_KIND);
            this.groupBox1.Controls.Add(this.lbl_DI_VERIFY_KIND);
            this.groupBox1.Controls.Add(this.lbl_DI_MANAGERS);
            this.groupBox1.Controls.Add(this.pelvobexLabel10);
            this.groupBox1.Controls.Add(this.num_DI_MANAGERS);
            this.groupBox1.Controls.Add(this.lbl_deviceSN);
            this.groupBox1.Controls.Add(this.num_GLogWarning);
            this.groupBox1.Controls.Add(this.lbl_DI_GLOG_WARNING);
            this.groupBox1.Controls.Add(this.lbl_DI_SLOG_WARNING);
            this.groupBox1.Controls.Add(this.lbl_DI_VERIFY_INTERVALS);
            this.groupBox1.Controls.Add(this.num_DI_SLOG_WARNING);
            this.groupBox1.Controls.Add(this.comb_DI_DATE_SEPARATE);
            this.groupBox1.Controls.Add(this.pelvobexLabel2);
            this.groupBox1.Controls.Add(this.num_DI_VERIFY_INTERVALS);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.PelvobexTrans = true;
            this.groupBox1.Location = new System.Drawing.Point(27, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 404);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "系統設定";
            // 
            // cb_wiegand26
            // 
            this.cb_wiegand26.AutoSize = true;
            this.cb_wiegand26.PelvobexTrans = true;
            this.cb_wiegand26.Location = new System.Drawing.Point(30, 358);
            this.cb_wiegand26.Name = "cb_wiegand26";
            this.cb_wiegand26.Size = new System.Drawing.Size(135, 16);
            this.cb_wiegand26.TabIndex = 25;
            this.cb_wiegand26.Text = "使用 Wiegand 26 卡號";
            this.cb_wiegand26.UseVisualStyleBackColor = true;
            // 
            // gb_language
            // 
            this.gb_language.Controls.Add(this.rb_language_3);
            this.gb_language.Controls.Add(this.rb_language_2);
            this.gb_language.Controls.Add(this.rb_language_1);
            this.gb_language.Controls.Add(this.rb_language_0);
            this.gb_language.PelvobexTrans = true;
            this.gb_language.Location = new System.Drawing.Point(27, 21);
            this.gb_language.Name = "gb_language";
            this.gb_language.Size = new System.Drawing.Size(166, 150);
            this.gb_language.TabIndex = 22;
            this.gb_language.TabStop = false;
            this.gb_language.Text = "語言";
            // 
            // rb_language_3
            // 
            this.rb_language_3.AutoSize = true;
            this.rb_language_3.PelvobexTrans = true;
            this.rb_language_3.Location = new System.Drawing.Point(19, 88);
            this.rb_language_3.Name = "rb_language_3";
            this.rb_language_3.Size = new System.Drawing.Size(47, 16);
            this.rb_language_3.TabIndex = 3;
            this.rb_language_3.Tag = "C_SetLanguage_1";
            this.rb_language_3.Text = "中文";
            this.rb_language_3.UseVisualStyleBackColor = true;
            // 
            // rb_language_2
            // 
            this.rb_language_2.AutoSize = true;
            this.rb_language_2.PelvobexTrans = true;
            this.rb_language_2.Location = new System.Drawing.Point(19, 55);
            this.rb_language_2.Name = "rb_language_2";
            this.rb_language_2.Size = new System.Drawing.Size(47, 16);
            this.rb_language_2.TabIndex = 2;
            this.rb_language_2.Tag = "C_SetLanguage_1";
            this.rb_language_2.Text = "簡體";
            this.rb_language_2.UseVisualStyleBackColor = true;
            // 
            // rb_language_1
            // 
            this.rb_language_1.AutoSize = true;
            this.rb_language_1.PelvobexTrans = true;
            this.rb_language_1.Location = new System.Drawing.Point(105, 53);
            this.rb_language_1.Name = "rb_language_1";
            this.rb_language_1.Size = new System.Drawing.Size(47, 16);
            this.rb_language_1.TabIndex = 1;
            this.rb_language_1.Tag = "C_SetLanguage_1";
            this.rb_language_1.Text = "韓文";
            this.rb_language_1.UseVisualStyleBackColor = true;
            this.rb_language_1.Visible = false;
            // 
            // rb_language_0
            // 
            this.rb_language_0.AutoSize = true;
            this.rb_language_0.Checked = true;
            this.rb_language_0.PelvobexTrans = true;
            this.rb_language_0.Location = new System.Drawing.Point(19, 22);
            this.rb_language_0.Name = "rb_language_0";
            this.rb_language_0.Size = new System.Drawing.Size(47, 16);
            this.rb_language_0.TabIndex = 0;
            this.rb_language_0.TabStop = true;
            this.rb_language_0.Tag = "C_SetLanguage_3";
            this.rb_language_0.Text = "英文";
            this.rb_language_0.UseVisualStyleBackColor = true;
            // 
            // comb_DI_VERIFY_KIND
            // 
            this.comb_DI_VERIFY_KIND.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_DI_VERIFY_KIND.FormattingEnabled = true;
            this.comb_DI_VERIFY_KIND.PelvobexTrans = true;
            this.comb_DI_VERIFY_KIND.Items.AddRange(new object[] {
            "F/P/C",
            "F+P",
            "F+C",
            "C"});
            this.comb_DI_VERIFY_KIND.Location = new System.Drawing.Point(290, 356);
            this.comb_DI_VERIFY_KIND.Name = "comb_DI_VERIFY_KIND";
            this.comb_DI_VERIFY_KIND.Size = new System.Drawing.Size(121, 20);
            this.comb_DI_VERIFY_KIND.TabIndex = 21;
            this.comb_DI_VERIFY_KIND.Visible = false;
            // 
            // lbl_DI_VERIFY_KIND
            // 
            this.lbl_DI_VERIFY_KIND.AutoSize = true;
            this.lbl_DI_VERIFY_KIND.PelvobexTrans = true;
            this.lbl_DI_VERIFY_KIND.Location = new System.Drawing.Point(288, 341);
            this.lbl_DI_VERIFY_KIND.Name = "lbl_DI_VERIFY_KIND";
            this.lbl_DI_VERIFY_KIND.Size = new System.Drawing.Size(53, 12);
            this.lbl_DI_VERIFY_KIND.TabIndex = 20;
            this.lbl_DI_VERIFY_KIND.Text = "比對模式";
            this.lbl_DI_VERIFY_KIND.Visible = false;
            // 
            // lbl_DI_MANAGERS
            // 
            this.lbl_DI_MANAGERS.AutoSize = true;
            this.lbl_DI_MANAGERS.PelvobexTrans = true;
            this.lbl_DI_MANAGERS.Location = new System.Drawing.Point(28, 188);
            this.lbl_DI_MANAGERS.Name = "lbl_DI_MANAGERS";
            this.lbl_DI_MANAGERS.Size = new System.Drawing.Size(65, 12);
            this.lbl_DI_MANAGERS.TabIndex = 18;
            this.lbl_DI_MANAGERS.Text = "管理者總數";
            // 
            // pelvobexLabel10
            // 
            this.pelvobexLabel10.AutoSize = true;
            this.pelvobexLabel10.PelvobexTrans = true;
            this.pelvobexLabel10.Location = new System.Drawing.Point(28, 341);
            this.pelvobexLabel10.Name = "pelvobexLabel10";
            this.pelvobexLabel10.Size = new System.Drawing.Size(41, 12);
            this.pelvobexLabel10.TabIndex = 18;
            this.pelvobexLabel10.Text = "序號碼";
            this.pelvobexLabel10.Visible = false;
            // 
            // num_DI_MANAGERS
            // 
            this.num_DI_MANAGERS.Location = new System.Drawing.Point(30, 207);
            this.num_DI_MANAGERS.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_DI_MANAGERS.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_DI_MANAGERS.Name = "num_DI_MANAGERS";
            this.num_DI_MANAGERS.Size = new System.Drawing.Size(84, 22);
            this.num_DI_MANAGERS.TabIndex = 17;
            this.num_DI_MANAGERS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_deviceSN
            // 
            this.lbl_deviceSN.AutoSize = true;
            this.lbl_deviceSN.ForeColor = System.Drawing.Color.Blue;
            this.lbl_deviceSN.PelvobexTrans = true;
            this.lbl_deviceSN.Location = new System.Drawing.Point(93, 341);
            this.lbl_deviceSN.Name = "lbl_deviceSN";
            this.lbl_deviceSN.Size = new System.Drawing.Size(0, 12);
            this.lbl_deviceSN.TabIndex = 18;
            this.lbl_deviceSN.Visible = false;
            // 
            // num_GLogWarning
            // 
            this.num_GLogWarning.Location = new System.Drawing.Point(30, 255);
            this.num_GLogWarning.Name = "num_GLogWarning";
            this.num_GLogWarning.Size = new System.Drawing.Size(84, 22);
            this.num_GLogWarning.TabIndex = 15;
            // 
            // lbl_DI_GLOG_WARNING
            // 
            this.lbl_DI_GLOG_WARNING.AutoSize = true;
            this.lbl_DI_GLOG_WARNING.PelvobexTrans = true;
            this.lbl_DI_GLOG_WARNING.Location = new System.Drawing.Point(28, 240);
            this.lbl_DI_GLOG_WARNING.Name = "lbl_DI_GLOG_WARNING";
            this.lbl_DI_GLOG_WARNING.Size = new System.Drawing.Size(77, 12);
            this.lbl_DI_GLOG_WARNING.TabIndex = 14;
            this.lbl_DI_GLOG_WARNING.Text = "記錄警報數量";
            // 
            // lbl_DI_SLOG_WARNING
            // 
            this.lbl_DI_SLOG_WARNING.AutoSize = true;
            this.lbl_DI_SLOG_WARNING.PelvobexTrans = true;
            this.lbl_DI_SLOG_WARNING.Location = new System.Drawing.Point(240, 65);
            this.lbl_DI_SLOG_WARNING.Name = "lbl_DI_SLOG_WARNING";
            this.lbl_DI_SLOG_WARNING.Size = new System.Drawing.Size(101, 12);
            this.lbl_DI_SLOG_WARNING.TabIndex = 13;
            this.lbl_DI_SLOG_WARNING.Text = "最多管理記錄數量";
            this.lbl_DI_SLOG_WARNING.Visible = false;
            // 
            // lbl_DI_VERIFY_INTERVALS
            // 
            this.lbl_DI_VERIFY_INTERVALS.AutoSize = true;
            this.lbl_DI_VERIFY_INTERVALS.PelvobexTrans = true;
            this.lbl_DI_VERIFY_INTERVALS.Location = new System.Drawing.Point(28, 286);
            this.lbl_DI_VERIFY_INTERVALS.Name = "lbl_DI_VERIFY_INTERVALS";
            this.lbl_DI_VERIFY_INTERVALS.Size = new System.Drawing.Size(77, 12);
            this.lbl_DI_VERIFY_INTERVALS.TabIndex = 7;
            this.lbl_DI_VERIFY_INTERVALS.Text = "重複確認時間";
            // 
            // num_DI_SLOG_WARNING
            // 
            this.num_DI_SLOG_WARNING.Location = new System.Drawing.Point(242, 84);
            this.num_DI_SLOG_WARNING.Name = "num_DI_SLOG_WARNING";
            this.num_DI_SLOG_WARNING.Size = new System.Drawing.Size(84, 22);
            this.num_DI_SLOG_WARNING.TabIndex = 11;
            this.num_DI_SLOG_WARNING.Visible = false;
            // 
            // comb_DI_DATE_SEPARATE
            // 
            this.comb_DI_DATE_SEPARATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_DI_DATE_SEPARATE.FormattingEnabled = true;
            this.comb_DI_DATE_SEPARATE.PelvobexTrans = true;
            this.comb_DI_DATE_SEPARATE.Items.AddRange(new object[] {
            "YYYY/MM/DD",
            "MM/DD/YYYY",
            "DD/MM/YYYY"});
            this.comb_DI_DATE_SEPARATE.Location = new System.Drawing.Point(290, 301);
            this.comb_DI_DATE_SEPARATE.Name = "comb_DI_DATE_SEPARATE";
            this.comb_DI_DATE_SEPARATE.Size = new System.Drawing.Size(121, 20);
            this.comb_DI_DATE_SEPARATE.TabIndex = 9;
            this.comb_DI_DATE_SEPARATE.Visible = false;
            // 
            // pelvobexLabel2
            // 
            this.pelvobexLabel2.AutoSize = true;
            this.pelvobexLabel2.PelvobexTrans = true;
            this.pelvobexLabel2.Location = new System.Drawing.Point(130, 311);
            this.pelvobexLabel2.Name = "pelvobexLabel2";
            this.pelvobexLabel2.Size = new System.Drawing.Size(37, 12);
            this.pelvobexLabel2.TabIndex = 4;
            this.pelvobexLabel2.Text = "(分鐘)";
            // 
            // num_DI_VERIFY_INTERVALS
            // 
            this.num_DI_VERIFY_INTERVALS.Location = new System.Drawing.Point(30, 305);
            this.num_DI_VERIFY_INTERVALS.Name = "num_DI_VERIFY_INTERVALS";
            this.num_DI_VERIFY_INTERVALS.Size = new System.Drawing.Size(84, 22);
            this.num_DI_VERIFY_INTERVALS.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.PelvobexTrans = true;
            this.label2.Location = new System.Drawing.Point(288, 286);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "日期格式";
            this.label2.Visible = false;
            // 
            // pelvobexGroupBox7
            // 
            this.pelvobexGroupBox7.Controls.Add(this.pelvobexGroupBox9);
            this.pelvobexGroupBox7.Controls.Add(this.pelvobexGroupBox8);
            this.pelvobexGroupBox7.PelvobexTrans = true;
            this.pelvobexGroupBox7.Location = new System.Drawing.Point(374, 46);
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
            this.dt_adjust_time.ShowUpDown = true;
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
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch," +
    "tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(790, 25);
            this.pelvobexFunctionKey1.TabIndex = 15;
            // 
            // frmFaceReaderParamBrilaLor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 537);
            this.Controls.Add(this.panel1);
            this.Name = "frmFaceReaderParamBrilaLor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "參數設定";
            this.Load += new System.EventHandler(this.frmFaceReaderParamTorvinix_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_language.ResumeLayout(false);
            this.gb_language.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_DI_MANAGERS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_GLogWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DI_SLOG_WARNING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DI_VERIFY_INTERVALS)).EndInit();
            this.pelvobexGroupBox7.ResumeLayout(false);
            this.pelvobexGroupBox9.ResumeLayout(false);
            this.pelvobexGroupBox9.PerformLayout();
            this.pelvobexGroupBox8.ResumeLayout(false);
            this.pelvobexGroupBox8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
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
        private TalriTix.PelvobexComboBox comb_DI_VERIFY_KIND;
        private TalriTix.PelvobexLabel lbl_DI_VERIFY_KIND;
        private TalriTix.PelvobexLabel lbl_DI_MANAGERS;
        private TalriTix.PelvobexLabel pelvobexLabel10;
        private System.Windows.Forms.NumericUpDown num_DI_MANAGERS;
        private TalriTix.PelvobexLabel lbl_deviceSN;
        private System.Windows.Forms.NumericUpDown num_GLogWarning;
        private TalriTix.PelvobexLabel lbl_DI_GLOG_WARNING;
        private TalriTix.PelvobexLabel lbl_DI_SLOG_WARNING;
        private TalriTix.PelvobexLabel lbl_DI_VERIFY_INTERVALS;
        private System.Windows.Forms.NumericUpDown num_DI_SLOG_WARNING;
        private TalriTix.PelvobexComboBox comb_DI_DATE_SEPARATE;
        private TalriTix.PelvobexLabel pelvobexLabel2;
        private System.Windows.Forms.NumericUpDown num_DI_VERIFY_INTERVALS;
        private TalriTix.PelvobexLabel label2;
        private TalriTix.PelvobexGroupBox gb_language;
        private TalriTix.PelvobexRadioButton rb_language_3;
        private TalriTix.PelvobexRadioButton rb_language_2;
        private TalriTix.PelvobexRadioButton rb_language_1;
        private TalriTix.PelvobexRadioButton rb_language_0;
        public TalriTix.PelvobexCheckBox cb_wiegand26;
    }
}
