namespace RalnoTia
{
    partial class frmFaceReaderUsersTorvinix
    {
        private System.ComponentModel.IContainer components = null;
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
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
        /// 此為設計工具支援所需的方法 - 不要使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.tsbunSel = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new TalriTix.PelvobexToolStrip();
            this.tsbSel = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new TalriTix.PelvobexGroupBox();
            this.dgvEmpCheck = new TalriTix.PelvobexDataGridView();
            this.empcheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xemp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ck_emp_cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Card_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ck_emp_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ck_emp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TreeViewDept = new System.Windows.Forms.TreeView();
            this.groupBox2 = new TalriTix.PelvobexGroupBox();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpCheck)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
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
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(754, 25);
            this.pelvobexFunctionKey1.TabIndex = 0;
            // 
            // tsbunSel
            // 
            this.tsbunSel.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsbunSel.Image = global::RalnoTia.Properties.Resources._21;
            this.tsbunSel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbunSel.Name = "tsbunSel";
            this.tsbunSel.Size = new System.Drawing.Size(53, 22);
            this.tsbunSel.Text = "反選";
            this.tsbunSel.Click += new System.EventHandler(this.tsbunSel_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSel,
            this.tsbunSel});
            this.toolStrip1.Location = new System.Drawing.Point(3, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(513, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSel
            // 
            this.tsbSel.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsbSel.Image = global::RalnoTia.Properties.Resources._20;
            this.tsbSel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbSel.Name = "tsbSel";
            this.tsbSel.Size = new System.Drawing.Size(53, 22);
            this.tsbSel.Text = "選取";
            this.tsbSel.Click += new System.EventHandler(this.tsbSel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvEmpCheck);
            this.groupBox3.Controls.Add(this.toolStrip1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox3.Location = new System.Drawing.Point(235, 25);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(519, 537);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            // 
            // dgvEmpCheck
            // 
            this.dgvEmpCheck.AllowUserToAddRows = false;
            this.dgvEmpCheck.AllowUserToDeleteRows = false;
            this.dgvEmpCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmpCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.empcheck,
            this.xemp_id,
            this.dept,
            this.ck_emp_cname,
            this.Card_Id,
            this.ck_emp_no,
            this.ck_emp_id});
            this.dgvEmpCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmpCheck.Location = new System.Drawing.Point(3, 44);
            this.dgvEmpCheck.Name = "dgvEmpCheck";
            this.dgvEmpCheck.ReadOnly = true;
            this.dgvEmpCheck.RowTemplate.Height = 24;
            this.dgvEmpCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmpCheck.Size = new System.Drawing.Size(513, 490);
            this.dgvEmpCheck.TabIndex = 6;
            this.dgvEmpCheck.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpCheck_CellClick);
            this.dgvEmpCheck.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvEmpCheck_RowPostPaint);
            // 
            // empcheck
            // 
            this.empcheck.DataPropertyName = "empcheck";
            this.empcheck.FalseValue = "0";
            this.empcheck.HeaderText = "";
            this.empcheck.Name = "empcheck";
            this.empcheck.ReadOnly = true;
            this.empcheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.empcheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.empcheck.TrueValue = "1";
            this.empcheck.Width = 40;
            // 
            // xemp_id
            // 
            this.xemp_id.DataPropertyName = "xemp_id";
            this.xemp_id.HeaderText = "xemp_id";
            this.xemp_id.Name = "xemp_id";
            this.xemp_id.ReadOnly = true;
            this.xemp_id.Visible = false;
            // 
            // dept
            // 
            this.dept.HeaderText = "部門";
            this.dept.Name = "dept";
            this.dept.ReadOnly = true;
            this.dept.Visible = false;
            // 
            // ck_emp_cname
            // 
            this.ck_emp_cname.DataPropertyName = "emp_cname";
            this.ck_emp_cname.HeaderText = "姓名";
            this.ck_emp_cname.Name = "ck_emp_cname";
            this.ck_emp_cname.ReadOnly = true;
            // 
            // Card_Id
            // 
            this.Card_Id.DataPropertyName = "Card_Id";
            this.Card_Id.HeaderText = "卡號";
            this.Card_Id.Name = "Card_Id";
            this.Card_Id.ReadOnly = true;
            // 
            // ck_emp_no
            // 
            this.ck_emp_no.DataPropertyName = "emp_no";
            this.ck_emp_no.HeaderText = "員工編號";
            this.ck_emp_no.Name = "ck_emp_no";
            this.ck_emp_no.ReadOnly = true;
            // 
            // ck_emp_id
            // 
            this.ck_emp_id.DataPropertyName = "emp_id";
            this.ck_emp_id.HeaderText = "emp_id";
            this.ck_emp_id.Name = "ck_emp_id";
            this.ck_emp_id.ReadOnly = true;
            this.ck_emp_id.Visible = false;
            // 
            // TreeViewDept
            // 
            this.TreeViewDept.BackColor = System.Drawing.Color.White;
            this.TreeViewDept.CheckBoxes = true;
            this.TreeViewDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeViewDept.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TreeViewDept.Location = new System.Drawing.Point(3, 19);
            this.TreeViewDept.Name = "TreeViewDept";
            this.TreeViewDept.Size = new System.Drawing.Size(229, 515);
            this.TreeViewDept.TabIndex = 1;
            this.TreeViewDept.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewDept_AfterCheck);
            this.TreeViewDept.Click += new System.EventHandler(this.TreeViewDept_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TreeViewDept);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox2.Location = new System.Drawing.Point(0, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(235, 537);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            // 
            // frmFaceReaderUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 562);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Name = "frmFaceReaderUsers";
            this.Text = "選取人員";
            this.Load += new System.EventHandler(this.frmFaceReaderUsers_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpCheck)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey1;
        private System.Windows.Forms.ToolStripButton tsbunSel;
        private TalriTix.PelvobexToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSel;
        private TalriTix.PelvobexGroupBox groupBox3;
        private TalriTix.PelvobexDataGridView dgvEmpCheck;
        private System.Windows.Forms.DataGridViewCheckBoxColumn empcheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn xemp_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dept;
        private System.Windows.Forms.DataGridViewTextBoxColumn ck_emp_cname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Card_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn ck_emp_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn ck_emp_id;
        private System.Windows.Forms.TreeView TreeViewDept;
        private TalriTix.PelvobexGroupBox groupBox2;
    }
}
