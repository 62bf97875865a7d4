namespace HAMSFace
{
    partial class frmBatchSync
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkSyncEmpName = new TalriTix.PelvobexCheckBox();
            this.chkSyncEmpID = new TalriTix.PelvobexCheckBox();
            this.pelvobexToolStrip1 = new TalriTix.PelvobexToolStrip();
            this.tsbSync = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pelvobexDataGridView1 = new TalriTix.PelvobexDataGridView(this.components);
            this.chkSel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.emp_cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emp_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empcardno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pelvobexGroupBox1 = new TalriTix.PelvobexGroupBox();
            this.pelvobexRadioButton1 = new TalriTix.PelvobexRadioButton();
            this.pelvobexRadioButton2 = new TalriTix.PelvobexRadioButton();
            this.pelvobexRadioButton3 = new TalriTix.PelvobexRadioButton();
            this.pelvobexRadioButton4 = new TalriTix.PelvobexRadioButton();
            this.pelvobexRadioButton5 = new TalriTix.PelvobexRadioButton();
            this.pelvobexRadioButton6 = new TalriTix.PelvobexRadioButton();
            this.pelvobexToolStrip2 = new TalriTix.PelvobexToolStrip();
            this.tsbSelAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSelNo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.pelvobexGroupBox2 = new TalriTix.PelvobexGroupBox();
            this.rb8 = new TalriTix.PelvobexRadioButton();
            this.ckConvPhoto = new TalriTix.PelvobexCheckBox();
            this.ckUserType = new TalriTix.PelvobexCheckBox();
            this.rb0 = new TalriTix.PelvobexRadioButton();
            this.rb7 = new TalriTix.PelvobexRadioButton();
            this.rb5 = new TalriTix.PelvobexRadioButton();
            this.rb3 = new TalriTix.PelvobexRadioButton();
            this.rb4 = new TalriTix.PelvobexRadioButton();
            this.rb2 = new TalriTix.PelvobexRadioButton();
            this.rb1 = new TalriTix.PelvobexRadioButton();
            this.panel1.SuspendLayout();
            this.pelvobexToolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView1)).BeginInit();
            this.pelvobexGroupBox1.SuspendLayout();
            this.pelvobexToolStrip2.SuspendLayout();
            this.pelvobexGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pelvobexGroupBox2);
            this.panel1.Controls.Add(this.chkSyncEmpName);
            this.panel1.Controls.Add(this.chkSyncEmpID);
            this.panel1.Controls.Add(this.pelvobexToolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(708, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(471, 565);
            this.panel1.TabIndex = 2;
            // 
            // chkSyncEmpName
            // 
            this.chkSyncEmpName.AutoSize = true;
            this.chkSyncEmpName.Checked = true;
            this.chkSyncEmpName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSyncEmpName.PelvobexTrans = true;
            this.chkSyncEmpName.Location = new System.Drawing.Point(24, 99);
            this.chkSyncEmpName.Name = "chkSyncEmpName";
            this.chkSyncEmpName.Size = new System.Drawing.Size(89, 19);
            this.chkSyncEmpName.TabIndex = 11;
            this.chkSyncEmpName.Text = "同步姓名";
            this.chkSyncEmpName.UseVisualStyleBackColor = true;
            // 
            // chkSyncEmpID
            // 
            this.chkSyncEmpID.AutoSize = true;
            this.chkSyncEmpID.Checked = true;
            this.chkSyncEmpID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSyncEmpID.Enabled = false;
            this.chkSyncEmpID.PelvobexTrans = true;
            this.chkSyncEmpID.Location = new System.Drawing.Point(24, 61);
            this.chkSyncEmpID.Name = "chkSyncEmpID";
            this.chkSyncEmpID.Size = new System.Drawing.Size(89, 19);
            this.chkSyncEmpID.TabIndex = 10;
            this.chkSyncEmpID.Text = "同步工號";
            this.chkSyncEmpID.UseVisualStyleBackColor = true;
            // 
            // pelvobexToolStrip1
            // 
            this.pelvobexToolStrip1.PelvobexTrans = true;
            this.pelvobexToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.pelvobexToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSync,
            this.toolStripSeparator1,
            this.tsbClose,
            this.toolStripSeparator2});
            this.pelvobexToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexToolStrip1.Name = "pelvobexToolStrip1";
            this.pelvobexToolStrip1.Size = new System.Drawing.Size(471, 29);
            this.pelvobexToolStrip1.TabIndex = 0;
            this.pelvobexToolStrip1.Text = "pelvobexToolStrip1";
            // 
            // tsbSync
            // 
            this.tsbSync.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSync.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSync.Name = "tsbSync";
            this.tsbSync.Size = new System.Drawing.Size(82, 26);
            this.tsbSync.Text = "執行同步";
            this.tsbSync.Click += new System.EventHandler(this.tsbSync_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbClose
            // 
            this.tsbClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(48, 26);
            this.tsbClose.Text = "關閉";
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pelvobexDataGridView1);
            this.panel2.Controls.Add(this.pelvobexGroupBox1);
            this.panel2.Controls.Add(this.pelvobexToolStrip2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(708, 565);
            this.panel2.TabIndex = 3;
            // 
            // pelvobexDataGridView1
            // 
            this.pelvobexDataGridView1.AllowUserToAddRows = false;
            this.pelvobexDataGridView1.AllowUserToDeleteRows = false;
            this.pelvobexDataGridView1.AllowUserToOrderColumns = true;
            this.pelvobexDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.pelvobexDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pelvobexDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkSel,
            this.emp_cname,
            this.emp_no,
            this.emp_id,
            this.Column3,
            this.Column4,
            this.empcardno});
            this.pelvobexDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexDataGridView1.PelvobexTrans = true;
            this.pelvobexDataGridView1.Location = new System.Drawing.Point(0, 29);
            this.pelvobexDataGridView1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pelvobexDataGridView1.Name = "pelvobexDataGridView1";
            this.pelvobexDataGridView1.RowHeadersWidth = 51;
            this.pelvobexDataGridView1.RowTemplate.Height = 24;
            this.pelvobexDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pelvobexDataGridView1.Size = new System.Drawing.Size(708, 536);
            this.pelvobexDataGridView1.TabIndex = 10;
            // 
            // chkSel
            // 
            this.chkSel.DataPropertyName = "chksel";
            this.chkSel.FalseValue = "0";
            this.chkSel.HeaderText = "選擇";
            this.chkSel.IndeterminateValue = "0";
            this.chkSel.MinimumWidth = 6;
            this.chkSel.Name = "chkSel";
            this.chkSel.TrueValue = "1";
            this.chkSel.Width = 125;
            // 
            // emp_cname
            // 
            this.emp_cname.DataPropertyName = "emp_cname";
            this.emp_cname.HeaderText = "姓名";
            this.emp_cname.MinimumWidth = 6;
            this.emp_cname.Name = "emp_cname";
            this.emp_cname.ReadOnly = true;
            this.emp_cname.Width = 125;
            // 
            // emp_no
            // 
            this.emp_no.DataPropertyName = "emp_no";
            this.emp_no.HeaderText = "工號";
            this.emp_no.MinimumWidth = 6;
            this.emp_no.Name = "emp_no";
            this.emp_no.ReadOnly = true;
            this.emp_no.Width = 125;
            // 
            // emp_id
            // 
            this.emp_id.DataPropertyName = "emp_id";
            this.emp_id.HeaderText = "emp_id";
            this.emp_id.MinimumWidth = 6;
            this.emp_id.Name = "emp_id";
            this.emp_id.ReadOnly = true;
            this.emp_id.Visible = false;
            this.emp_id.Width = 125;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Param1";
            this.Column3.HeaderText = "人臉特徵";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 120;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Param2";
            this.Column4.HeaderText = "人臉辨識編號";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 150;
            // 
            // empcardno
            // 
            this.empcardno.DataPropertyName = "empcardno";
            this.empcardno.HeaderText = "卡號";
            this.empcardno.MinimumWidth = 6;
            this.empcardno.Name = "empcardno";
            this.empcardno.ReadOnly = true;
            this.empcardno.Visible = false;
            this.empcardno.Width = 125;
            // 
            // pelvobexGroupBox1
            // 
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexRadioButton1);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexRadioButton2);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexRadioButton3);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexRadioButton4);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexRadioButton5);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexRadioButton6);
            this.pelvobexGroupBox1.PelvobexTrans = true;
            this.pelvobexGroupBox1.Location = new System.Drawing.Point(20, 150);
            this.pelvobexGroupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pelvobexGroupBox1.Name = "pelvobexGroupBox1";
            this.pelvobexGroupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pelvobexGroupBox1.Size = new System.Drawing.Size(440, 244);
            this.pelvobexGroupBox1.TabIndex = 9;
            this.pelvobexGroupBox1.TabStop = false;
            this.pelvobexGroupBox1.Text = "刷卡模式";
            // 
            // pelvobexRadioButton1
            // 
            this.pelvobexRadioButton1.AutoSize = true;
            this.pelvobexRadioButton1.PelvobexTrans = true;
            this.pelvobexRadioButton1.Location = new System.Drawing.Point(40, 155);
            this.pelvobexRadioButton1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pelvobexRadioButton1.Name = "pelvobexRadioButton1";
            this.pelvobexRadioButton1.Size = new System.Drawing.Size(88, 19);
            this.pelvobexRadioButton1.TabIndex = 4;
            this.pelvobexRadioButton1.Text = "刷卡辨識";
            this.pelvobexRadioButton1.UseVisualStyleBackColor = true;
            // 
            // pelvobexRadioButton2
            // 
            this.pelvobexRadioButton2.AutoSize = true;
            this.pelvobexRadioButton2.PelvobexTrans = true;
            this.pelvobexRadioButton2.Location = new System.Drawing.Point(40, 128);
            this.pelvobexRadioButton2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pelvobexRadioButton2.Name = "pelvobexRadioButton2";
            this.pelvobexRadioButton2.Size = new System.Drawing.Size(133, 19);
            this.pelvobexRadioButton2.TabIndex = 3;
            this.pelvobexRadioButton2.Text = "人臉與辨識編號";
            this.pelvobexRadioButton2.UseVisualStyleBackColor = true;
            // 
            // pelvobexRadioButton3
            // 
            this.pelvobexRadioButton3.AutoSize = true;
            this.pelvobexRadioButton3.PelvobexTrans = true;
            this.pelvobexRadioButton3.Location = new System.Drawing.Point(40, 100);
            this.pelvobexRadioButton3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pelvobexRadioButton3.Name = "pelvobexRadioButton3";
            this.pelvobexRadioButton3.Size = new System.Drawing.Size(103, 19);
            this.pelvobexRadioButton3.TabIndex = 2;
            this.pelvobexRadioButton3.Text = "人臉與刷卡";
            this.pelvobexRadioButton3.UseVisualStyleBackColor = true;
            // 
            // pelvobexRadioButton4
            // 
            this.pelvobexRadioButton4.AutoSize = true;
            this.pelvobexRadioButton4.PelvobexTrans = true;
            this.pelvobexRadioButton4.Location = new System.Drawing.Point(40, 216);
            this.pelvobexRadioButton4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pelvobexRadioButton4.Name = "pelvobexRadioButton4";
            this.pelvobexRadioButton4.Size = new System.Drawing.Size(103, 19);
            this.pelvobexRadioButton4.TabIndex = 2;
            this.pelvobexRadioButton4.Text = "人臉與密碼";
            this.pelvobexRadioButton4.UseVisualStyleBackColor = true;
            this.pelvobexRadioButton4.Visible = false;
            // 
            // pelvobexRadioButton5
            // 
            this.pelvobexRadioButton5.AutoSize = true;
            this.pelvobexRadioButton5.PelvobexTrans = true;
            this.pelvobexRadioButton5.Location = new System.Drawing.Point(40, 72);
            this.pelvobexRadioButton5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pelvobexRadioButton5.Name = "pelvobexRadioButton5";
            this.pelvobexRadioButton5.Size = new System.Drawing.Size(133, 19);
            this.pelvobexRadioButton5.TabIndex = 1;
            this.pelvobexRadioButton5.Text = "人臉或刷卡拍照";
            this.pelvobexRadioButton5.UseVisualStyleBackColor = true;
            // 
            // pelvobexRadioButton6
            // 
            this.pelvobexRadioButton6.AutoSize = true;
            this.pelvobexRadioButton6.PelvobexTrans = true;
            this.pelvobexRadioButton6.Location = new System.Drawing.Point(40, 45);
            this.pelvobexRadioButton6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pelvobexRadioButton6.Name = "pelvobexRadioButton6";
            this.pelvobexRadioButton6.Size = new System.Drawing.Size(58, 19);
            this.pelvobexRadioButton6.TabIndex = 0;
            this.pelvobexRadioButton6.Text = "人臉";
            this.pelvobexRadioButton6.UseVisualStyleBackColor = true;
            // 
            // pelvobexToolStrip2
            // 
            this.pelvobexToolStrip2.PelvobexTrans = true;
            this.pelvobexToolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.pelvobexToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSelAll,
            this.toolStripSeparator3,
            this.tsbSelNo,
            this.toolStripSeparator4});
            this.pelvobexToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.pelvobexToolStrip2.Name = "pelvobexToolStrip2";
            this.pelvobexToolStrip2.Size = new System.Drawing.Size(708, 29);
            this.pelvobexToolStrip2.TabIndex = 0;
            this.pelvobexToolStrip2.Text = "pelvobexToolStrip2";
            // 
            // tsbSelAll
            // 
            this.tsbSelAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSelAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelAll.Name = "tsbSelAll";
            this.tsbSelAll.Size = new System.Drawing.Size(48, 26);
            this.tsbSelAll.Text = "全選";
            this.tsbSelAll.Click += new System.EventHandler(this.tsbSelAll_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbSelNo
            // 
            this.tsbSelNo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSelNo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelNo.Name = "tsbSelNo";
            this.tsbSelNo.Size = new System.Drawing.Size(65, 26);
            this.tsbSelNo.Text = "全不選";
            this.tsbSelNo.Click += new System.EventHandler(this.tsbSelNo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // pelvobexGroupBox2
            // 
            this.pelvobexGroupBox2.Controls.Add(this.rb8);
            this.pelvobexGroupBox2.Controls.Add(this.ckConvPhoto);
            this.pelvobexGroupBox2.Controls.Add(this.ckUserType);
            this.pelvobexGroupBox2.Controls.Add(this.rb0);
            this.pelvobexGroupBox2.Controls.Add(this.rb7);
            this.pelvobexGroupBox2.Controls.Add(this.rb5);
            this.pelvobexGroupBox2.Controls.Add(this.rb3);
            this.pelvobexGroupBox2.Controls.Add(this.rb4);
            this.pelvobexGroupBox2.Controls.Add(this.rb2);
            this.pelvobexGroupBox2.Controls.Add(this.rb1);
            this.pelvobexGroupBox2.PelvobexTrans = true;
            this.pelvobexGroupBox2.Location = new System.Drawing.Point(15, 135);
            this.pelvobexGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox2.Name = "pelvobexGroupBox2";
            this.pelvobexGroupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox2.Size = new System.Drawing.Size(440, 295);
            this.pelvobexGroupBox2.TabIndex = 12;
            this.pelvobexGroupBox2.TabStop = false;
            this.pelvobexGroupBox2.Text = "驗證模式";
            // 
            // rb8
            // 
            this.rb8.AutoSize = true;
            this.rb8.PelvobexTrans = true;
            this.rb8.Location = new System.Drawing.Point(40, 138);
            this.rb8.Margin = new System.Windows.Forms.Padding(4);
            this.rb8.Name = "rb8";
            this.rb8.Size = new System.Drawing.Size(103, 19);
            this.rb8.TabIndex = 12;
            this.rb8.Text = "刷卡或人臉";
            this.rb8.UseVisualStyleBackColor = true;
            // 
            // ckConvPhoto
            // 
            this.ckConvPhoto.AutoSize = true;
            this.ckConvPhoto.PelvobexTrans = true;
            this.ckConvPhoto.Location = new System.Drawing.Point(257, 56);
            this.ckConvPhoto.Margin = new System.Windows.Forms.Padding(4);
            this.ckConvPhoto.Name = "ckConvPhoto";
            this.ckConvPhoto.Size = new System.Drawing.Size(89, 19);
            this.ckConvPhoto.TabIndex = 11;
            this.ckConvPhoto.Text = "轉換相片";
            this.ckConvPhoto.UseVisualStyleBackColor = true;
            this.ckConvPhoto.Visible = false;
            // 
            // ckUserType
            // 
            this.ckUserType.AutoSize = true;
            this.ckUserType.PelvobexTrans = true;
            this.ckUserType.Location = new System.Drawing.Point(257, 29);
            this.ckUserType.Margin = new System.Windows.Forms.Padding(4);
            this.ckUserType.Name = "ckUserType";
            this.ckUserType.Size = new System.Drawing.Size(74, 19);
            this.ckUserType.TabIndex = 10;
            this.ckUserType.Text = "管理員";
            this.ckUserType.UseVisualStyleBackColor = true;
            // 
            // rb0
            // 
            this.rb0.AutoSize = true;
            this.rb0.Checked = true;
            this.rb0.PelvobexTrans = true;
            this.rb0.Location = new System.Drawing.Point(40, 29);
            this.rb0.Margin = new System.Windows.Forms.Padding(4);
            this.rb0.Name = "rb0";
            this.rb0.Size = new System.Drawing.Size(73, 19);
            this.rb0.TabIndex = 5;
            this.rb0.TabStop = true;
            this.rb0.Text = "依裝置";
            this.rb0.UseVisualStyleBackColor = true;
            // 
            // rb7
            // 
            this.rb7.AutoSize = true;
            this.rb7.PelvobexTrans = true;
            this.rb7.Location = new System.Drawing.Point(273, 172);
            this.rb7.Margin = new System.Windows.Forms.Padding(4);
            this.rb7.Name = "rb7";
            this.rb7.Size = new System.Drawing.Size(148, 19);
            this.rb7.TabIndex = 4;
            this.rb7.Text = "刷卡或人臉或密碼";
            this.rb7.UseVisualStyleBackColor = true;
            this.rb7.Visible = false;
            // 
            // rb5
            // 
            this.rb5.AutoSize = true;
            this.rb5.PelvobexTrans = true;
            this.rb5.Location = new System.Drawing.Point(40, 110);
            this.rb5.Margin = new System.Windows.Forms.Padding(4);
            this.rb5.Name = "rb5";
            this.rb5.Size = new System.Drawing.Size(58, 19);
            this.rb5.TabIndex = 3;
            this.rb5.Text = "人臉";
            this.rb5.UseVisualStyleBackColor = true;
            // 
            // rb3
            // 
            this.rb3.AutoSize = true;
            this.rb3.PelvobexTrans = true;
            this.rb3.Location = new System.Drawing.Point(281, 144);
            this.rb3.Margin = new System.Windows.Forms.Padding(4);
            this.rb3.Name = "rb3";
            this.rb3.Size = new System.Drawing.Size(103, 19);
            this.rb3.TabIndex = 2;
            this.rb3.Text = "人臉及密碼";
            this.rb3.UseVisualStyleBackColor = true;
            this.rb3.Visible = false;
            // 
            // rb4
            // 
            this.rb4.AutoSize = true;
            this.rb4.PelvobexTrans = true;
            this.rb4.Location = new System.Drawing.Point(40, 82);
            this.rb4.Margin = new System.Windows.Forms.Padding(4);
            this.rb4.Name = "rb4";
            this.rb4.Size = new System.Drawing.Size(103, 19);
            this.rb4.TabIndex = 2;
            this.rb4.Text = "人臉及刷卡";
            this.rb4.UseVisualStyleBackColor = true;
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.PelvobexTrans = true;
            this.rb2.Location = new System.Drawing.Point(40, 55);
            this.rb2.Margin = new System.Windows.Forms.Padding(4);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(58, 19);
            this.rb2.TabIndex = 1;
            this.rb2.Text = "刷卡";
            this.rb2.UseVisualStyleBackColor = true;
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.PelvobexTrans = true;
            this.rb1.Location = new System.Drawing.Point(281, 115);
            this.rb1.Margin = new System.Windows.Forms.Padding(4);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(103, 19);
            this.rb1.TabIndex = 0;
            this.rb1.Text = "刷卡及密碼";
            this.rb1.UseVisualStyleBackColor = true;
            this.rb1.Visible = false;
            // 
            // frmBatchSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 565);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "frmBatchSync";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmBatchSync_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pelvobexToolStrip1.ResumeLayout(false);
            this.pelvobexToolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView1)).EndInit();
            this.pelvobexGroupBox1.ResumeLayout(false);
            this.pelvobexGroupBox1.PerformLayout();
            this.pelvobexToolStrip2.ResumeLayout(false);
            this.pelvobexToolStrip2.PerformLayout();
            this.pelvobexGroupBox2.ResumeLayout(false);
            this.pelvobexGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private TalriTix.PelvobexToolStrip pelvobexToolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSync;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private TalriTix.PelvobexCheckBox chkSyncEmpName;
        private TalriTix.PelvobexCheckBox chkSyncEmpID;
        private System.Windows.Forms.Panel panel2;
        private TalriTix.PelvobexDataGridView pelvobexDataGridView1;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox1;
        private TalriTix.PelvobexRadioButton pelvobexRadioButton1;
        private TalriTix.PelvobexRadioButton pelvobexRadioButton2;
        private TalriTix.PelvobexRadioButton pelvobexRadioButton3;
        private TalriTix.PelvobexRadioButton pelvobexRadioButton4;
        private TalriTix.PelvobexRadioButton pelvobexRadioButton5;
        private TalriTix.PelvobexRadioButton pelvobexRadioButton6;
        private TalriTix.PelvobexToolStrip pelvobexToolStrip2;
        private System.Windows.Forms.ToolStripButton tsbSelAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbSelNo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn emp_cname;
        private System.Windows.Forms.DataGridViewTextBoxColumn emp_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn emp_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn empcardno;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox2;
        private TalriTix.PelvobexRadioButton rb8;
        private TalriTix.PelvobexCheckBox ckConvPhoto;
        private TalriTix.PelvobexCheckBox ckUserType;
        private TalriTix.PelvobexRadioButton rb0;
        private TalriTix.PelvobexRadioButton rb7;
        private TalriTix.PelvobexRadioButton rb5;
        private TalriTix.PelvobexRadioButton rb3;
        private TalriTix.PelvobexRadioButton rb4;
        private TalriTix.PelvobexRadioButton rb2;
        private TalriTix.PelvobexRadioButton rb1;





    }
}
