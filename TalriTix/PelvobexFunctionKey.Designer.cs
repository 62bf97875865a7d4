namespace TalriTix
{
    partial class PelvobexFunctionKey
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PelvobexFunctionKey));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbConfrim = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbCancel = new System.Windows.Forms.ToolStripButton();
            this.tsbSetup = new System.Windows.Forms.ToolStripButton();
            this.tsbRead = new System.Windows.Forms.ToolStripButton();
            this.tsbCust1 = new System.Windows.Forms.ToolStripButton();
            this.tsbCust2 = new System.Windows.Forms.ToolStripButton();
            this.tsbCust3 = new System.Windows.Forms.ToolStripButton();
            this.tsbCust4 = new System.Windows.Forms.ToolStripButton();
            this.tsbCust5 = new System.Windows.Forms.ToolStripButton();
            this.tsbCust6 = new System.Windows.Forms.ToolStripButton();
            this.tsbCust7 = new System.Windows.Forms.ToolStripButton();
            this.tsbCust8 = new System.Windows.Forms.ToolStripButton();
            this.tsbCust9 = new System.Windows.Forms.ToolStripButton();
            this.tsbCust10 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete,
            this.tsbPrint,
            this.tsbSearch,
            this.tsbConfrim,
            this.tsbExit,
            this.tsbSave,
            this.tsbCancel,
            this.tsbSetup,
            this.tsbRead,
            this.tsbCust1,
            this.tsbCust2,
            this.tsbCust3,
            this.tsbCust4,
            this.tsbCust5,
            this.tsbCust6,
            this.tsbCust7,
            this.tsbCust8,
            this.tsbCust9,
            this.tsbCust10});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(974, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsbAdd.Image")));
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(51, 22);
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(51, 22);
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(51, 22);
            this.tsbDelete.Text = "刪除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(51, 22);
            this.tsbPrint.Text = "列印";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearch.Image")));
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(51, 22);
            this.tsbSearch.Text = "搜尋";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // tsbConfrim
            // 
            this.tsbConfrim.Image = ((System.Drawing.Image)(resources.GetObject("tsbConfrim.Image")));
            this.tsbConfrim.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbConfrim.Name = "tsbConfrim";
            this.tsbConfrim.Size = new System.Drawing.Size(51, 22);
            this.tsbConfrim.Text = "確認";
            this.tsbConfrim.Click += new System.EventHandler(this.tsbConfrim_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(51, 22);
            this.tsbExit.Text = "離開";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(51, 22);
            this.tsbSave.Text = "存檔";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbCancel
            // 
            this.tsbCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsbCancel.Image")));
            this.tsbCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Size = new System.Drawing.Size(51, 22);
            this.tsbCancel.Text = "取消";
            this.tsbCancel.Click += new System.EventHandler(this.tsbCancel_Click);
            // 
            // tsbSetup
            // 
            this.tsbSetup.Image = ((System.Drawing.Image)(resources.GetObject("tsbSetup.Image")));
            this.tsbSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetup.Name = "tsbSetup";
            this.tsbSetup.Size = new System.Drawing.Size(51, 22);
            this.tsbSetup.Text = "設定";
            this.tsbSetup.Click += new System.EventHandler(this.tsbSetup_Click);
            // 
            // tsbRead
            // 
            this.tsbRead.Image = ((System.Drawing.Image)(resources.GetObject("tsbRead.Image")));
            this.tsbRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRead.Name = "tsbRead";
            this.tsbRead.Size = new System.Drawing.Size(51, 22);
            this.tsbRead.Text = "讀取";
            this.tsbRead.Click += new System.EventHandler(this.tsbRead_Click);
            // 
            // tsbCust1
            // 
            this.tsbCust1.Image = ((System.Drawing.Image)(resources.GetObject("tsbCust1.Image")));
            this.tsbCust1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCust1.Name = "tsbCust1";
            this.tsbCust1.Size = new System.Drawing.Size(38, 22);
            this.tsbCust1.Text = "t1";
            this.tsbCust1.Click += new System.EventHandler(this.tsbCust1_Click);
            // 
            // tsbCust2
            // 
            this.tsbCust2.Image = ((System.Drawing.Image)(resources.GetObject("tsbCust2.Image")));
            this.tsbCust2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCust2.Name = "tsbCust2";
            this.tsbCust2.Size = new System.Drawing.Size(38, 22);
            this.tsbCust2.Text = "t2";
            this.tsbCust2.Click += new System.EventHandler(this.tsbCust2_Click);
            // 
            // tsbCust3
            // 
            this.tsbCust3.Image = ((System.Drawing.Image)(resources.GetObject("tsbCust3.Image")));
            this.tsbCust3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCust3.Name = "tsbCust3";
            this.tsbCust3.Size = new System.Drawing.Size(38, 22);
            this.tsbCust3.Text = "t3";
            this.tsbCust3.Click += new System.EventHandler(this.tsbCust3_Click);
            // 
            // tsbCust4
            // 
            this.tsbCust4.Image = ((System.Drawing.Image)(resources.GetObject("tsbCust4.Image")));
            this.tsbCust4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCust4.Name = "tsbCust4";
            this.tsbCust4.Size = new System.Drawing.Size(38, 22);
            this.tsbCust4.Text = "t4";
            this.tsbCust4.Click += new System.EventHandler(this.tsbCust4_Click);
            // 
            // tsbCust5
            // 
            this.tsbCust5.Image = ((System.Drawing.Image)(resources.GetObject("tsbCust5.Image")));
            this.tsbCust5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCust5.Name = "tsbCust5";
            this.tsbCust5.Size = new System.Drawing.Size(38, 22);
            this.tsbCust5.Text = "t5";
            this.tsbCust5.Click += new System.EventHandler(this.tsbCust5_Click);
            // 
            // tsbCust6
            // 
            this.tsbCust6.Image = ((System.Drawing.Image)(resources.GetObject("tsbCust6.Image")));
            this.tsbCust6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCust6.Name = "tsbCust6";
            this.tsbCust6.Size = new System.Drawing.Size(38, 22);
            this.tsbCust6.Text = "t6";
            this.tsbCust6.Click += new System.EventHandler(this.tsbCust6_Click);
            // 
            // tsbCust7
            // 
            this.tsbCust7.Image = ((System.Drawing.Image)(resources.GetObject("tsbCust7.Image")));
            this.tsbCust7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCust7.Name = "tsbCust7";
            this.tsbCust7.Size = new System.Drawing.Size(38, 22);
            this.tsbCust7.Text = "t7";
            this.tsbCust7.Click += new System.EventHandler(this.tsbCust7_Click);
            // 
            // tsbCust8
            // 
            this.tsbCust8.Image = ((System.Drawing.Image)(resources.GetObject("tsbCust8.Image")));
            this.tsbCust8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCust8.Name = "tsbCust8";
            this.tsbCust8.Size = new System.Drawing.Size(38, 22);
            this.tsbCust8.Text = "t8";
            this.tsbCust8.Click += new System.EventHandler(this.tsbCust8_Click);
            // 
            // tsbCust9
            // 
            this.tsbCust9.Image = ((System.Drawing.Image)(resources.GetObject("tsbCust9.Image")));
            this.tsbCust9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCust9.Name = "tsbCust9";
            this.tsbCust9.Size = new System.Drawing.Size(38, 22);
            this.tsbCust9.Text = "t9";
            this.tsbCust9.Click += new System.EventHandler(this.tsbCust9_Click);
            // 
            // tsbCust10
            // 
            this.tsbCust10.Image = ((System.Drawing.Image)(resources.GetObject("tsbCust10.Image")));
            this.tsbCust10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCust10.Name = "tsbCust10";
            this.tsbCust10.Size = new System.Drawing.Size(45, 22);
            this.tsbCust10.Text = "t10";
            this.tsbCust10.Click += new System.EventHandler(this.tsbCust10_Click);
            // 
            // PelvobexFunctionKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.toolStrip1);
            this.Name = "PelvobexFunctionKey";
            this.Size = new System.Drawing.Size(974, 36);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbConfrim;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbCancel;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.ToolStripButton tsbSetup;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbRead;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbCust10;
        public System.Windows.Forms.ToolStripButton tsbCust1;
        public System.Windows.Forms.ToolStripButton tsbCust2;
        public System.Windows.Forms.ToolStripButton tsbCust3;
        public System.Windows.Forms.ToolStripButton tsbCust4;
        public System.Windows.Forms.ToolStripButton tsbCust5;
        public System.Windows.Forms.ToolStripButton tsbCust6;
        public System.Windows.Forms.ToolStripButton tsbCust7;
        public System.Windows.Forms.ToolStripButton tsbCust8;
        public System.Windows.Forms.ToolStripButton tsbCust9;
    }
}
