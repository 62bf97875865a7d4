namespace ObdaVex
{
    partial class ucFaceReaderTelroTix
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("門禁主機(單機)");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("門禁主機(控制器)");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("考勤主機");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("電梯主機");
            this.dgvFPCard = new TalriTix.PelvobexDataGridView(this.components);
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Device_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deptname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Card_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFPReader = new TalriTix.PelvobexDataGridView(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.groupBox2 = new TalriTix.PelvobexGroupBox();
            this.pelvobexFunctionKey2 = new TalriTix.PelvobexFunctionKey();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new TalriTix.PelvobexGroupBox();
            this.tvFPReader = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgv02_rowid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EETimeTable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceReader_UserPass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv02_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv02_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPReader_Pkey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeployDevice_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPReader_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceReader_License = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CMD58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFPCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFPReader)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvFPCard
            // 
            this.dgvFPCard.AllowUserToAddRows = false;
            this.dgvFPCard.AllowUserToDeleteRows = false;
            this.dgvFPCard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFPCard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.Device_ID,
            this.deptname,
            this.username,
            this.Card_Id,
            this.empno,
            this.emp_id});
            this.dgvFPCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFPCard.PelvobexTrans = true;
            this.dgvFPCard.Location = new System.Drawing.Point(0, 25);
            this.dgvFPCard.Name = "dgvFPCard";
            this.dgvFPCard.ReadOnly = true;
            this.dgvFPCard.RowTemplate.Height = 24;
            this.dgvFPCard.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFPCard.Size = new System.Drawing.Size(838, 302);
            this.dgvFPCard.TabIndex = 9;
            this.dgvFPCard.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvFPCard_RowPostPaint);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "empcheck";
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Visible = false;
            this.dataGridViewCheckBoxColumn1.Width = 40;
            // 
            // Device_ID
            // 
            this.Device_ID.DataPropertyName = "DeployDevice_ID";
            this.Device_ID.HeaderText = "xemp_id";
            this.Device_ID.Name = "Device_ID";
            this.Device_ID.ReadOnly = true;
            this.Device_ID.Visible = false;
            // 
            // deptname
            // 
            this.deptname.DataPropertyName = "deptname";
            this.deptname.HeaderText = "部門";
            this.deptname.Name = "deptname";
            this.deptname.ReadOnly = true;
            // 
            // username
            // 
            this.username.DataPropertyName = "emp_cname";
            this.username.HeaderText = "姓名";
            this.username.Name = "username";
            this.username.ReadOnly = true;
            // 
            // Card_Id
            // 
            this.Card_Id.DataPropertyName = "Card_Id";
            this.Card_Id.HeaderText = "卡號";
            this.Card_Id.Name = "Card_Id";
            this.Card_Id.ReadOnly = true;
            // 
            // empno
            // 
            this.empno.DataPropertyName = "emp_no";
            this.empno.HeaderText = "員工編號";
            this.empno.Name = "empno";
            this.empno.ReadOnly = true;
            // 
            // emp_id
            // 
            this.emp_id.DataPropertyName = "emp_id";
            this.emp_id.HeaderText = "emp_id";
            this.emp_id.Name = "emp_id";
            this.emp_id.ReadOnly = true;
            this.emp_id.Visible = false;
            // 
            // dgvFPReader
            // 
            this.dgvFPReader.AllowUserToAddRows = false;
            this.dgvFPReader.AllowUserToDeleteRows = false;
            this.dgvFPReader.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvFPReader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFPReader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv02_rowid,
            this.EETimeTable,
            this.FaceReader_UserPass,
            this.dgv02_01,
            this.dgv02_02,
            this.Column2,
            this.Column3,
            this.MAC,
            this.Column1,
            this.Column4,
            this.FPReader_Pkey,
            this.DeployDevice_ID,
            this.FPReader_No,
            this.Column5,
            this.FaceReader_License,
            this.CMD58});
            this.dgvFPReader.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvFPReader.PelvobexTrans = true;
            this.dgvFPReader.Location = new System.Drawing.Point(3, 44);
            this.dgvFPReader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvFPReader.Name = "dgvFPReader";
            this.dgvFPReader.ReadOnly = true;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvFPReader.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFPReader.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dgvFPReader.RowTemplate.Height = 24;
            this.dgvFPReader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFPReader.Size = new System.Drawing.Size(838, 203);
            this.dgvFPReader.TabIndex = 50;
            this.dgvFPReader.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFPReader_CellContentClick);
            this.dgvFPReader.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvFPReader_RowPostPaint);
            this.dgvFPReader.SelectionChanged += new System.EventHandler(this.dgvFPReader_SelectionChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvFPCard);
            this.panel3.Controls.Add(this.pelvobexFunctionKey1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 247);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(838, 327);
            this.panel3.TabIndex = 51;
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
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(838, 25);
            this.pelvobexFunctionKey1.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.dgvFPReader);
            this.groupBox2.Controls.Add(this.pelvobexFunctionKey2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox2.PelvobexTrans = true;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(844, 577);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "臉型讀卡機";
            // 
            // pelvobexFunctionKey2
            // 
            this.pelvobexFunctionKey2.AutoSize = true;
            this.pelvobexFunctionKey2.BCustBackColor = false;
            this.pelvobexFunctionKey2.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch,tsbRead";
            this.pelvobexFunctionKey2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey2.PelvobexTrans = true;
            this.pelvobexFunctionKey2.Location = new System.Drawing.Point(3, 19);
            this.pelvobexFunctionKey2.Name = "pelvobexFunctionKey2";
            this.pelvobexFunctionKey2.ParentContolName = "";
            this.pelvobexFunctionKey2.Size = new System.Drawing.Size(838, 25);
            this.pelvobexFunctionKey2.TabIndex = 52;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(282, 577);
            this.panel1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tvFPReader);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.PelvobexTrans = true;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(282, 577);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "主機";
            // 
            // tvFPReader
            // 
            this.tvFPReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFPReader.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvFPReader.Location = new System.Drawing.Point(3, 18);
            this.tvFPReader.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tvFPReader.Name = "tvFPReader";
            treeNode1.Name = "Node0";
            treeNode1.Text = "門禁主機(單機)";
            treeNode2.Name = "Node1";
            treeNode2.Text = "門禁主機(控制器)";
            treeNode3.Name = "Node2";
            treeNode3.Text = "考勤主機";
            treeNode4.Name = "Node3";
            treeNode4.Text = "電梯主機";
            this.tvFPReader.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.tvFPReader.Size = new System.Drawing.Size(276, 556);
            this.tvFPReader.TabIndex = 1;
            this.tvFPReader.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvFPReader_AfterCheck);
            this.tvFPReader.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFPReader_AfterSelect);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.panel2.Location = new System.Drawing.Point(282, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(844, 577);
            this.panel2.TabIndex = 3;
            // 
            // dgv02_rowid
            // 
            this.dgv02_rowid.DataPropertyName = "rowid";
            this.dgv02_rowid.HeaderText = "rowid";
            this.dgv02_rowid.Name = "dgv02_rowid";
            this.dgv02_rowid.ReadOnly = true;
            this.dgv02_rowid.Visible = false;
            // 
            // EETimeTable
            // 
            this.EETimeTable.DataPropertyName = "EETimeTable";
            this.EETimeTable.HeaderText = "EETimeTable";
            this.EETimeTable.Name = "EETimeTable";
            this.EETimeTable.ReadOnly = true;
            this.EETimeTable.Visible = false;
            // 
            // FaceReader_UserPass
            // 
            this.FaceReader_UserPass.DataPropertyName = "FaceReader_UserPass";
            this.FaceReader_UserPass.HeaderText = "FaceReader_UserPass";
            this.FaceReader_UserPass.Name = "FaceReader_UserPass";
            this.FaceReader_UserPass.ReadOnly = true;
            this.FaceReader_UserPass.Visible = false;
            // 
            // dgv02_01
            // 
            this.dgv02_01.DataPropertyName = "DeviceType_Id";
            this.dgv02_01.HeaderText = "主機型號";
            this.dgv02_01.Name = "dgv02_01";
            this.dgv02_01.ReadOnly = true;
            this.dgv02_01.Visible = false;
            this.dgv02_01.Width = 50;
            // 
            // dgv02_02
            // 
            this.dgv02_02.DataPropertyName = "DeployDeviceName";
            this.dgv02_02.HeaderText = "主機名稱";
            this.dgv02_02.Name = "dgv02_02";
            this.dgv02_02.ReadOnly = true;
            this.dgv02_02.Width = 150;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "FaceReader_IP";
            this.Column2.HeaderText = "讀卡機IP";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 120;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "FaceReader_Port";
            this.Column3.HeaderText = "讀卡機Port";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 140;
            // 
            // MAC
            // 
            this.MAC.DataPropertyName = "ReaderType_Id";
            this.MAC.HeaderText = "讀卡機型號";
            this.MAC.Name = "MAC";
            this.MAC.ReadOnly = true;
            this.MAC.Width = 150;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "FaceReader_Name";
            this.Column1.HeaderText = "讀卡機名稱";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 140;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "FaceReader_No";
            this.Column4.HeaderText = "讀卡機ID";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 120;
            // 
            // FPReader_Pkey
            // 
            this.FPReader_Pkey.DataPropertyName = "FaceReader_Pkey";
            this.FPReader_Pkey.HeaderText = "FPReader_Pkey";
            this.FPReader_Pkey.Name = "FPReader_Pkey";
            this.FPReader_Pkey.ReadOnly = true;
            this.FPReader_Pkey.Visible = false;
            // 
            // DeployDevice_ID
            // 
            this.DeployDevice_ID.DataPropertyName = "DeployDevice_ID";
            this.DeployDevice_ID.HeaderText = "DeployDevice_ID";
            this.DeployDevice_ID.Name = "DeployDevice_ID";
            this.DeployDevice_ID.ReadOnly = true;
            this.DeployDevice_ID.Visible = false;
            // 
            // FPReader_No
            // 
            this.FPReader_No.DataPropertyName = "FaceReader_No";
            this.FPReader_No.HeaderText = "FPReader_No";
            this.FPReader_No.Name = "FPReader_No";
            this.FPReader_No.ReadOnly = true;
            this.FPReader_No.Visible = false;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "FaceReader_SN";
            this.Column5.HeaderText = "讀卡機序號";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Visible = false;
            this.Column5.Width = 140;
            // 
            // FaceReader_License
            // 
            this.FaceReader_License.DataPropertyName = "FaceReader_License";
            this.FaceReader_License.HeaderText = "FaceReader_License";
            this.FaceReader_License.Name = "FaceReader_License";
            this.FaceReader_License.ReadOnly = true;
            this.FaceReader_License.Visible = false;
            // 
            // CMD58
            // 
            this.CMD58.DataPropertyName = "CMD58";
            this.CMD58.HeaderText = "CMD58";
            this.CMD58.Name = "CMD58";
            this.CMD58.ReadOnly = true;
            this.CMD58.Visible = false;
            // 
            // ucFaceReaderTelroTix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ucFaceReaderBrilaLor";
            this.Size = new System.Drawing.Size(1126, 577);
            this.Load += new System.EventHandler(this.ucFaceReader_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFPCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFPReader)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TalriTix.PelvobexDataGridView dgvFPCard;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Device_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn deptname;
        private System.Windows.Forms.DataGridViewTextBoxColumn username;
        private System.Windows.Forms.DataGridViewTextBoxColumn Card_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn empno;
        private System.Windows.Forms.DataGridViewTextBoxColumn emp_id;
        private TalriTix.PelvobexDataGridView dgvFPReader;
        private System.Windows.Forms.Panel panel3;
        private TalriTix.PelvobexGroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private TalriTix.PelvobexGroupBox groupBox1;
        private System.Windows.Forms.TreeView tvFPReader;
        private System.Windows.Forms.Panel panel2;
        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey1;
        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv02_rowid;
        private System.Windows.Forms.DataGridViewTextBoxColumn EETimeTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceReader_UserPass;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv02_01;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv02_02;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn FPReader_Pkey;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeployDevice_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FPReader_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceReader_License;
        private System.Windows.Forms.DataGridViewTextBoxColumn CMD58;
    }
}
