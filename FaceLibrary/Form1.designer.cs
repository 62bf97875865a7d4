namespace FaceLibrary
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.axC_FaceServerSdk1 = new AxCFaceServerSdkLib.AxC_FaceServerSdk();
            ((System.ComponentModel.ISupportInitialize)(this.axC_FaceServerSdk1)).BeginInit();
            this.SuspendLayout();
            // 
            // axC_FaceServerSdk1
            // 
            this.axC_FaceServerSdk1.Enabled = true;
            this.axC_FaceServerSdk1.Location = new System.Drawing.Point(235, 97);
            this.axC_FaceServerSdk1.Name = "axC_FaceServerSdk1";
            this.axC_FaceServerSdk1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axC_FaceServerSdk1.OcxState")));
            this.axC_FaceServerSdk1.Size = new System.Drawing.Size(100, 100);
            this.axC_FaceServerSdk1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 399);
            this.Controls.Add(this.axC_FaceServerSdk1);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.axC_FaceServerSdk1)).EndInit();
            this.ResumeLayout(false);

        }

        private AxCFaceServerSdkLib.AxC_FaceServerSdk axC_FaceServerSdk1;

        #endregion
    }
}
