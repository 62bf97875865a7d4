#pragma warning disable 1591

namespace ObdaVex
{
    partial class frmFaceReaderParamTelroTix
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new TalriTix.PelvobexGroupBox();
            this.combEnable_Hard_Hat_Reminder_Strategy = new System.Windows.Forms.ComboBox();
            this.lblEnable_Hard_Hat_Reminder_Strategy = new TalriTix.PelvobexLabel();
            this.lblECO_Mode1N = new TalriTix.PelvobexLabel();
            this.numECO_Mode1N = new System.Windows.Forms.NumericUpDown();
            this.lblECO_Mode11 = new TalriTix.PelvobexLabel();
            this.numECO_Mode11 = new System.Windows.Forms.NumericUpDown();
            this.lblECO_Mode_Threshold = new TalriTix.PelvobexLabel();
            this.numECO_Mode_Threshold = new System.Windows.Forms.NumericUpDown();
            this.cbEnable_Card_No_Reversing = new TalriTix.PelvobexCheckBox();
            this.cbTampering_Detection = new TalriTix.PelvobexCheckBox();
            this.lblMax_Authentication_Failed_Attemptss = new TalriTix.PelvobexLabel();
            this.numMax_Authentication_Failed_Attemptss = new System.Windows.Forms.NumericUpDown();
            this.cbAlarm_of_Max_Failed_Attempts = new TalriTix.PelvobexCheckBox();
            this.lblAuthentication_Interval = new TalriTix.PelvobexLabel();
            this.numAuthentication_Interval = new System.Windows.Forms.NumericUpDown();
            this.lblRecognition_Interval = new TalriTix.PelvobexLabel();
            this.numRecognition_Interval = new System.Windows.Forms.NumericUpDown();
            this.combAuthentication = new System.Windows.Forms.ComboBox();
            this.lblAuthentication = new TalriTix.PelvobexLabel();
            this.lblFace_with_Mask_1N_Matching_Threshold_ECO_Mode = new TalriTix.PelvobexLabel();
            this.numFace_with_Mask_1N_Matching_Threshold_ECO_Mode = new System.Windows.Forms.NumericUpDown();
            this.lblFace_with_Mask_1N_Matching_Threshold = new TalriTix.PelvobexLabel();
            this.numFace_with_Mask_1N_Matching_Threshold = new System.Windows.Forms.NumericUpDown();
            this.combFace_without_Mask_Strategy = new System.Windows.Forms.ComboBox();
            this.lblFace_without_Mask_Strategy = new TalriTix.PelvobexLabel();
            this.cbFace_with_Mask_Detection = new TalriTix.PelvobexCheckBox();
            this.cbEnable_Hard_Hat_Detection = new TalriTix.PelvobexCheckBox();
            this.lblFace_Recognition_Timeout_Value = new TalriTix.PelvobexLabel();
            this.numFace_Recognition_Timeout_Value = new System.Windows.Forms.NumericUpDown();
            this.lblMatching_Threshold1N = new TalriTix.PelvobexLabel();
            this.numMatching_Threshold1N = new System.Windows.Forms.NumericUpDown();
            this.lblMatching_Threshold11 = new TalriTix.PelvobexLabel();
            this.numMatching_Threshold11 = new System.Windows.Forms.NumericUpDown();
            this.lblFace_Grading = new TalriTix.PelvobexLabel();
            this.numFace_Grading = new System.Windows.Forms.NumericUpDown();
            this.lblYaw_Angle = new TalriTix.PelvobexLabel();
            this.numYaw_Angle = new System.Windows.Forms.NumericUpDown();
            this.lblPitch_Angle = new TalriTix.PelvobexLabel();
            this.numPitch_Angle = new System.Windows.Forms.NumericUpDown();
            this.lblContinuous_Face_Recognition_Interval = new TalriTix.PelvobexLabel();
            this.combFace_Recognition_Mode = new System.Windows.Forms.ComboBox();
            this.lblFace_Recognition_Mode = new TalriTix.PelvobexLabel();
            this.combApplication_Mode = new System.Windows.Forms.ComboBox();
            this.lblApplication_Mode = new TalriTix.PelvobexLabel();
            this.combRecognition_Distance = new System.Windows.Forms.ComboBox();
            this.lblRecognition_Distance = new TalriTix.PelvobexLabel();
            this.comblblLive_Face_Detection_Security_Level = new System.Windows.Forms.ComboBox();
            this.lblLive_Face_Detection_Security_Level = new TalriTix.PelvobexLabel();
            this.cbECO_Mode = new TalriTix.PelvobexCheckBox();
            this.numContinuous_Face_Recognition_Interval = new System.Windows.Forms.NumericUpDown();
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
            ((System.ComponentModel.ISupportInitialize)(this.numECO_Mode1N)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numECO_Mode11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numECO_Mode_Threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMax_Authentication_Failed_Attemptss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAuthentication_Interval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRecognition_Interval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFace_with_Mask_1N_Matching_Threshold_ECO_Mode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFace_with_Mask_1N_Matching_Threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFace_Recognition_Timeout_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMatching_Threshold1N)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMatching_Threshold11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFace_Grading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYaw_Angle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPitch_Angle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numContinuous_Face_Recognition_Interval)).BeginInit();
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
            this.panel1.Size = new System.Drawing.Size(922, 728);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.combEnable_Hard_Hat_Reminder_Strategy);
            this.groupBox1.Controls.Add(this.lblEnable_Hard_Hat_Reminder_Strategy);
            this.groupBox1.Controls.Add(this.lblECO_Mode1N);
            this.groupBox1.Controls.Add(this.numECO_Mode1N);
            this.groupBox1.Controls.Add(this.lblECO_Mode11);
            this.groupBox1.Controls.Add(this.numECO_Mode11);
            this.groupBox1.Controls.Add(this.lblECO_Mode_Threshold);
            this.groupBox1.Controls.Add(this.numECO_Mode_Threshold);
            this.groupBox1.Controls.Add(this.cbEnable_Card_No_Reversing);
            this.groupBox1.Controls.Add(this.cbTampering_Detection);
            this.groupBox1.Controls.Add(this.lblMax_Authentication_Failed_Attemptss);
            this.groupBox1.Controls.Add(this.numMax_Authentication_Failed_Attemptss);
            this.groupBox1.Controls.Add(this.cbAlarm_of_Max_Failed_Attempts);
            this.groupBox1.Controls.Add(this.lblAuthentication_Interval);
            this.groupBox1.Controls.Add(this.numAuthentication_Interval);
            this.groupBox1.Controls.Add(this.lblRecognition_Interval);
            this.groupBox1.Controls.Add(this.numRecognition_Interval);
            this.groupBox1.Controls.Add(this.combAuthentication);
            this.groupBox1.Controls.Add(this.lblAuthentication);
            this.groupBox1.Controls.Add(this.lblFace_with_Mask_1N_Matching_Threshold_ECO_Mode);
            this.groupBox1.Controls.Add(this.numFace_with_Mask_1N_Matching_Threshold_ECO_Mode);
            this.groupBox1.Controls.Add(this.lblFace_with_Mask_1N_Matching_Threshold);
            this.groupBox1.Controls.Add(this.numFace_with_Mask_1N_Matching_Threshold);
            this.groupBox1.Controls.Add(this.combFace_without_Mask_Strategy);
            this.groupBox1.Controls.Add(this.lblFace_without_Mask_Strategy);
            this.groupBox1.Controls.Add(this.cbFace_with_Mask_Detection);
            this.groupBox1.Controls.Add(this.cbEnable_Hard_Hat_Detection);
            this.groupBox1.Controls.Add(this.lblFace_Recognition_Timeout_Value);
            this.groupBox1.Controls.Add(this.numFace_Recognition_Timeout_Value);
            this.groupBox1.Controls.Add(this.lblMatching_Threshold1N);
            this.groupBox1.Controls.Add(this.numMatching_Threshold1N);
            this.groupBox1.Controls.Add(this.lblMatching_Threshold11);
            this.groupBox1.Controls.Add(this.numMatching_Threshold11);
            this.groupBox1.Controls.Add(this.lblFace_Grading);
            this.groupBox1.Controls.Add(this.numFace_Grading);
            this.groupBox1.Controls.Add(this.lblYaw_Angle);
            this.groupBox1.Controls.Add(this.numYaw_Angle);
            this.groupBox1.Controls.Add(this.lblPitch_Angle);
            this.groupBox1.Controls.Add(this.numPitch_Angle);
            this.groupBox1.Controls.Add(this.lblContinuous_Face_Recognition_Interval);
            this.groupBox1.Controls.Add(this.combFace_Recognition_Mode);
            this.groupBox1.Controls.Add(this.lblFace_Recognition_Mode);
            this.groupBox1.Controls.Add(this.combApplication_Mode);
            this.groupBox1.Controls.Add(this.lblApplication_Mode);
            this.groupBox1.Controls.Add(this.combRecognition_Distance);
            this.groupBox1.Controls.Add(this.lblRecognition_Distance);
            this.groupBox1.Controls.Add(this.comblblLive_Face_Detection_Security_Level);
            this.groupBox1.Controls.Add(this.lblLive_Face_Detection_Security_Level);
            this.groupBox1.Controls.Add(this.cbECO_Mode);
            this.groupBox1.Controls.Add(this.numContinuous_Face_Recognition_Interval);
            this.groupBox1.PelvobexTrans = true;
            this.groupBox1.Location = new System.Drawing.Point(12, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 662);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "系統設定";
            // 
            // combEnable_Hard_Hat_Reminder_Strategy
            // 
            this.combEnable_Hard_Hat_Reminder_Strategy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combEnable_Hard_Hat_Reminder_Strategy.FormattingEnabled = true;
            this.combEnable_Hard_Hat_Reminder_Strategy.Items.AddRange(new object[] {
            "不做任何提醒",
            "提醒帶戴安全帽",
            "一定要戴安全帽"});
            this.combEnable_Hard_Hat_Reminder_Strategy.Location = new System.Drawing.Point(266, 223);
            this.combEnable_Hard_Hat_Reminder_Strategy.Name = "combEnable_Hard_Hat_Reminder_Strategy";
            this.combEnable_Hard_Hat_Reminder_Strategy.Size = new System.Drawing.Size(121, 24);
            this.combEnable_Hard_Hat_Reminder_Strategy.TabIndex = 75;
            // 
            // lblEnable_Hard_Hat_Reminder_Strategy
            // 
            this.lblEnable_Hard_Hat_Reminder_Strategy.AutoSize = true;
            this.lblEnable_Hard_Hat_Reminder_Strategy.PelvobexTrans = true;
            this.lblEnable_Hard_Hat_Reminder_Strategy.Location = new System.Drawing.Point(264, 203);
            this.lblEnable_Hard_Hat_Reminder_Strategy.Name = "lblEnable_Hard_Hat_Reminder_Strategy";
            this.lblEnable_Hard_Hat_Reminder_Strategy.Size = new System.Drawing.Size(161, 17);
            this.lblEnable_Hard_Hat_Reminder_Strategy.TabIndex = 74;
            this.lblEnable_Hard_Hat_Reminder_Strategy.Text = "未戴安全帽提醒方式";
            // 
            // lblECO_Mode1N
            // 
            this.lblECO_Mode1N.AutoSize = true;
            this.lblECO_Mode1N.PelvobexTrans = true;
            this.lblECO_Mode1N.Location = new System.Drawing.Point(264, 134);
            this.lblECO_Mode1N.Name = "lblECO_Mode1N";
            this.lblECO_Mode1N.Size = new System.Drawing.Size(116, 17);
            this.lblECO_Mode1N.TabIndex = 73;
            this.lblECO_Mode1N.Text = "ECO Mode(1:N)";
            // 
            // numECO_Mode1N
            // 
            this.numECO_Mode1N.Location = new System.Drawing.Point(264, 152);
            this.numECO_Mode1N.Name = "numECO_Mode1N";
            this.numECO_Mode1N.Size = new System.Drawing.Size(84, 27);
            this.numECO_Mode1N.TabIndex = 72;
            this.numECO_Mode1N.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblECO_Mode11
            // 
            this.lblECO_Mode11.AutoSize = true;
            this.lblECO_Mode11.PelvobexTrans = true;
            this.lblECO_Mode11.Location = new System.Drawing.Point(264, 87);
            this.lblECO_Mode11.Name = "lblECO_Mode11";
            this.lblECO_Mode11.Size = new System.Drawing.Size(112, 17);
            this.lblECO_Mode11.TabIndex = 71;
            this.lblECO_Mode11.Text = "ECO Mode(1:1)";
            // 
            // numECO_Mode11
            // 
            this.numECO_Mode11.Location = new System.Drawing.Point(264, 105);
            this.numECO_Mode11.Name = "numECO_Mode11";
            this.numECO_Mode11.Size = new System.Drawing.Size(84, 27);
            this.numECO_Mode11.TabIndex = 70;
            this.numECO_Mode11.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblECO_Mode_Threshold
            // 
            this.lblECO_Mode_Threshold.AutoSize = true;
            this.lblECO_Mode_Threshold.PelvobexTrans = true;
            this.lblECO_Mode_Threshold.Location = new System.Drawing.Point(264, 40);
            this.lblECO_Mode_Threshold.Name = "lblECO_Mode_Threshold";
            this.lblECO_Mode_Threshold.Size = new System.Drawing.Size(150, 17);
            this.lblECO_Mode_Threshold.TabIndex = 69;
            this.lblECO_Mode_Threshold.Text = "ECO Mode Threshold";
            // 
            // numECO_Mode_Threshold
            // 
            this.numECO_Mode_Threshold.Location = new System.Drawing.Point(264, 58);
            this.numECO_Mode_Threshold.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numECO_Mode_Threshold.Name = "numECO_Mode_Threshold";
            this.numECO_Mode_Threshold.Size = new System.Drawing.Size(84, 27);
            this.numECO_Mode_Threshold.TabIndex = 68;
            this.numECO_Mode_Threshold.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbEnable_Card_No_Reversing
            // 
            this.cbEnable_Card_No_Reversing.AutoSize = true;
            this.cbEnable_Card_No_Reversing.PelvobexTrans = true;
            this.cbEnable_Card_No_Reversing.Location = new System.Drawing.Point(15, 620);
            this.cbEnable_Card_No_Reversing.Name = "cbEnable_Card_No_Reversing";
            this.cbEnable_Card_No_Reversing.Size = new System.Drawing.Size(132, 21);
            this.cbEnable_Card_No_Reversing.TabIndex = 67;
            this.cbEnable_Card_No_Reversing.Text = "開啟卡號反轉";
            this.cbEnable_Card_No_Reversing.UseVisualStyleBackColor = true;
            // 
            // cbTampering_Detection
            // 
            this.cbTampering_Detection.AutoSize = true;
            this.cbTampering_Detection.PelvobexTrans = true;
            this.cbTampering_Detection.Location = new System.Drawing.Point(15, 594);
            this.cbTampering_Detection.Name = "cbTampering_Detection";
            this.cbTampering_Detection.Size = new System.Drawing.Size(132, 21);
            this.cbTampering_Detection.TabIndex = 66;
            this.cbTampering_Detection.Text = "開啟篡改檢查";
            this.cbTampering_Detection.UseVisualStyleBackColor = true;
            // 
            // lblMax_Authentication_Failed_Attemptss
            // 
            this.lblMax_Authentication_Failed_Attemptss.AutoSize = true;
            this.lblMax_Authentication_Failed_Attemptss.PelvobexTrans = true;
            this.lblMax_Authentication_Failed_Attemptss.Location = new System.Drawing.Point(34, 548);
            this.lblMax_Authentication_Failed_Attemptss.Name = "lblMax_Authentication_Failed_Attemptss";
            this.lblMax_Authentication_Failed_Attemptss.Size = new System.Drawing.Size(110, 17);
            this.lblMax_Authentication_Failed_Attemptss.TabIndex = 65;
            this.lblMax_Authentication_Failed_Attemptss.Text = "最大失敗次數";
            // 
            // numMax_Authentication_Failed_Attemptss
            // 
            this.numMax_Authentication_Failed_Attemptss.Location = new System.Drawing.Point(38, 566);
            this.numMax_Authentication_Failed_Attemptss.Name = "numMax_Authentication_Failed_Attemptss";
            this.numMax_Authentication_Failed_Attemptss.Size = new System.Drawing.Size(84, 27);
            this.numMax_Authentication_Failed_Attemptss.TabIndex = 64;
            this.numMax_Authentication_Failed_Attemptss.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbAlarm_of_Max_Failed_Attempts
            // 
            this.cbAlarm_of_Max_Failed_Attempts.AutoSize = true;
            this.cbAlarm_of_Max_Failed_Attempts.PelvobexTrans = true;
            this.cbAlarm_of_Max_Failed_Attempts.Location = new System.Drawing.Point(15, 530);
            this.cbAlarm_of_Max_Failed_Attempts.Name = "cbAlarm_of_Max_Failed_Attempts";
            this.cbAlarm_of_Max_Failed_Attempts.Size = new System.Drawing.Size(132, 21);
            this.cbAlarm_of_Max_Failed_Attempts.TabIndex = 63;
            this.cbAlarm_of_Max_Failed_Attempts.Text = "開啟失敗次數";
            this.cbAlarm_of_Max_Failed_Attempts.UseVisualStyleBackColor = true;
            // 
            // lblAuthentication_Interval
            // 
            this.lblAuthentication_Interval.AutoSize = true;
            this.lblAuthentication_Interval.PelvobexTrans = true;
            this.lblAuthentication_Interval.Location = new System.Drawing.Point(242, 484);
            this.lblAuthentication_Interval.Name = "lblAuthentication_Interval";
            this.lblAuthentication_Interval.Size = new System.Drawing.Size(76, 17);
            this.lblAuthentication_Interval.TabIndex = 62;
            this.lblAuthentication_Interval.Text = "認證間隔";
            // 
            // numAuthentication_Interval
            // 
            this.numAuthentication_Interval.Location = new System.Drawing.Point(242, 502);
            this.numAuthentication_Interval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numAuthentication_Interval.Name = "numAuthentication_Interval";
            this.numAuthentication_Interval.Size = new System.Drawing.Size(84, 27);
            this.numAuthentication_Interval.TabIndex = 61;
            this.numAuthentication_Interval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblRecognition_Interval
            // 
            this.lblRecognition_Interval.AutoSize = true;
            this.lblRecognition_Interval.PelvobexTrans = true;
            this.lblRecognition_Interval.Location = new System.Drawing.Point(242, 530);
            this.lblRecognition_Interval.Name = "lblRecognition_Interval";
            this.lblRecognition_Interval.Size = new System.Drawing.Size(76, 17);
            this.lblRecognition_Interval.TabIndex = 60;
            this.lblRecognition_Interval.Text = "識別間隔";
            this.lblRecognition_Interval.Visible = false;
            // 
            // numRecognition_Interval
            // 
            this.numRecognition_Interval.Location = new System.Drawing.Point(242, 548);
            this.numRecognition_Interval.Name = "numRecognition_Interval";
            this.numRecognition_Interval.Size = new System.Drawing.Size(84, 27);
            this.numRecognition_Interval.TabIndex = 59;
            this.numRecognition_Interval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRecognition_Interval.Visible = false;
            // 
            // combAuthentication
            // 
            this.combAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAuthentication.FormattingEnabled = true;
            this.combAuthentication.Items.AddRange(new object[] {
            "Card and Password",
            "Card",
            "Fingerprint",
            "Fingerprint or Card",
            "Fingerprint and Card",
            "Face and Password",
            "Face and Card",
            "Face",
            "Card or Face or Password",
            "Card or Face",
            "Card or Fingerprint or Password"});
            this.combAuthentication.Location = new System.Drawing.Point(240, 445);
            this.combAuthentication.Name = "combAuthentication";
            this.combAuthentication.Size = new System.Drawing.Size(181, 24);
            this.combAuthentication.TabIndex = 58;
            // 
            // lblAuthentication
            // 
            this.lblAuthentication.AutoSize = true;
            this.lblAuthentication.PelvobexTrans = true;
            this.lblAuthentication.Location = new System.Drawing.Point(240, 425);
            this.lblAuthentication.Name = "lblAuthentication";
            this.lblAuthentication.Size = new System.Drawing.Size(76, 17);
            this.lblAuthentication.TabIndex = 57;
            this.lblAuthentication.Text = "驗證方式";
            // 
            // lblFace_with_Mask_1N_Matching_Threshold_ECO_Mode
            // 
            this.lblFace_with_Mask_1N_Matching_Threshold_ECO_Mode.AutoSize = true;
            this.lblFace_with_Mask_1N_Matching_Threshold_ECO_Mode.PelvobexTrans = true;
            this.lblFace_with_Mask_1N_Matching_Threshold_ECO_Mode.Location = new System.Drawing.Point(259, 375);
            this.lblFace_with_Mask_1N_Matching_Threshold_ECO_Mode.Name = "lblFace_with_Mask_1N_Matching_Threshold_ECO_Mode";
            this.lblFace_with_Mask_1N_Matching_Threshold_ECO_Mode.Size = new System.Drawing.Size(228, 17);
            this.lblFace_with_Mask_1N_Matching_Threshold_ECO_Mode.TabIndex = 56;
            this.lblFace_with_Mask_1N_Matching_Threshold_ECO_Mode.Text = "戴口罩1:N辨識的容許值(ECO)";
            // 
            // numFace_with_Mask_1N_Matching_Threshold_ECO_Mode
            // 
            this.numFace_with_Mask_1N_Matching_Threshold_ECO_Mode.Location = new System.Drawing.Point(263, 393);
            this.numFace_with_Mask_1N_Matching_Threshold_ECO_Mode.Name = "numFace_with_Mask_1N_Matching_Threshold_ECO_Mode";
            this.numFace_with_Mask_1N_Matching_Threshold_ECO_Mode.Size = new System.Drawing.Size(84, 27);
            this.numFace_with_Mask_1N_Matching_Threshold_ECO_Mode.TabIndex = 55;
            this.numFace_with_Mask_1N_Matching_Threshold_ECO_Mode.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblFace_with_Mask_1N_Matching_Threshold
            // 
            this.lblFace_with_Mask_1N_Matching_Threshold.AutoSize = true;
            this.lblFace_with_Mask_1N_Matching_Threshold.PelvobexTrans = true;
            this.lblFace_with_Mask_1N_Matching_Threshold.Location = new System.Drawing.Point(259, 325);
            this.lblFace_with_Mask_1N_Matching_Threshold.Name = "lblFace_with_Mask_1N_Matching_Threshold";
            this.lblFace_with_Mask_1N_Matching_Threshold.Size = new System.Drawing.Size(185, 17);
            this.lblFace_with_Mask_1N_Matching_Threshold.TabIndex = 54;
            this.lblFace_with_Mask_1N_Matching_Threshold.Text = "戴口罩1:N辨識的容許值";
            // 
            // numFace_with_Mask_1N_Matching_Threshold
            // 
            this.numFace_with_Mask_1N_Matching_Threshold.Location = new System.Drawing.Point(263, 343);
            this.numFace_with_Mask_1N_Matching_Threshold.Name = "numFace_with_Mask_1N_Matching_Threshold";
            this.numFace_with_Mask_1N_Matching_Threshold.Size = new System.Drawing.Size(84, 27);
            this.numFace_with_Mask_1N_Matching_Threshold.TabIndex = 53;
            this.numFace_with_Mask_1N_Matching_Threshold.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // combFace_without_Mask_Strategy
            // 
            this.combFace_without_Mask_Strategy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combFace_without_Mask_Strategy.FormattingEnabled = true;
            this.combFace_without_Mask_Strategy.Items.AddRange(new object[] {
            "無",
            "提醒配帶口罩",
            "必需配帶口罩"});
            this.combFace_without_Mask_Strategy.Location = new System.Drawing.Point(261, 297);
            this.combFace_without_Mask_Strategy.Name = "combFace_without_Mask_Strategy";
            this.combFace_without_Mask_Strategy.Size = new System.Drawing.Size(121, 24);
            this.combFace_without_Mask_Strategy.TabIndex = 52;
            // 
            // lblFace_without_Mask_Strategy
            // 
            this.lblFace_without_Mask_Strategy.AutoSize = true;
            this.lblFace_without_Mask_Strategy.PelvobexTrans = true;
            this.lblFace_without_Mask_Strategy.Location = new System.Drawing.Point(259, 277);
            this.lblFace_without_Mask_Strategy.Name = "lblFace_without_Mask_Strategy";
            this.lblFace_without_Mask_Strategy.Size = new System.Drawing.Size(161, 17);
            this.lblFace_without_Mask_Strategy.TabIndex = 51;
            this.lblFace_without_Mask_Strategy.Text = "不戴口罩的提醒方式";
            // 
            // cbFace_with_Mask_Detection
            // 
            this.cbFace_with_Mask_Detection.AutoSize = true;
            this.cbFace_with_Mask_Detection.PelvobexTrans = true;
            this.cbFace_with_Mask_Detection.Location = new System.Drawing.Point(240, 251);
            this.cbFace_with_Mask_Detection.Name = "cbFace_with_Mask_Detection";
            this.cbFace_with_Mask_Detection.Size = new System.Drawing.Size(132, 21);
            this.cbFace_with_Mask_Detection.TabIndex = 49;
            this.cbFace_with_Mask_Detection.Text = "開啟口罩偵測";
            this.cbFace_with_Mask_Detection.UseVisualStyleBackColor = true;
            // 
            // cbEnable_Hard_Hat_Detection
            // 
            this.cbEnable_Hard_Hat_Detection.AutoSize = true;
            this.cbEnable_Hard_Hat_Detection.PelvobexTrans = true;
            this.cbEnable_Hard_Hat_Detection.Location = new System.Drawing.Point(240, 183);
            this.cbEnable_Hard_Hat_Detection.Name = "cbEnable_Hard_Hat_Detection";
            this.cbEnable_Hard_Hat_Detection.Size = new System.Drawing.Size(149, 21);
            this.cbEnable_Hard_Hat_Detection.TabIndex = 48;
            this.cbEnable_Hard_Hat_Detection.Text = "開啟安全帽偵測";
            this.cbEnable_Hard_Hat_Detection.UseVisualStyleBackColor = true;
            // 
            // lblFace_Recognition_Timeout_Value
            // 
            this.lblFace_Recognition_Timeout_Value.AutoSize = true;
            this.lblFace_Recognition_Timeout_Value.PelvobexTrans = true;
            this.lblFace_Recognition_Timeout_Value.Location = new System.Drawing.Point(15, 439);
            this.lblFace_Recognition_Timeout_Value.Name = "lblFace_Recognition_Timeout_Value";
            this.lblFace_Recognition_Timeout_Value.Size = new System.Drawing.Size(144, 17);
            this.lblFace_Recognition_Timeout_Value.TabIndex = 47;
            this.lblFace_Recognition_Timeout_Value.Text = "人臉辨識逾時秒數";
            // 
            // numFace_Recognition_Timeout_Value
            // 
            this.numFace_Recognition_Timeout_Value.Location = new System.Drawing.Point(15, 457);
            this.numFace_Recognition_Timeout_Value.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numFace_Recognition_Timeout_Value.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFace_Recognition_Timeout_Value.Name = "numFace_Recognition_Timeout_Value";
            this.numFace_Recognition_Timeout_Value.Size = new System.Drawing.Size(84, 27);
            this.numFace_Recognition_Timeout_Value.TabIndex = 46;
            this.numFace_Recognition_Timeout_Value.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMatching_Threshold1N
            // 
            this.lblMatching_Threshold1N.AutoSize = true;
            this.lblMatching_Threshold1N.PelvobexTrans = true;
            this.lblMatching_Threshold1N.Location = new System.Drawing.Point(15, 389);
            this.lblMatching_Threshold1N.Name = "lblMatching_Threshold1N";
            this.lblMatching_Threshold1N.Size = new System.Drawing.Size(117, 17);
            this.lblMatching_Threshold1N.TabIndex = 45;
            this.lblMatching_Threshold1N.Text = "1:N最大匹配值";
            // 
            // numMatching_Threshold1N
            // 
            this.numMatching_Threshold1N.Location = new System.Drawing.Point(15, 407);
            this.numMatching_Threshold1N.Name = "numMatching_Threshold1N";
            this.numMatching_Threshold1N.Size = new System.Drawing.Size(84, 27);
            this.numMatching_Threshold1N.TabIndex = 44;
            this.numMatching_Threshold1N.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMatching_Threshold11
            // 
            this.lblMatching_Threshold11.AutoSize = true;
            this.lblMatching_Threshold11.PelvobexTrans = true;
            this.lblMatching_Threshold11.Location = new System.Drawing.Point(15, 343);
            this.lblMatching_Threshold11.Name = "lblMatching_Threshold11";
            this.lblMatching_Threshold11.Size = new System.Drawing.Size(113, 17);
            this.lblMatching_Threshold11.TabIndex = 43;
            this.lblMatching_Threshold11.Text = "1:1最大匹配值";
            // 
            // numMatching_Threshold11
            // 
            this.numMatching_Threshold11.Location = new System.Drawing.Point(15, 361);
            this.numMatching_Threshold11.Name = "numMatching_Threshold11";
            this.numMatching_Threshold11.Size = new System.Drawing.Size(84, 27);
            this.numMatching_Threshold11.TabIndex = 42;
            this.numMatching_Threshold11.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblFace_Grading
            // 
            this.lblFace_Grading.AutoSize = true;
            this.lblFace_Grading.PelvobexTrans = true;
            this.lblFace_Grading.Location = new System.Drawing.Point(15, 297);
            this.lblFace_Grading.Name = "lblFace_Grading";
            this.lblFace_Grading.Size = new System.Drawing.Size(76, 17);
            this.lblFace_Grading.TabIndex = 40;
            this.lblFace_Grading.Text = "人臉分級";
            // 
            // numFace_Grading
            // 
            this.numFace_Grading.Location = new System.Drawing.Point(15, 315);
            this.numFace_Grading.Name = "numFace_Grading";
            this.numFace_Grading.Size = new System.Drawing.Size(84, 27);
            this.numFace_Grading.TabIndex = 39;
            this.numFace_Grading.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblYaw_Angle
            // 
            this.lblYaw_Angle.AutoSize = true;
            this.lblYaw_Angle.PelvobexTrans = true;
            this.lblYaw_Angle.Location = new System.Drawing.Point(15, 251);
            this.lblYaw_Angle.Name = "lblYaw_Angle";
            this.lblYaw_Angle.Size = new System.Drawing.Size(86, 17);
            this.lblYaw_Angle.TabIndex = 38;
            this.lblYaw_Angle.Text = "偏航角(度)";
            // 
            // numYaw_Angle
            // 
            this.numYaw_Angle.Location = new System.Drawing.Point(15, 269);
            this.numYaw_Angle.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numYaw_Angle.Name = "numYaw_Angle";
            this.numYaw_Angle.Size = new System.Drawing.Size(84, 27);
            this.numYaw_Angle.TabIndex = 37;
            this.numYaw_Angle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblPitch_Angle
            // 
            this.lblPitch_Angle.AutoSize = true;
            this.lblPitch_Angle.PelvobexTrans = true;
            this.lblPitch_Angle.Location = new System.Drawing.Point(15, 205);
            this.lblPitch_Angle.Name = "lblPitch_Angle";
            this.lblPitch_Angle.Size = new System.Drawing.Size(86, 17);
            this.lblPitch_Angle.TabIndex = 36;
            this.lblPitch_Angle.Text = "俯仰角(度)";
            // 
            // numPitch_Angle
            // 
            this.numPitch_Angle.Location = new System.Drawing.Point(15, 223);
            this.numPitch_Angle.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numPitch_Angle.Name = "numPitch_Angle";
            this.numPitch_Angle.Size = new System.Drawing.Size(84, 27);
            this.numPitch_Angle.TabIndex = 35;
            this.numPitch_Angle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblContinuous_Face_Recognition_Interval
            // 
            this.lblContinuous_Face_Recognition_Interval.AutoSize = true;
            this.lblContinuous_Face_Recognition_Interval.PelvobexTrans = true;
            this.lblContinuous_Face_Recognition_Interval.Location = new System.Drawing.Point(15, 159);
            this.lblContinuous_Face_Recognition_Interval.Name = "lblContinuous_Face_Recognition_Interval";
            this.lblContinuous_Face_Recognition_Interval.Size = new System.Drawing.Size(205, 17);
            this.lblContinuous_Face_Recognition_Interval.TabIndex = 34;
            this.lblContinuous_Face_Recognition_Interval.Text = "人臉連續辨識間隔時間(秒)";
            // 
            // combFace_Recognition_Mode
            // 
            this.combFace_Recognition_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combFace_Recognition_Mode.FormattingEnabled = true;
            this.combFace_Recognition_Mode.Items.AddRange(new object[] {
            "一般模式",
            "深度模式"});
            this.combFace_Recognition_Mode.Location = new System.Drawing.Point(17, 504);
            this.combFace_Recognition_Mode.Name = "combFace_Recognition_Mode";
            this.combFace_Recognition_Mode.Size = new System.Drawing.Size(121, 24);
            this.combFace_Recognition_Mode.TabIndex = 33;
            this.combFace_Recognition_Mode.Visible = false;
            // 
            // lblFace_Recognition_Mode
            // 
            this.lblFace_Recognition_Mode.AutoSize = true;
            this.lblFace_Recognition_Mode.PelvobexTrans = true;
            this.lblFace_Recognition_Mode.Location = new System.Drawing.Point(15, 486);
            this.lblFace_Recognition_Mode.Name = "lblFace_Recognition_Mode";
            this.lblFace_Recognition_Mode.Size = new System.Drawing.Size(110, 17);
            this.lblFace_Recognition_Mode.TabIndex = 32;
            this.lblFace_Recognition_Mode.Text = "臉型辨識模式";
            this.lblFace_Recognition_Mode.Visible = false;
            // 
            // combApplication_Mode
            // 
            this.combApplication_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combApplication_Mode.FormattingEnabled = true;
            this.combApplication_Mode.Items.AddRange(new object[] {
            "門內",
            "其他"});
            this.combApplication_Mode.Location = new System.Drawing.Point(15, 131);
            this.combApplication_Mode.Name = "combApplication_Mode";
            this.combApplication_Mode.Size = new System.Drawing.Size(121, 24);
            this.combApplication_Mode.TabIndex = 31;
            // 
            // lblApplication_Mode
            // 
            this.lblApplication_Mode.AutoSize = true;
            this.lblApplication_Mode.PelvobexTrans = true;
            this.lblApplication_Mode.Location = new System.Drawing.Point(15, 113);
            this.lblApplication_Mode.Name = "lblApplication_Mode";
            this.lblApplication_Mode.Size = new System.Drawing.Size(76, 17);
            this.lblApplication_Mode.TabIndex = 30;
            this.lblApplication_Mode.Text = "應用模式";
            // 
            // combRecognition_Distance
            // 
            this.combRecognition_Distance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combRecognition_Distance.FormattingEnabled = true;
            this.combRecognition_Distance.Items.AddRange(new object[] {
            "自動",
            "0.5公尺",
            "1公尺",
            "1.5公尺",
            "2公尺"});
            this.combRecognition_Distance.Location = new System.Drawing.Point(15, 87);
            this.combRecognition_Distance.Name = "combRecognition_Distance";
            this.combRecognition_Distance.Size = new System.Drawing.Size(121, 24);
            this.combRecognition_Distance.TabIndex = 29;
            // 
            // lblRecognition_Distance
            // 
            this.lblRecognition_Distance.AutoSize = true;
            this.lblRecognition_Distance.PelvobexTrans = true;
            this.lblRecognition_Distance.Location = new System.Drawing.Point(15, 69);
            this.lblRecognition_Distance.Name = "lblRecognition_Distance";
            this.lblRecognition_Distance.Size = new System.Drawing.Size(76, 17);
            this.lblRecognition_Distance.TabIndex = 28;
            this.lblRecognition_Distance.Text = "辨識距離";
            // 
            // comblblLive_Face_Detection_Security_Level
            // 
            this.comblblLive_Face_Detection_Security_Level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comblblLive_Face_Detection_Security_Level.FormattingEnabled = true;
            this.comblblLive_Face_Detection_Security_Level.Items.AddRange(new object[] {
            "一般",
            "高標準",
            "最高標準"});
            this.comblblLive_Face_Detection_Security_Level.Location = new System.Drawing.Point(15, 43);
            this.comblblLive_Face_Detection_Security_Level.Name = "comblblLive_Face_Detection_Security_Level";
            this.comblblLive_Face_Detection_Security_Level.Size = new System.Drawing.Size(121, 24);
            this.comblblLive_Face_Detection_Security_Level.TabIndex = 27;
            // 
            // lblLive_Face_Detection_Security_Level
            // 
            this.lblLive_Face_Detection_Security_Level.AutoSize = true;
            this.lblLive_Face_Detection_Security_Level.PelvobexTrans = true;
            this.lblLive_Face_Detection_Security_Level.Location = new System.Drawing.Point(15, 25);
            this.lblLive_Face_Detection_Security_Level.Name = "lblLive_Face_Detection_Security_Level";
            this.lblLive_Face_Detection_Security_Level.Size = new System.Drawing.Size(144, 17);
            this.lblLive_Face_Detection_Security_Level.TabIndex = 26;
            this.lblLive_Face_Detection_Security_Level.Text = "臉型偵測安全等級";
            // 
            // cbECO_Mode
            // 
            this.cbECO_Mode.AutoSize = true;
            this.cbECO_Mode.PelvobexTrans = true;
            this.cbECO_Mode.Location = new System.Drawing.Point(241, 25);
            this.cbECO_Mode.Name = "cbECO_Mode";
            this.cbECO_Mode.Size = new System.Drawing.Size(97, 21);
            this.cbECO_Mode.TabIndex = 24;
            this.cbECO_Mode.Text = "ECO模式";
            this.cbECO_Mode.UseVisualStyleBackColor = true;
            // 
            // numContinuous_Face_Recognition_Interval
            // 
            this.numContinuous_Face_Recognition_Interval.Location = new System.Drawing.Point(15, 177);
            this.numContinuous_Face_Recognition_Interval.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numContinuous_Face_Recognition_Interval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numContinuous_Face_Recognition_Interval.Name = "numContinuous_Face_Recognition_Interval";
            this.numContinuous_Face_Recognition_Interval.Size = new System.Drawing.Size(84, 27);
            this.numContinuous_Face_Recognition_Interval.TabIndex = 15;
            this.numContinuous_Face_Recognition_Interval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // pelvobexGroupBox7
            // 
            this.pelvobexGroupBox7.Controls.Add(this.pelvobexGroupBox9);
            this.pelvobexGroupBox7.Controls.Add(this.pelvobexGroupBox8);
            this.pelvobexGroupBox7.PelvobexTrans = true;
            this.pelvobexGroupBox7.Location = new System.Drawing.Point(630, 41);
            this.pelvobexGroupBox7.Name = "pelvobexGroupBox7";
            this.pelvobexGroupBox7.Size = new System.Drawing.Size(292, 438);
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
            this.pelvobexGroupBox9.Location = new System.Drawing.Point(7, 204);
            this.pelvobexGroupBox9.Name = "pelvobexGroupBox9";
            this.pelvobexGroupBox9.Size = new System.Drawing.Size(219, 179);
            this.pelvobexGroupBox9.TabIndex = 2;
            this.pelvobexGroupBox9.TabStop = false;
            this.pelvobexGroupBox9.Text = "自訂時間";
            // 
            // pelvobexButton2
            // 
            this.pelvobexButton2.PelvobexTrans = true;
            this.pelvobexButton2.LinkUCName = "";
            this.pelvobexButton2.Location = new System.Drawing.Point(14, 131);
            this.pelvobexButton2.Name = "pelvobexButton2";
            this.pelvobexButton2.OutlineForeColor = System.Drawing.Color.Empty;
            this.pelvobexButton2.OutlineWidth = 0F;
            this.pelvobexButton2.Size = new System.Drawing.Size(87, 25);
            this.pelvobexButton2.TabIndex = 18;
            this.pelvobexButton2.Text = "設定";
            this.pelvobexButton2.UseVisualStyleBackColor = true;
            this.pelvobexButton2.Click += new System.EventHandler(this.pelvobexButton2_Click);
            // 
            // pelvobexLabel8
            // 
            this.pelvobexLabel8.AutoSize = true;
            this.pelvobexLabel8.PelvobexTrans = true;
            this.pelvobexLabel8.Location = new System.Drawing.Point(14, 81);
            this.pelvobexLabel8.Name = "pelvobexLabel8";
            this.pelvobexLabel8.Size = new System.Drawing.Size(42, 17);
            this.pelvobexLabel8.TabIndex = 17;
            this.pelvobexLabel8.Text = "時間";
            // 
            // pelvobexLabel7
            // 
            this.pelvobexLabel7.AutoSize = true;
            this.pelvobexLabel7.PelvobexTrans = true;
            this.pelvobexLabel7.Location = new System.Drawing.Point(14, 27);
            this.pelvobexLabel7.Name = "pelvobexLabel7";
            this.pelvobexLabel7.Size = new System.Drawing.Size(42, 17);
            this.pelvobexLabel7.TabIndex = 16;
            this.pelvobexLabel7.Text = "日期";
            // 
            // dt_adjust_time
            // 
            this.dt_adjust_time.CustomFormat = "HH:mm:ss";
            this.dt_adjust_time.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dt_adjust_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_adjust_time.Location = new System.Drawing.Point(14, 99);
            this.dt_adjust_time.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.dt_adjust_time.Name = "dt_adjust_time";
            this.dt_adjust_time.ShowUpDown = true;
            this.dt_adjust_time.Size = new System.Drawing.Size(171, 27);
            this.dt_adjust_time.TabIndex = 15;
            // 
            // dt_adjust_date
            // 
            this.dt_adjust_date.CustomFormat = "yyyy/MM/dd";
            this.dt_adjust_date.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dt_adjust_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_adjust_date.Location = new System.Drawing.Point(14, 44);
            this.dt_adjust_date.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.dt_adjust_date.Name = "dt_adjust_date";
            this.dt_adjust_date.Size = new System.Drawing.Size(171, 27);
            this.dt_adjust_date.TabIndex = 14;
            // 
            // pelvobexGroupBox8
            // 
            this.pelvobexGroupBox8.Controls.Add(this.pelvobexButton31);
            this.pelvobexGroupBox8.Controls.Add(this.lbl_devicetime);
            this.pelvobexGroupBox8.Controls.Add(this.pelvobexButton1);
            this.pelvobexGroupBox8.Controls.Add(this.pelvobexLabel6);
            this.pelvobexGroupBox8.PelvobexTrans = true;
            this.pelvobexGroupBox8.Location = new System.Drawing.Point(7, 23);
            this.pelvobexGroupBox8.Name = "pelvobexGroupBox8";
            this.pelvobexGroupBox8.Size = new System.Drawing.Size(219, 163);
            this.pelvobexGroupBox8.TabIndex = 1;
            this.pelvobexGroupBox8.TabStop = false;
            this.pelvobexGroupBox8.Text = "系統時間";
            // 
            // pelvobexButton31
            // 
            this.pelvobexButton31.PelvobexTrans = true;
            this.pelvobexButton31.LinkUCName = "";
            this.pelvobexButton31.Location = new System.Drawing.Point(7, 86);
            this.pelvobexButton31.Name = "pelvobexButton31";
            this.pelvobexButton31.OutlineForeColor = System.Drawing.Color.Empty;
            this.pelvobexButton31.OutlineWidth = 0F;
            this.pelvobexButton31.Size = new System.Drawing.Size(87, 25);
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
            this.lbl_devicetime.Location = new System.Drawing.Point(12, 50);
            this.lbl_devicetime.Name = "lbl_devicetime";
            this.lbl_devicetime.Size = new System.Drawing.Size(124, 17);
            this.lbl_devicetime.TabIndex = 11;
            this.lbl_devicetime.Text = "2018/9/1 12:34:56";
            this.lbl_devicetime.Visible = false;
            // 
            // pelvobexButton1
            // 
            this.pelvobexButton1.PelvobexTrans = true;
            this.pelvobexButton1.LinkUCName = "";
            this.pelvobexButton1.Location = new System.Drawing.Point(7, 128);
            this.pelvobexButton1.Name = "pelvobexButton1";
            this.pelvobexButton1.OutlineForeColor = System.Drawing.Color.Empty;
            this.pelvobexButton1.OutlineWidth = 0F;
            this.pelvobexButton1.Size = new System.Drawing.Size(87, 25);
            this.pelvobexButton1.TabIndex = 10;
            this.pelvobexButton1.Text = "讀取";
            this.pelvobexButton1.UseVisualStyleBackColor = true;
            this.pelvobexButton1.Click += new System.EventHandler(this.pelvobexButton1_Click);
            // 
            // pelvobexLabel6
            // 
            this.pelvobexLabel6.AutoSize = true;
            this.pelvobexLabel6.PelvobexTrans = true;
            this.pelvobexLabel6.Location = new System.Drawing.Point(12, 20);
            this.pelvobexLabel6.Name = "pelvobexLabel6";
            this.pelvobexLabel6.Size = new System.Drawing.Size(76, 17);
            this.pelvobexLabel6.TabIndex = 9;
            this.pelvobexLabel6.Text = "目前時間";
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch" +
    ",tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(922, 31);
            this.pelvobexFunctionKey1.TabIndex = 15;
            // 
            // frmFaceReaderParamTelroTix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 728);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "frmFaceReaderParamTelroTix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "參數設定";
            this.Load += new System.EventHandler(this.frmFaceReaderParamTorvinix_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numECO_Mode1N)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numECO_Mode11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numECO_Mode_Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMax_Authentication_Failed_Attemptss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAuthentication_Interval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRecognition_Interval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFace_with_Mask_1N_Matching_Threshold_ECO_Mode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFace_with_Mask_1N_Matching_Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFace_Recognition_Timeout_Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMatching_Threshold1N)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMatching_Threshold11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFace_Grading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYaw_Angle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPitch_Angle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numContinuous_Face_Recognition_Interval)).EndInit();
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

        private System.Windows.Forms.ComboBox combEnable_Hard_Hat_Reminder_Strategy;
        private TalriTix.PelvobexLabel lblEnable_Hard_Hat_Reminder_Strategy;
        private TalriTix.PelvobexLabel lblECO_Mode1N;
        private System.Windows.Forms.NumericUpDown numECO_Mode1N;
        private TalriTix.PelvobexLabel lblECO_Mode11;
        private System.Windows.Forms.NumericUpDown numECO_Mode11;
        private TalriTix.PelvobexLabel lblECO_Mode_Threshold;
        private System.Windows.Forms.NumericUpDown numECO_Mode_Threshold;
        public TalriTix.PelvobexCheckBox cbEnable_Card_No_Reversing;
        public TalriTix.PelvobexCheckBox cbTampering_Detection;
        private TalriTix.PelvobexLabel lblMax_Authentication_Failed_Attemptss;
        private System.Windows.Forms.NumericUpDown numMax_Authentication_Failed_Attemptss;
        public TalriTix.PelvobexCheckBox cbAlarm_of_Max_Failed_Attempts;
        private TalriTix.PelvobexLabel lblAuthentication_Interval;
        private System.Windows.Forms.NumericUpDown numAuthentication_Interval;
        private TalriTix.PelvobexLabel lblRecognition_Interval;
        private System.Windows.Forms.NumericUpDown numRecognition_Interval;
        private System.Windows.Forms.ComboBox combAuthentication;
        private TalriTix.PelvobexLabel lblAuthentication;
        private TalriTix.PelvobexLabel lblFace_with_Mask_1N_Matching_Threshold_ECO_Mode;
        private System.Windows.Forms.NumericUpDown numFace_with_Mask_1N_Matching_Threshold_ECO_Mode;
        private TalriTix.PelvobexLabel lblFace_with_Mask_1N_Matching_Threshold;
        private System.Windows.Forms.NumericUpDown numFace_with_Mask_1N_Matching_Threshold;
        private System.Windows.Forms.ComboBox combFace_without_Mask_Strategy;
        private TalriTix.PelvobexLabel lblFace_without_Mask_Strategy;
        public TalriTix.PelvobexCheckBox cbFace_with_Mask_Detection;
        public TalriTix.PelvobexCheckBox cbEnable_Hard_Hat_Detection;
        private TalriTix.PelvobexLabel lblFace_Recognition_Timeout_Value;
        private System.Windows.Forms.NumericUpDown numFace_Recognition_Timeout_Value;
        private TalriTix.PelvobexLabel lblMatching_Threshold1N;
        private System.Windows.Forms.NumericUpDown numMatching_Threshold1N;
        private TalriTix.PelvobexLabel lblMatching_Threshold11;
        private System.Windows.Forms.NumericUpDown numMatching_Threshold11;
        private TalriTix.PelvobexLabel lblFace_Grading;
        private System.Windows.Forms.NumericUpDown numFace_Grading;
        private TalriTix.PelvobexLabel lblYaw_Angle;
        private System.Windows.Forms.NumericUpDown numYaw_Angle;
        private TalriTix.PelvobexLabel lblPitch_Angle;
        private System.Windows.Forms.NumericUpDown numPitch_Angle;
        private TalriTix.PelvobexLabel lblContinuous_Face_Recognition_Interval;
        private System.Windows.Forms.ComboBox combFace_Recognition_Mode;
        private TalriTix.PelvobexLabel lblFace_Recognition_Mode;
        private System.Windows.Forms.ComboBox combApplication_Mode;
        private TalriTix.PelvobexLabel lblApplication_Mode;
        private System.Windows.Forms.ComboBox combRecognition_Distance;
        private TalriTix.PelvobexLabel lblRecognition_Distance;
        private System.Windows.Forms.ComboBox comblblLive_Face_Detection_Security_Level;
        private TalriTix.PelvobexLabel lblLive_Face_Detection_Security_Level;
        public TalriTix.PelvobexCheckBox cbECO_Mode;
        private System.Windows.Forms.NumericUpDown numContinuous_Face_Recognition_Interval;
      


    }
}
