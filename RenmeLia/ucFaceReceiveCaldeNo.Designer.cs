namespace RenmeLia
{
    partial class ucFaceReceiveCaldeNo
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pelvobexTabControl1 = new TalriTix.PelvobexTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pelvobexGroupBox3 = new TalriTix.PelvobexGroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lsbDevice = new TalriTix.PelvobexListBox(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.rbDeviceAll = new TalriTix.PelvobexRadioButton();
            this.txt_DeviceUserId = new System.Windows.Forms.TextBox();
            this.rbDeviceSingle = new TalriTix.PelvobexRadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pelvobexGroupBox1 = new TalriTix.PelvobexGroupBox();
            this.pelvobexDataGridView1 = new TalriTix.PelvobexDataGridView(this.components);
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeployDevice_ID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EETimeTable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeployDevice_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EEContinue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pelvobexGroupBox4 = new TalriTix.PelvobexGroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lsbReader = new TalriTix.PelvobexListBox(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.rbReaderSingle = new TalriTix.PelvobexRadioButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txt_RederUserId = new System.Windows.Forms.TextBox();
            this.rbReaderAll = new TalriTix.PelvobexRadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pelvobexGroupBox2 = new TalriTix.PelvobexGroupBox();
            this.pelvobexDataGridView2 = new TalriTix.PelvobexDataGridView(this.components);
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceReader_UserPass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceReader_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceReader_License = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceReader_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceReader_Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RederSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CMD58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeployDevice_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.pelvobexTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pelvobexGroupBox3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pelvobexGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pelvobexGroupBox4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pelvobexGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // pelvobexTabControl1
            // 
            this.pelvobexTabControl1.Controls.Add(this.tabPage1);
            this.pelvobexTabControl1.Controls.Add(this.tabPage2);
            this.pelvobexTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexTabControl1.PelvobexTrans = true;
            this.pelvobexTabControl1.Location = new System.Drawing.Point(0, 29);
            this.pelvobexTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexTabControl1.Name = "pelvobexTabControl1";
            this.pelvobexTabControl1.SelectedIndex = 0;
            this.pelvobexTabControl1.Size = new System.Drawing.Size(1059, 705);
            this.pelvobexTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(1051, 676);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "臉型卡機";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pelvobexGroupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(363, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 668);
            this.panel1.TabIndex = 5;
            // 
            // pelvobexGroupBox3
            // 
            this.pelvobexGroupBox3.Controls.Add(this.panel6);
            this.pelvobexGroupBox3.Controls.Add(this.panel5);
            this.pelvobexGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexGroupBox3.PelvobexTrans = true;
            this.pelvobexGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.pelvobexGroupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox3.Name = "pelvobexGroupBox3";
            this.pelvobexGroupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox3.Size = new System.Drawing.Size(684, 668);
            this.pelvobexGroupBox3.TabIndex = 4;
            this.pelvobexGroupBox3.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lsbDevice);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(4, 221);
            this.panel6.Margin = new System.Windows.Forms.Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(640, 443);
            this.panel6.TabIndex = 9;
            // 
            // lsbDevice
            // 
            this.lsbDevice.BackColor = System.Drawing.Color.White;
            this.lsbDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsbDevice.FormattingEnabled = true;
            this.lsbDevice.ItemHeight = 15;
            this.lsbDevice.Location = new System.Drawing.Point(0, 0);
            this.lsbDevice.Margin = new System.Windows.Forms.Padding(4);
            this.lsbDevice.Name = "lsbDevice";
            this.lsbDevice.Size = new System.Drawing.Size(640, 443);
            this.lsbDevice.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.progressBar2);
            this.panel5.Controls.Add(this.rbDeviceAll);
            this.panel5.Controls.Add(this.txt_DeviceUserId);
            this.panel5.Controls.Add(this.rbDeviceSingle);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(4, 22);
            this.panel5.Margin = new System.Windows.Forms.Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(676, 199);
            this.panel5.TabIndex = 8;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(21, 119);
            this.progressBar2.Margin = new System.Windows.Forms.Padding(4);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(619, 29);
            this.progressBar2.TabIndex = 7;
            // 
            // rbDeviceAll
            // 
            this.rbDeviceAll.AutoSize = true;
            this.rbDeviceAll.PelvobexTrans = true;
            this.rbDeviceAll.Location = new System.Drawing.Point(21, 91);
            this.rbDeviceAll.Margin = new System.Windows.Forms.Padding(4);
            this.rbDeviceAll.Name = "rbDeviceAll";
            this.rbDeviceAll.Size = new System.Drawing.Size(58, 19);
            this.rbDeviceAll.TabIndex = 3;
            this.rbDeviceAll.Text = "全部";
            this.rbDeviceAll.UseVisualStyleBackColor = true;
            // 
            // txt_DeviceUserId
            // 
            this.txt_DeviceUserId.Location = new System.Drawing.Point(47, 54);
            this.txt_DeviceUserId.Margin = new System.Windows.Forms.Padding(4);
            this.txt_DeviceUserId.MaxLength = 10;
            this.txt_DeviceUserId.Name = "txt_DeviceUserId";
            this.txt_DeviceUserId.Size = new System.Drawing.Size(192, 25);
            this.txt_DeviceUserId.TabIndex = 2;
            this.txt_DeviceUserId.TextChanged += new System.EventHandler(this.txt_DeviceUserId_TextChanged);
            this.txt_DeviceUserId.Validating += new System.ComponentModel.CancelEventHandler(this.txt_RederUserId_Validating);
            // 
            // rbDeviceSingle
            // 
            this.rbDeviceSingle.AutoSize = true;
            this.rbDeviceSingle.Checked = true;
            this.rbDeviceSingle.PelvobexTrans = true;
            this.rbDeviceSingle.Location = new System.Drawing.Point(21, 26);
            this.rbDeviceSingle.Margin = new System.Windows.Forms.Padding(4);
            this.rbDeviceSingle.Name = "rbDeviceSingle";
            this.rbDeviceSingle.Size = new System.Drawing.Size(205, 19);
            this.rbDeviceSingle.TabIndex = 1;
            this.rbDeviceSingle.TabStop = true;
            this.rbDeviceSingle.Text = "單筆人臉辨識編號(0-65535)";
            this.rbDeviceSingle.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pelvobexGroupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(4, 4);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(359, 668);
            this.panel2.TabIndex = 6;
            // 
            // pelvobexGroupBox1
            // 
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexDataGridView1);
            this.pelvobexGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexGroupBox1.PelvobexTrans = true;
            this.pelvobexGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox1.Name = "pelvobexGroupBox1";
            this.pelvobexGroupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox1.Size = new System.Drawing.Size(359, 668);
            this.pelvobexGroupBox1.TabIndex = 4;
            this.pelvobexGroupBox1.TabStop = false;
            this.pelvobexGroupBox1.Text = "臉型卡機";
            // 
            // pelvobexDataGridView1
            // 
            this.pelvobexDataGridView1.AllowUserToAddRows = false;
            this.pelvobexDataGridView1.AllowUserToDeleteRows = false;
            this.pelvobexDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.pelvobexDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pelvobexDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.DeviceSN,
            this.IsDefault,
            this.DeployDevice_ID1,
            this.EETimeTable,
            this.DeployDevice_No,
            this.EEContinue});
            this.pelvobexDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexDataGridView1.PelvobexTrans = true;
            this.pelvobexDataGridView1.Location = new System.Drawing.Point(4, 22);
            this.pelvobexDataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexDataGridView1.Name = "pelvobexDataGridView1";
            this.pelvobexDataGridView1.ReadOnly = true;
            this.pelvobexDataGridView1.RowHeadersWidth = 51;
            this.pelvobexDataGridView1.RowTemplate.Height = 24;
            this.pelvobexDataGridView1.Size = new System.Drawing.Size(351, 642);
            this.pelvobexDataGridView1.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "deploydevicename";
            this.Column1.HeaderText = "卡機名稱";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // DeviceSN
            // 
            this.DeviceSN.DataPropertyName = "BaudRate";
            this.DeviceSN.HeaderText = "DeviceSN";
            this.DeviceSN.MinimumWidth = 6;
            this.DeviceSN.Name = "DeviceSN";
            this.DeviceSN.ReadOnly = true;
            this.DeviceSN.Visible = false;
            this.DeviceSN.Width = 125;
            // 
            // IsDefault
            // 
            this.IsDefault.DataPropertyName = "IsDefault";
            this.IsDefault.HeaderText = "IsDefault";
            this.IsDefault.MinimumWidth = 6;
            this.IsDefault.Name = "IsDefault";
            this.IsDefault.ReadOnly = true;
            this.IsDefault.Visible = false;
            this.IsDefault.Width = 125;
            // 
            // DeployDevice_ID1
            // 
            this.DeployDevice_ID1.DataPropertyName = "DeployDevice_ID";
            this.DeployDevice_ID1.HeaderText = "DeployDevice_ID";
            this.DeployDevice_ID1.MinimumWidth = 6;
            this.DeployDevice_ID1.Name = "DeployDevice_ID1";
            this.DeployDevice_ID1.ReadOnly = true;
            this.DeployDevice_ID1.Visible = false;
            this.DeployDevice_ID1.Width = 125;
            // 
            // EETimeTable
            // 
            this.EETimeTable.DataPropertyName = "EETimeTable";
            this.EETimeTable.HeaderText = "EETimeTable";
            this.EETimeTable.MinimumWidth = 6;
            this.EETimeTable.Name = "EETimeTable";
            this.EETimeTable.ReadOnly = true;
            this.EETimeTable.Visible = false;
            this.EETimeTable.Width = 125;
            // 
            // DeployDevice_No
            // 
            this.DeployDevice_No.DataPropertyName = "DeployDevice_No";
            this.DeployDevice_No.HeaderText = "DeployDevice_No";
            this.DeployDevice_No.MinimumWidth = 6;
            this.DeployDevice_No.Name = "DeployDevice_No";
            this.DeployDevice_No.ReadOnly = true;
            this.DeployDevice_No.Visible = false;
            this.DeployDevice_No.Width = 125;
            // 
            // EEContinue
            // 
            this.EEContinue.DataPropertyName = "EEContinue";
            this.EEContinue.HeaderText = "EEContinue";
            this.EEContinue.MinimumWidth = 6;
            this.EEContinue.Name = "EEContinue";
            this.EEContinue.ReadOnly = true;
            this.EEContinue.Visible = false;
            this.EEContinue.Width = 125;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(1051, 676);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "臉型讀卡機";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pelvobexGroupBox4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(352, 4);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(695, 668);
            this.panel4.TabIndex = 7;
            // 
            // pelvobexGroupBox4
            // 
            this.pelvobexGroupBox4.Controls.Add(this.panel8);
            this.pelvobexGroupBox4.Controls.Add(this.panel7);
            this.pelvobexGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexGroupBox4.PelvobexTrans = true;
            this.pelvobexGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.pelvobexGroupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox4.Name = "pelvobexGroupBox4";
            this.pelvobexGroupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox4.Size = new System.Drawing.Size(695, 668);
            this.pelvobexGroupBox4.TabIndex = 0;
            this.pelvobexGroupBox4.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lsbReader);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(4, 267);
            this.panel8.Margin = new System.Windows.Forms.Padding(4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(647, 397);
            this.panel8.TabIndex = 8;
            // 
            // lsbReader
            // 
            this.lsbReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsbReader.FormattingEnabled = true;
            this.lsbReader.ItemHeight = 15;
            this.lsbReader.Location = new System.Drawing.Point(0, 0);
            this.lsbReader.Margin = new System.Windows.Forms.Padding(4);
            this.lsbReader.Name = "lsbReader";
            this.lsbReader.Size = new System.Drawing.Size(647, 397);
            this.lsbReader.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rbReaderSingle);
            this.panel7.Controls.Add(this.progressBar1);
            this.panel7.Controls.Add(this.txt_RederUserId);
            this.panel7.Controls.Add(this.rbReaderAll);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(4, 22);
            this.panel7.Margin = new System.Windows.Forms.Padding(4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(687, 245);
            this.panel7.TabIndex = 7;
            // 
            // rbReaderSingle
            // 
            this.rbReaderSingle.AutoSize = true;
            this.rbReaderSingle.Checked = true;
            this.rbReaderSingle.PelvobexTrans = true;
            this.rbReaderSingle.Location = new System.Drawing.Point(28, 19);
            this.rbReaderSingle.Margin = new System.Windows.Forms.Padding(4);
            this.rbReaderSingle.Name = "rbReaderSingle";
            this.rbReaderSingle.Size = new System.Drawing.Size(205, 19);
            this.rbReaderSingle.TabIndex = 4;
            this.rbReaderSingle.TabStop = true;
            this.rbReaderSingle.Text = "單筆人臉辨識編號(0-65535)";
            this.rbReaderSingle.UseVisualStyleBackColor = true;
            this.rbReaderSingle.CheckedChanged += new System.EventHandler(this.pelvobexRadioButton4_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(28, 111);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(619, 29);
            this.progressBar1.TabIndex = 6;
            // 
            // txt_RederUserId
            // 
            this.txt_RederUserId.Location = new System.Drawing.Point(51, 46);
            this.txt_RederUserId.Margin = new System.Windows.Forms.Padding(4);
            this.txt_RederUserId.MaxLength = 10;
            this.txt_RederUserId.Name = "txt_RederUserId";
            this.txt_RederUserId.Size = new System.Drawing.Size(192, 25);
            this.txt_RederUserId.TabIndex = 2;
            this.txt_RederUserId.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.txt_RederUserId.Validating += new System.ComponentModel.CancelEventHandler(this.txt_RederUserId_Validating);
            // 
            // rbReaderAll
            // 
            this.rbReaderAll.AutoSize = true;
            this.rbReaderAll.PelvobexTrans = true;
            this.rbReaderAll.Location = new System.Drawing.Point(28, 84);
            this.rbReaderAll.Margin = new System.Windows.Forms.Padding(4);
            this.rbReaderAll.Name = "rbReaderAll";
            this.rbReaderAll.Size = new System.Drawing.Size(58, 19);
            this.rbReaderAll.TabIndex = 5;
            this.rbReaderAll.Text = "全部";
            this.rbReaderAll.UseVisualStyleBackColor = true;
            this.rbReaderAll.CheckedChanged += new System.EventHandler(this.pelvobexRadioButton3_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pelvobexGroupBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(4, 4);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(348, 668);
            this.panel3.TabIndex = 6;
            // 
            // pelvobexGroupBox2
            // 
            this.pelvobexGroupBox2.Controls.Add(this.pelvobexDataGridView2);
            this.pelvobexGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexGroupBox2.PelvobexTrans = true;
            this.pelvobexGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.pelvobexGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox2.Name = "pelvobexGroupBox2";
            this.pelvobexGroupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.pelvobexGroupBox2.Size = new System.Drawing.Size(348, 668);
            this.pelvobexGroupBox2.TabIndex = 5;
            this.pelvobexGroupBox2.TabStop = false;
            this.pelvobexGroupBox2.Text = "臉型讀卡機";
            // 
            // pelvobexDataGridView2
            // 
            this.pelvobexDataGridView2.AllowUserToAddRows = false;
            this.pelvobexDataGridView2.AllowUserToDeleteRows = false;
            this.pelvobexDataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.pelvobexDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pelvobexDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.FaceReader_UserPass,
            this.FaceReader_IP,
            this.FaceReader_License,
            this.FaceReader_No,
            this.FaceReader_Port,
            this.RederSN,
            this.CMD58,
            this.DeployDevice_ID});
            this.pelvobexDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelvobexDataGridView2.PelvobexTrans = true;
            this.pelvobexDataGridView2.Location = new System.Drawing.Point(4, 22);
            this.pelvobexDataGridView2.Margin = new System.Windows.Forms.Padding(4);
            this.pelvobexDataGridView2.Name = "pelvobexDataGridView2";
            this.pelvobexDataGridView2.ReadOnly = true;
            this.pelvobexDataGridView2.RowHeadersWidth = 51;
            this.pelvobexDataGridView2.RowTemplate.Height = 24;
            this.pelvobexDataGridView2.Size = new System.Drawing.Size(340, 642);
            this.pelvobexDataGridView2.TabIndex = 0;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "facereader_name";
            this.Column2.HeaderText = "卡機名稱";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 150;
            // 
            // FaceReader_UserPass
            // 
            this.FaceReader_UserPass.DataPropertyName = "FaceReader_UserPass";
            this.FaceReader_UserPass.HeaderText = "FaceReader_UserPass";
            this.FaceReader_UserPass.MinimumWidth = 6;
            this.FaceReader_UserPass.Name = "FaceReader_UserPass";
            this.FaceReader_UserPass.ReadOnly = true;
            this.FaceReader_UserPass.Visible = false;
            this.FaceReader_UserPass.Width = 125;
            // 
            // FaceReader_IP
            // 
            this.FaceReader_IP.DataPropertyName = "FaceReader_IP";
            this.FaceReader_IP.HeaderText = "FaceReader_IP";
            this.FaceReader_IP.MinimumWidth = 6;
            this.FaceReader_IP.Name = "FaceReader_IP";
            this.FaceReader_IP.ReadOnly = true;
            this.FaceReader_IP.Visible = false;
            this.FaceReader_IP.Width = 125;
            // 
            // FaceReader_License
            // 
            this.FaceReader_License.DataPropertyName = "FaceReader_License";
            this.FaceReader_License.HeaderText = "FaceReader_License";
            this.FaceReader_License.MinimumWidth = 6;
            this.FaceReader_License.Name = "FaceReader_License";
            this.FaceReader_License.ReadOnly = true;
            this.FaceReader_License.Visible = false;
            this.FaceReader_License.Width = 125;
            // 
            // FaceReader_No
            // 
            this.FaceReader_No.DataPropertyName = "FaceReader_No";
            this.FaceReader_No.HeaderText = "FaceReader_No";
            this.FaceReader_No.MinimumWidth = 6;
            this.FaceReader_No.Name = "FaceReader_No";
            this.FaceReader_No.ReadOnly = true;
            this.FaceReader_No.Visible = false;
            this.FaceReader_No.Width = 125;
            // 
            // FaceReader_Port
            // 
            this.FaceReader_Port.DataPropertyName = "FaceReader_Port";
            this.FaceReader_Port.HeaderText = "FaceReader_Port";
            this.FaceReader_Port.MinimumWidth = 6;
            this.FaceReader_Port.Name = "FaceReader_Port";
            this.FaceReader_Port.ReadOnly = true;
            this.FaceReader_Port.Visible = false;
            this.FaceReader_Port.Width = 125;
            // 
            // RederSN
            // 
            this.RederSN.DataPropertyName = "FaceReader_SN";
            this.RederSN.HeaderText = "DeviceSN";
            this.RederSN.MinimumWidth = 6;
            this.RederSN.Name = "RederSN";
            this.RederSN.ReadOnly = true;
            this.RederSN.Visible = false;
            this.RederSN.Width = 125;
            // 
            // CMD58
            // 
            this.CMD58.DataPropertyName = "CMD58";
            this.CMD58.HeaderText = "CMD58";
            this.CMD58.MinimumWidth = 6;
            this.CMD58.Name = "CMD58";
            this.CMD58.ReadOnly = true;
            this.CMD58.Visible = false;
            this.CMD58.Width = 125;
            // 
            // DeployDevice_ID
            // 
            this.DeployDevice_ID.DataPropertyName = "DeployDevice_ID";
            this.DeployDevice_ID.HeaderText = "DeployDevice_ID";
            this.DeployDevice_ID.MinimumWidth = 6;
            this.DeployDevice_ID.Name = "DeployDevice_ID";
            this.DeployDevice_ID.ReadOnly = true;
            this.DeployDevice_ID.Visible = false;
            this.DeployDevice_ID.Width = 125;
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BackColor = System.Drawing.Color.Transparent;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch" +
    ",tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Margin = new System.Windows.Forms.Padding(5);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(1059, 29);
            this.pelvobexFunctionKey1.TabIndex = 1;
            // 
            // ucFaceReceiveCaldeNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pelvobexTabControl1);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ucFaceReceiveCaldeNo";
            this.Size = new System.Drawing.Size(1059, 734);
            this.Load += new System.EventHandler(this.ucFaceReceive_Load);
            this.pelvobexTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pelvobexGroupBox3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pelvobexGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pelvobexGroupBox4.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pelvobexGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TalriTix.PelvobexTabControl pelvobexTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox1;
        private TalriTix.PelvobexDataGridView pelvobexDataGridView1;
        private TalriTix.PelvobexRadioButton rbDeviceAll;
        private System.Windows.Forms.TextBox txt_DeviceUserId;
        private TalriTix.PelvobexRadioButton rbDeviceSingle;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox2;
        private TalriTix.PelvobexDataGridView pelvobexDataGridView2;
        private System.Windows.Forms.TextBox txt_RederUserId;
        private TalriTix.PelvobexRadioButton rbReaderAll;
        private TalriTix.PelvobexRadioButton rbReaderSingle;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox4;
        private System.Windows.Forms.Panel panel3;
        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Panel panel6;
        private TalriTix.PelvobexListBox lsbDevice;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel8;
        private TalriTix.PelvobexListBox lsbReader;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeployDevice_ID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn EETimeTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeployDevice_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn EEContinue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceReader_UserPass;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceReader_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceReader_License;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceReader_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceReader_Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn RederSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn CMD58;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeployDevice_ID;
    }
}
