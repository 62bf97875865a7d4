using TalriTix;


namespace ObdaVex
{
    partial class frmAuthDoorSelectTelroTix
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 這個方法是設計工具支援所必須的 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.dgvDoorList = new TalriTix.PelvobexDataGridView(this.components);
            this.DoorCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TimeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Holiday_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoorSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoorStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devicetype_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoorList)).BeginInit();
            this.SuspendLayout();
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch," +
    "tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(579, 25);
            this.pelvobexFunctionKey1.TabIndex = 0;
            // 
            // dgvDoorList
            // 
            this.dgvDoorList.AllowUserToAddRows = false;
            this.dgvDoorList.AllowUserToDeleteRows = false;
            this.dgvDoorList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDoorList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DoorCheck,
            this.TimeNo,
            this.Holiday_Id,
            this.DoorSerial,
            this.doorName,
            this.DoorID,
            this.DoorStatus,
            this.devicetype_id});
            this.dgvDoorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDoorList.PelvobexTrans = true;
            this.dgvDoorList.Location = new System.Drawing.Point(0, 25);
            this.dgvDoorList.Name = "dgvDoorList";
            this.dgvDoorList.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDoorList.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDoorList.RowTemplate.Height = 24;
            this.dgvDoorList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDoorList.Size = new System.Drawing.Size(579, 523);
            this.dgvDoorList.TabIndex = 7;
            this.dgvDoorList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDoorList_CellClick);
            // 
            // DoorCheck
            // 
            this.DoorCheck.DataPropertyName = "DoorCheck";
            this.DoorCheck.FalseValue = "0";
            this.DoorCheck.HeaderText = "";
            this.DoorCheck.Name = "DoorCheck";
            this.DoorCheck.ReadOnly = true;
            this.DoorCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DoorCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DoorCheck.TrueValue = "1";
            this.DoorCheck.Width = 30;
            // 
            // TimeNo
            // 
            this.TimeNo.DataPropertyName = "TimeNo";
            this.TimeNo.HeaderText = "TimeNo";
            this.TimeNo.Name = "TimeNo";
            this.TimeNo.ReadOnly = true;
            this.TimeNo.Visible = false;
            // 
            // Holiday_Id
            // 
            this.Holiday_Id.DataPropertyName = "Holiday_Id";
            this.Holiday_Id.HeaderText = "Column1";
            this.Holiday_Id.Name = "Holiday_Id";
            this.Holiday_Id.ReadOnly = true;
            this.Holiday_Id.Visible = false;
            // 
            // DoorSerial
            // 
            this.DoorSerial.DataPropertyName = "DoorSerial";
            this.DoorSerial.HeaderText = "DoorSerial";
            this.DoorSerial.Name = "DoorSerial";
            this.DoorSerial.ReadOnly = true;
            this.DoorSerial.Visible = false;
            // 
            // doorName
            // 
            this.doorName.DataPropertyName = "DoorName";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.doorName.DefaultCellStyle = dataGridViewCellStyle2;
            this.doorName.HeaderText = "門點名稱";
            this.doorName.Name = "doorName";
            this.doorName.ReadOnly = true;
            this.doorName.Width = 150;
            // 
            // DoorID
            // 
            this.DoorID.DataPropertyName = "DoorID";
            this.DoorID.HeaderText = "DoorID";
            this.DoorID.Name = "DoorID";
            this.DoorID.ReadOnly = true;
            this.DoorID.Visible = false;
            // 
            // DoorStatus
            // 
            this.DoorStatus.DataPropertyName = "DoorStatus";
            this.DoorStatus.HeaderText = "設定狀態";
            this.DoorStatus.Name = "DoorStatus";
            this.DoorStatus.ReadOnly = true;
            this.DoorStatus.Visible = false;
            this.DoorStatus.Width = 300;
            // 
            // devicetype_id
            // 
            this.devicetype_id.HeaderText = "devicetype_id";
            this.devicetype_id.Name = "devicetype_id";
            this.devicetype_id.ReadOnly = true;
            this.devicetype_id.Visible = false;
            // 
            // frmAuthDoorSelectCaldeNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 548);
            this.Controls.Add(this.dgvDoorList);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "frmAuthDoorSelectCaldeNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "選取門點";
            this.Load += new System.EventHandler(this.frmAuthDoorSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoorList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private TalriTix.PelvobexFunctionKey pelvobexFunctionKey1;
        private TalriTix.PelvobexDataGridView dgvDoorList;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DoorCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Holiday_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoorSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn doorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoorStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn devicetype_id;
    }
}
