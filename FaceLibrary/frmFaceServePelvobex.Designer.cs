namespace FaceLibrary
{
    partial class frmFaceServePelvobex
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
            this.axC_FaceServerSdk1 = new AxCFaceServerSdkLib.AxC_FaceServerSdk();
            ((System.ComponentModel.ISupportInitialize)(this.axC_FaceServerSdk1)).BeginInit();
            this.SuspendLayout();
            // 
            // axC_FaceServerSdk1
            // 
            this.axC_FaceServerSdk1.Enabled = true;
            this.axC_FaceServerSdk1.Location = new System.Drawing.Point(235, 97);
            this.axC_FaceServerSdk1.Name = "axC_FaceServerSdk1";
            this.axC_FaceServerSdk1.Size = new System.Drawing.Size(100, 100);
            this.axC_FaceServerSdk1.TabIndex = 0;
            // 
            // frmFaceServePelvobex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 399);
            this.Controls.Add(this.axC_FaceServerSdk1);
            this.Name = "frmFaceServePelvobex";
            this.Text = "frmFaceServePelvobex";
            ((System.ComponentModel.ISupportInitialize)(this.axC_FaceServerSdk1)).EndInit();
            this.ResumeLayout(false);
        }

        private AxCFaceServerSdkLib.AxC_FaceServerSdk axC_FaceServerSdk1;

        #endregion
    }
}
