/*
 * Lists doors tied to deploy devices of two device types and lets the user mark which of them
 * belong to the authority record named by Authpkey, then saves the marks to AuthGroupDoors. On
 * Load, the toolbar is bound, AutoGenerateColumns is turned off so only the designed columns bind
 * by DataPropertyName, and loaddoor fills the grid. The check column holds the strings "1" and
 * "0", set by loaddoor, by the row clicks and by the two custom buttons. On confirm, the grid's
 * Holiday_Id value is matched against AuthGroupDoors.DeployDevice_Id to decide, row by row,
 * whether to insert, update or delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TalriTix;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;


namespace RalnoTia
{
    public partial class frmAuthDoorSelectTorvinix : BriveZo.TransferForm
    {
        PelvobexFunctionKey pelvobexFunctionKey1;
        PelvobexDataGridView dgvDoorList;
        DataGridViewCheckBoxColumn DoorCheck;
        DataGridViewTextBoxColumn TimeNo;
        DataGridViewTextBoxColumn Holiday_Id;
        DataGridViewTextBoxColumn DoorSerial;
        DataGridViewTextBoxColumn doorName;
        DataGridViewTextBoxColumn DoorID;
        DataGridViewTextBoxColumn DoorStatus;
        DataGridViewTextBoxColumn devicetype_id;
        /// <summary>
        /// Used for every query here: the door list is read through pUpDBConnect, while all
        /// AuthGroupDoors reads and writes go through pFaceDBConnect.
        /// </summary>
        CDBHelper _dbHelper = new CDBHelper();

        /// <summary>
        /// Must be set by the caller before the form loads, since both the initial marks and the
        /// saved rows are filtered by it.
        /// </summary>
        public string Authpkey = ""; // AuthGroup.Pkey&AuthLevel.Aut_Pkey

        public frmAuthDoorSelectTorvinix()
        {
            InitializeComponent();
        }

        #region [Bind function key]
        /// <summary>
        /// Shows only the confirm button and two custom buttons, labels the custom ones from the
        /// global resource strings in the current UI culture, and wires their handlers.
        /// </summary>
        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);

            pelvobexFunctionKey1.ControlVisiable = "tsbConfrim,tsbCust1,tsbCust2";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", clHQMSInfo.rmGlobalString.GetString("btn_set", clHQMSInfo.CurrentUICulture));
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", clHQMSInfo.rmGlobalString.GetString("btn_clear", clHQMSInfo.CurrentUICulture));
            pelvobexFunctionKey1.DotsbConfrim += new EventHandler(pelvobexFunctionKey1_DotsbConfrim);
            pelvobexFunctionKey1.DotsbCust1 += new EventHandler(pelvobexFunctionKey1_DotsbCust1);
            pelvobexFunctionKey1.DotsbCust2 += new EventHandler(pelvobexFunctionKey1_DotsbCust2);
            pelvobexFunctionKey1.Font = this.Font;
        }
        /// <summary>
        /// Clears the mark on the selected rows; with FullRowSelect these are whole rows.
        /// Exceptions are swallowed, so rows handled before a failure stay changed.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow curRow in dgvDoorList.SelectedRows)
                {
                    curRow.Cells["doorcheck"].Value = "0";                    
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets the mark on the selected rows, with the same swallowed-exception behaviour as the
        /// clear button.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow curRow in dgvDoorList.SelectedRows)
                {
                    curRow.Cells["doorcheck"].Value = "1";                
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Compares each grid row with the stored AuthGroupDoors rows: stored and "0" is deleted,
        /// stored and any other value is updated, unstored and "1" is inserted, and unstored and
        /// unmarked is left alone. For example, a linked door that was unmarked is deleted, and an
        /// unlinked door that was marked gets a new row.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbConfrim(object sender, EventArgs e)
        {
            // Commits any cell still in edit so the loop reads its final value.
            dgvDoorList.EndEdit();
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            string sql;
            sql = "SELECT '1'as DelMark, * FROM AuthGroupDoors WHERE Aut_Pkey='" + Authpkey + "'";
            DataTable dtDoor = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect,
                        CommandType.Text, sql);

            string authDoorpkey = clGenPkey.doGenKey("pkey", "AuthGroupDoors");
            for (int i = 0; i < dgvDoorList.Rows.Count; i++)
            {
                string authdoorid = dgvDoorList.Rows[i].Cells["Holiday_Id"].Value.ToString();
                string doorname = dgvDoorList.Rows[i].Cells["DoorName"].Value.ToString();
                // Looks up this door among the rows already stored for Authpkey; only the first
                // match's Pkey is used below.
                DataRow[] Dr2 = dtDoor.Select("Aut_Pkey='" + Authpkey + "' AND DeployDevice_Id='" + authdoorid + "'");
                if (Dr2.Length > 0)
                {
                    if (dgvDoorList.Rows[i].Cells["doorcheck"].Value == "0")
                    {
                        parms.Clear();
                        sql = "DELETE FROM AuthGroupDoors  WHERE Pkey=@Pkey";
                        parms.Add(new KeyValuePair<string, object>("@Pkey", Dr2[0]["Pkey"].ToString()));
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect,
                                    CommandType.Text, sql, "", parms);
                    }
                    else
                    {
                        parms.Clear();
                        // A kept door has its time-section group reset to 0 and its name refreshed
                        // from the grid.
                        sql = "UPDATE AuthGroupDoors SET TimeSecGP_Id=0,DoorName=@DoorName WHERE Pkey=@Pkey";
                        parms.Add(new KeyValuePair<string, object>("@DoorName", doorname));
                        parms.Add(new KeyValuePair<string, object>("@Pkey", Dr2[0]["Pkey"].ToString()));
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql, "", parms);

                    }
                }
                else
                {
                    if (dgvDoorList.Rows[i].Cells["doorcheck"].Value == "1")
                    {
                        // A fresh key is generated for each insert so every new row gets its own
                        // pkey.
                        authDoorpkey = clGenPkey.doGenKey("pkey", "AuthGroupDoors");
                        parms.Clear();
                        // New rows start with TimeSecGP_Id 0 and DoorSerial "1", whatever the
                        // grid's DoorSerial shows.
                        sql = "INSERT INTO AuthGroupDoors (pkey, Aut_Pkey, DeployDevice_Id,TimeSecGP_Id,DoorName,DoorSerial) " +
                            "VALUES(@pkey, @Aut_Pkey, @DeployDevice_Id,@TimeSecGP_Id,@DoorName,@DoorSerial )";
                        parms.Add(new KeyValuePair<string, object>("@pkey", authDoorpkey));
                        parms.Add(new KeyValuePair<string, object>("@Aut_Pkey", Authpkey));
                        parms.Add(new KeyValuePair<string, object>("@DeployDevice_Id", authdoorid));
                        parms.Add(new KeyValuePair<string, object>("@TimeSecGP_Id", 0));
                        parms.Add(new KeyValuePair<string, object>("@DoorName", doorname));
                        parms.Add(new KeyValuePair<string, object>("@DoorSerial", "1"));
                        int iStatus = _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect,
                                    CommandType.Text, sql, "", parms);
                    }
                }
            }
            // OK lets the caller know the changes were written before the form closes.
            this.DialogResult = DialogResult.OK;
            this.Close();

        }
        #endregion

        /// <summary>
        /// Toolbar binding and turning off AutoGenerateColumns must come before loaddoor binds the
        /// data source, or extra query columns would appear.
        /// </summary>
        private void frmAuthDoorSelect_Load(object sender, EventArgs e)
        {
            this.bindPelvobexFunction();
            this.dgvDoorList.AutoGenerateColumns = false;
            loaddoor();
        }
        private void loaddoor()
        {
            // Every row starts unmarked as '0'; DoorStatus, TimeNo and the eight DoorTS columns
            // are fixed placeholder values, and the order follows Holiday_Id, then DoorSerial.
            string sqlDR = "SELECT DISTINCT '0' as DoorCheck,  "
                        + "DoorName, DoorId, Holiday_ID, DoorSerial,'' as DoorStatus, '' as TimeNo, "
                        + "-1 as DoorTS1,  "
                        + "-1 as DoorTS2, "
                        + "-1 as DoorTS3, "
                        + "-1 as DoorTS4, "
                        + "-1 as DoorTS5, "
                        + "-1 as DoorTS6, "
                        + "-1 as DoorTS7, "
                        + "-1 as DoorTS8, "
                        + "DeployDevice_No  "
                        + "FROM door,deploydevice WHERE "
                        + "door.door_id = deploydevice.door_id and "
                        + "deploydevice.devicetype_id IN ('HTA-HFCM','MiviDexDX-FS') ORDER BY Holiday_Id, DoorSerial";
            DataTable dtDR = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sqlDR);
            sqlDR = "SELECT   AuthGroupDoors.DeployDevice_Id, AuthGroupDoors.TimeSecGP_Id, " +
                    "AuthGroupDoors.TimeSecEx1, AuthGroupDoors.TimeSecEx2, " +
                    "AuthGroupDoors.TimeSecEx3, AuthGroupDoors.TimeSecEx4, " +
                    "AuthGroupDoors.TimeSecEx5, AuthGroupDoors.TimeSecEx6, " +
                    "AuthGroupDoors.TimeSecEx7, AuthGroupDoors.TimeSecEx8 " +
                    "FROM AuthGroupDoors " +
                    "WHERE (((AuthGroupDoors.Aut_Pkey)='" + Authpkey + "'))";
            DataTable dtAuthDoor = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlDR);

            // Binding the DefaultView creates the grid rows; the marks must be set after this,
            // because the rows do not exist before it.
            dgvDoorList.DataSource = dtDR.DefaultView;

            // A row is marked "1" when its Holiday_Id equals a stored DeployDevice_Id; for
            // example, Holiday_Id 5 with a stored DeployDevice_Id of 5 is shown checked.
            for (int i = 0; i < dgvDoorList.Rows.Count; i++)
            {
                string drid = dgvDoorList.Rows[i].Cells["Holiday_Id"].Value.ToString();
                DataRow[] Dr2 = dtAuthDoor.Select("DeployDevice_Id='" + drid + "'");
                if (Dr2.Length > 0)
                {
                    dgvDoorList.Rows[i].Cells["doorcheck"].Value = "1";


                }

            }
        }

        /// <summary>
        /// The check column is read-only, so marks are toggled here on click: "1" becomes "0" and
        /// clears DoorStatus, and any other value becomes "1". A null cell makes ToString throw,
        /// and the inner catch sets it to "0". Clicks with a negative row or column index (headers)
        /// throw and are swallowed by the outer catch.
        /// </summary>
        private void dgvDoorList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvDoorList.Columns[e.ColumnIndex].Name == "DoorCheck")
                {
                    try
                    {
                        if (this.dgvDoorList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "1")
                        {
                            this.dgvDoorList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                            this.dgvDoorList.Rows[e.RowIndex].Cells["DoorStatus"].Value = "";
                        }
                        else
                        {
                            this.dgvDoorList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                        }
                    }
                    catch
                    {
                        this.dgvDoorList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                    }
                }
            }
            catch
            {

            }
        }
    }
}
