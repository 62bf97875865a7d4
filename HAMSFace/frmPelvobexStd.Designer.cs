namespace HAMSFace
{
    public class frmPelvobexStd : System.Windows.Forms.Form
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmPelvobexStd()
        {
            InitializeComponent();
        }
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pelvobexButton1 = new TalriTix.PelvobexButton();
            this.pelvobexCheckBox1 = new TalriTix.PelvobexCheckBox();
            this.pelvobexCheckedListBox1 = new TalriTix.PelvobexCheckedListBox();
            this.pelvobexComboBox1 = new TalriTix.PelvobexComboBox();
            this.pelvobexDataGridView1 = new TalriTix.PelvobexDataGridView(this.components);
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.pelvobexGroupBox1 = new TalriTix.PelvobexGroupBox();
            this.pelvobexLabel1 = new TalriTix.PelvobexLabel();
            this.pelvobexListBox1 = new TalriTix.PelvobexListBox(this.components);
            this.pelvobexMenuStrip1 = new TalriTix.PelvobexMenuStrip();
            this.多國語元件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pelvobexPictureBox1 = new TalriTix.PelvobexPictureBox(this.components);
            this.pelvobexRadioButton1 = new TalriTix.PelvobexRadioButton();
            this.pelvobexReportKey1 = new TalriTix.PelvobexReportKey();
            this.pelvobexStatusStrip1 = new TalriTix.PelvobexStatusStrip();
            this.pelvobexTabControl1 = new TalriTix.PelvobexTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pelvobexToolStrip1 = new TalriTix.PelvobexToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.pelvobexTwoDateSelect1 = new TalriTix.PelvobexTwoDateSelect();
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView1)).BeginInit();
            this.pelvobexMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexPictureBox1)).BeginInit();
            this.pelvobexTabControl1.SuspendLayout();
            this.pelvobexToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pelvobexButton1
            // 
            this.pelvobexButton1.PelvobexTrans = true;
            this.pelvobexButton1.LinkUCName = "";
            this.pelvobexButton1.Location = new System.Drawing.Point(67, 82);
            this.pelvobexButton1.Name = "pelvobexButton1";
            this.pelvobexButton1.OutlineForeColor = System.Drawing.Color.Empty;
            this.pelvobexButton1.OutlineWidth = 0F;
            this.pelvobexButton1.Size = new System.Drawing.Size(75, 23);
            this.pelvobexButton1.TabIndex = 0;
            this.pelvobexButton1.Text = "pelvobexButton1";
            this.pelvobexButton1.UseVisualStyleBackColor = true;
            // 
            // pelvobexCheckBox1
            // 
            this.pelvobexCheckBox1.AutoSize = true;
            this.pelvobexCheckBox1.PelvobexTrans = true;
            this.pelvobexCheckBox1.Location = new System.Drawing.Point(180, 88);
            this.pelvobexCheckBox1.Name = "pelvobexCheckBox1";
            this.pelvobexCheckBox1.Size = new System.Drawing.Size(98, 16);
            this.pelvobexCheckBox1.TabIndex = 1;
            this.pelvobexCheckBox1.Text = "pelvobexCheckBox1";
            this.pelvobexCheckBox1.UseVisualStyleBackColor = true;
            // 
            // pelvobexCheckedListBox1
            // 
            this.pelvobexCheckedListBox1.FormattingEnabled = true;
            this.pelvobexCheckedListBox1.PelvobexTrans = true;
            this.pelvobexCheckedListBox1.Location = new System.Drawing.Point(294, 82);
            this.pelvobexCheckedListBox1.Name = "pelvobexCheckedListBox1";
            this.pelvobexCheckedListBox1.Size = new System.Drawing.Size(120, 89);
            this.pelvobexCheckedListBox1.TabIndex = 2;
            // 
            // pelvobexComboBox1
            // 
            this.pelvobexComboBox1.FormattingEnabled = true;
            this.pelvobexComboBox1.PelvobexTrans = true;
            this.pelvobexComboBox1.Location = new System.Drawing.Point(441, 84);
            this.pelvobexComboBox1.Name = "pelvobexComboBox1";
            this.pelvobexComboBox1.Size = new System.Drawing.Size(121, 20);
            this.pelvobexComboBox1.TabIndex = 3;
            // 
            // pelvobexDataGridView1
            // 
            this.pelvobexDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pelvobexDataGridView1.PelvobexTrans = true;
            this.pelvobexDataGridView1.Location = new System.Drawing.Point(581, 82);
            this.pelvobexDataGridView1.Name = "pelvobexDataGridView1";
            this.pelvobexDataGridView1.RowTemplate.Height = 24;
            this.pelvobexDataGridView1.Size = new System.Drawing.Size(240, 150);
            this.pelvobexDataGridView1.TabIndex = 4;
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch," +
    "tsbRead";
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(67, 124);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(211, 25);
            this.pelvobexFunctionKey1.TabIndex = 5;
            // 
            // pelvobexGroupBox1
            // 
            this.pelvobexGroupBox1.PelvobexTrans = true;
            this.pelvobexGroupBox1.Location = new System.Drawing.Point(67, 193);
            this.pelvobexGroupBox1.Name = "pelvobexGroupBox1";
            this.pelvobexGroupBox1.Size = new System.Drawing.Size(166, 150);
            this.pelvobexGroupBox1.TabIndex = 6;
            this.pelvobexGroupBox1.TabStop = false;
            this.pelvobexGroupBox1.Text = "pelvobexGroupBox1";
            // 
            // pelvobexLabel1
            // 
            this.pelvobexLabel1.AutoSize = true;
            this.pelvobexLabel1.PelvobexTrans = true;
            this.pelvobexLabel1.Location = new System.Drawing.Point(292, 193);
            this.pelvobexLabel1.Name = "pelvobexLabel1";
            this.pelvobexLabel1.Size = new System.Drawing.Size(55, 12);
            this.pelvobexLabel1.TabIndex = 7;
            this.pelvobexLabel1.Text = "pelvobexLabel1";
            // 
            // pelvobexListBox1
            // 
            this.pelvobexListBox1.FormattingEnabled = true;
            this.pelvobexListBox1.ItemHeight = 12;
            this.pelvobexListBox1.Location = new System.Drawing.Point(441, 193);
            this.pelvobexListBox1.Name = "pelvobexListBox1";
            this.pelvobexListBox1.Size = new System.Drawing.Size(120, 88);
            this.pelvobexListBox1.TabIndex = 8;
            // 
            // pelvobexMenuStrip1
            // 
            this.pelvobexMenuStrip1.PelvobexTrans = true;
            this.pelvobexMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.多國語元件ToolStripMenuItem});
            this.pelvobexMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexMenuStrip1.Name = "pelvobexMenuStrip1";
            this.pelvobexMenuStrip1.Size = new System.Drawing.Size(838, 24);
            this.pelvobexMenuStrip1.TabIndex = 9;
            this.pelvobexMenuStrip1.Text = "pelvobexMenuStrip1";
            // 
            // 多國語元件ToolStripMenuItem
            // 
            this.多國語元件ToolStripMenuItem.Name = "多國語元件ToolStripMenuItem";
            this.多國語元件ToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.多國語元件ToolStripMenuItem.Text = "多國語元件";
            // 
            // pelvobexPictureBox1
            // 
            this.pelvobexPictureBox1.PelvobexTrans = true;
            this.pelvobexPictureBox1.LinkUCName = "";
            this.pelvobexPictureBox1.Location = new System.Drawing.Point(581, 239);
            this.pelvobexPictureBox1.Name = "pelvobexPictureBox1";
            this.pelvobexPictureBox1.Size = new System.Drawing.Size(240, 89);
            this.pelvobexPictureBox1.TabIndex = 10;
            this.pelvobexPictureBox1.TabStop = false;
            // 
            // pelvobexRadioButton1
            // 
            this.pelvobexRadioButton1.AutoSize = true;
            this.pelvobexRadioButton1.PelvobexTrans = true;
            this.pelvobexRadioButton1.Location = new System.Drawing.Point(294, 215);
            this.pelvobexRadioButton1.Name = "pelvobexRadioButton1";
            this.pelvobexRadioButton1.Size = new System.Drawing.Size(107, 16);
            this.pelvobexRadioButton1.TabIndex = 11;
            this.pelvobexRadioButton1.TabStop = true;
            this.pelvobexRadioButton1.Text = "pelvobexRadioButton1";
            this.pelvobexRadioButton1.UseVisualStyleBackColor = true;
            // 
            // pelvobexReportKey1
            // 
            this.pelvobexReportKey1.AutoSize = true;
            this.pelvobexReportKey1.BCustBackColor = false;
            this.pelvobexReportKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch," +
    "tsbRead";
            this.pelvobexReportKey1.PelvobexTrans = true;
            this.pelvobexReportKey1.Location = new System.Drawing.Point(67, 155);
            this.pelvobexReportKey1.Name = "pelvobexReportKey1";
            this.pelvobexReportKey1.ParentContolName = "";
            this.pelvobexReportKey1.Size = new System.Drawing.Size(211, 25);
            this.pelvobexReportKey1.STitle = "";
            this.pelvobexReportKey1.TabIndex = 12;
            // 
            // pelvobexStatusStrip1
            // 
            this.pelvobexStatusStrip1.PelvobexTrans = true;
            this.pelvobexStatusStrip1.Location = new System.Drawing.Point(0, 537);
            this.pelvobexStatusStrip1.Name = "pelvobexStatusStrip1";
            this.pelvobexStatusStrip1.Size = new System.Drawing.Size(838, 22);
            this.pelvobexStatusStrip1.TabIndex = 13;
            this.pelvobexStatusStrip1.Text = "pelvobexStatusStrip1";
            // 
            // pelvobexTabControl1
            // 
            this.pelvobexTabControl1.Controls.Add(this.tabPage1);
            this.pelvobexTabControl1.Controls.Add(this.tabPage2);
            this.pelvobexTabControl1.PelvobexTrans = true;
            this.pelvobexTabControl1.Location = new System.Drawing.Point(581, 345);
            this.pelvobexTabControl1.Name = "pelvobexTabControl1";
            this.pelvobexTabControl1.SelectedIndex = 0;
            this.pelvobexTabControl1.Size = new System.Drawing.Size(240, 100);
            this.pelvobexTabControl1.TabIndex = 14;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(232, 74);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(192, 74);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pelvobexToolStrip1
            // 
            this.pelvobexToolStrip1.PelvobexTrans = true;
            this.pelvobexToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.pelvobexToolStrip1.Location = new System.Drawing.Point(0, 24);
            this.pelvobexToolStrip1.Name = "pelvobexToolStrip1";
            this.pelvobexToolStrip1.Size = new System.Drawing.Size(838, 25);
            this.pelvobexToolStrip1.TabIndex = 15;
            this.pelvobexToolStrip1.Text = "pelvobexToolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(30, 22);
            this.toolStripLabel1.Text = "Test";
            // 
            // pelvobexTwoDateSelect1
            // 
            this.pelvobexTwoDateSelect1.BackColor = System.Drawing.Color.White;
            this.pelvobexTwoDateSelect1.Location = new System.Drawing.Point(67, 380);
            this.pelvobexTwoDateSelect1.Name = "pelvobexTwoDateSelect1";
            this.pelvobexTwoDateSelect1.Size = new System.Drawing.Size(420, 90);
            this.pelvobexTwoDateSelect1.TabIndex = 16;
            // 
            // frmPelvobexStd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 559);
            this.Controls.Add(this.pelvobexTwoDateSelect1);
            this.Controls.Add(this.pelvobexToolStrip1);
            this.Controls.Add(this.pelvobexTabControl1);
            this.Controls.Add(this.pelvobexStatusStrip1);
            this.Controls.Add(this.pelvobexReportKey1);
            this.Controls.Add(this.pelvobexRadioButton1);
            this.Controls.Add(this.pelvobexPictureBox1);
            this.Controls.Add(this.pelvobexListBox1);
            this.Controls.Add(this.pelvobexLabel1);
            this.Controls.Add(this.pelvobexGroupBox1);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Controls.Add(this.pelvobexDataGridView1);
            this.Controls.Add(this.pelvobexComboBox1);
            this.Controls.Add(this.pelvobexCheckedListBox1);
            this.Controls.Add(this.pelvobexCheckBox1);
            this.Controls.Add(this.pelvobexButton1);
            this.Controls.Add(this.pelvobexMenuStrip1);
            this.MainMenuStrip = this.pelvobexMenuStrip1;
            this.Name = "frmPelvobexStd";
            this.Text = "frmPelvobexStd";
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexDataGridView1)).EndInit();
            this.pelvobexMenuStrip1.ResumeLayout(false);
            this.pelvobexMenuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pelvobexPictureBox1)).EndInit();
            this.pelvobexTabControl1.ResumeLayout(false);
            this.pelvobexToolStrip1.ResumeLayout(false);
            this.pelvobexToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TalriTix.PelvobexButton pelvobexButton1;
        private TalriTix.PelvobexCheckBox pelvobexCheckBox1;
        private TalriTix.PelvobexCheckedListBox pelvobexCheckedListBox1;
        private TalriTix.PelvobexComboBox pelvobexComboBox1;
        private TalriTix.PelvobexDataGridView pelvobexDataGridView1;
        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey1;
        private TalriTix.PelvobexGroupBox pelvobexGroupBox1;
        private TalriTix.PelvobexLabel pelvobexLabel1;
        private TalriTix.PelvobexListBox pelvobexListBox1;
        private TalriTix.PelvobexMenuStrip pelvobexMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 多國語元件ToolStripMenuItem;
        private TalriTix.PelvobexPictureBox pelvobexPictureBox1;
        private TalriTix.PelvobexRadioButton pelvobexRadioButton1;
        private TalriTix.PelvobexReportKey pelvobexReportKey1;
        private TalriTix.PelvobexStatusStrip pelvobexStatusStrip1;
        private TalriTix.PelvobexTabControl pelvobexTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private TalriTix.PelvobexToolStrip pelvobexToolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private TalriTix.PelvobexTwoDateSelect pelvobexTwoDateSelect1;
    }
}
