/*
 * Lets a user choose which doors belong to the group keyed by Authpkey and writes that choice to
 * AuthGroupDoors. On load it lists doors of deployed devices of two device types, then checks
 * ("1") each row whose Holiday_Id already appears as DeployDevice_Id in that group's
 * AuthGroupDoors rows. Checks change through cell clicks or the tsbCust1/tsbCust2 buttons on
 * selected rows. Confirm then deletes, updates or inserts rows to match the grid and closes with
 * DialogResult.OK. Authpkey must be set before the form loads, since loading and saving both
 * filter on it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Forms;

namespace HAMSFace
{
    public partial class frmAuthDoorSelect : BriveZo.TransferForm
    {
        CrossDatabase.CDBHelper _dbHelper = new CrossDatabase.CDBHelper();
        public string Authpkey = "";
        public frmAuthDoorSelect()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted literal, which works for SQL text and for
        /// DataTable.Select filters alike. For example, a'b becomes a''b, and null becomes an empty
        /// string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Shows only Confirm and two custom buttons, labels the custom ones from the btn_set and
        /// btn_clear resources in the current UI culture, and wires their click events. It is
        /// called from Load, so each handler is attached once per load.
        /// </summary>
        private void bindPelvobexFunction()
        {
            CommLibrary.CommMsg.SetFormFont(this);
            this.pelvobexFunctionKey1.ControlVisiable = "tsbConfrim,tsbCust1,tsbCust2";
            this.pelvobexFunctionKey1.ShowModeEx("");
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", CommLibrary.clHQMSInfo.rmGlobalString.GetString("btn_set", CommLibrary.clHQMSInfo.CurrentUICulture));
            this.pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", CommLibrary.clHQMSInfo.rmGlobalString.GetString("btn_clear", CommLibrary.clHQMSInfo.CurrentUICulture));
            this.pelvobexFunctionKey1.DotsbConfrim += new System.EventHandler(this.pelvobexFunctionKey1_DotsbConfrim);
            this.pelvobexFunctionKey1.DotsbCust1 += new System.EventHandler(this.pelvobexFunctionKey1_DotsbCust1);
            this.pelvobexFunctionKey1.DotsbCust2 += new System.EventHandler(this.pelvobexFunctionKey1_DotsbCust2);

            //Y:20160610:處理標籤未變換語系問題 (在hunFunctionKey1按鈕之後)
            this.pelvobexFunctionKey1.Font = this.Font;
        }

        /// <summary>
        /// Unchecks every selected row with "0" and leaves unselected rows as they are. Exceptions
        /// are swallowed, so a failure silently stops the loop. Nothing is saved until Confirm.
        /// </summary>
        private void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDoorList.SelectedRows)
                {
                    dr.Cells["doorcheck"].Value = "0";
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same as the clear handler but checks the selected rows with "1".
        /// </summary>
        private void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDoorList.SelectedRows)
                {
                    dr.Cells["doorcheck"].Value = "1";
                }
            }
            catch
            { }
        }

        private void pelvobexFunctionKey1_DotsbConfrim(object sender, EventArgs e)
        {
            // Commits any pending cell edit so the check values read below are the grid's current
            // ones.
            dgvDoorList.EndEdit();

            //Y:20160304:Convert the code from the access database code
            List<KeyValuePair<String, Object>> SQLParameter = new List<KeyValuePair<String, Object>>() { };
            string sql = "SELECT '1'as DelMark, * FROM AuthGroupDoors WHERE Aut_Pkey='" + SqlQuote(Authpkey) + "'";
            // A snapshot of this group's rows, read once before the loop. Rows inserted below are
            // not added to it, so two grid rows with the same Holiday_Id would each insert a row.
            DataTable dtAuthGroupDoors = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);
            string pkey = FaceLibrary.clGenPkey.doGenKey("pkey", "AuthGroupDoors");
            for (int j = 0; j < this.dgvDoorList.Rows.Count; j++)
            {

                string Holiday_Id = this.dgvDoorList.Rows[j].Cells["Holiday_Id"].Value.ToString();
                string doorname = this.dgvDoorList.Rows[j].Cells["DoorName"].Value.ToString();
                // The grid's Holiday_Id is the value stored as DeployDevice_Id. When several rows
                // match, only the first one's Pkey is used below.
                DataRow[] Selection = dtAuthGroupDoors.Select(@"Aut_Pkey='" + SqlQuote(Authpkey) + "' AND DeployDevice_Id='" + SqlQuote(Holiday_Id) + "'");
                if (Selection.Length > 0)
                {
                    // For an existing row, an unchecked grid row ("0") deletes it. Any other value
                    // keeps the row, rewriting DoorName and resetting TimeSecGP_Id to 0.
                    if (object.Equals(this.dgvDoorList.Rows[j].Cells["doorcheck"].Value, "0"))
                    {
                        SQLParameter.Clear();
                        sql = "DELETE FROM AuthGroupDoors  WHERE Pkey=@Pkey";
                        SQLParameter.Add(new KeyValuePair<string, object>("@Pkey", Selection[0]["Pkey"].ToString()));
                        _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql, "", SQLParameter);
                    }
                    else
                    {
                        SQLParameter.Clear();
                        sql = "UPDATE AuthGroupDoors SET TimeSecGP_Id=0,DoorName=@DoorName WHERE Pkey=@Pkey";
                        SQLParameter.Add(new KeyValuePair<string, object>("@DoorName", doorname));
                        SQLParameter.Add(new KeyValuePair<string, object>("@Pkey", Selection[0]["Pkey"].ToString()));
                        _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql, "", SQLParameter);
                    }
                }
                else
                {
                    // With no existing row, only a checked grid row ("1") inserts one, using a
                    // fresh key, TimeSecGP_Id 0 and DoorSerial "1". Unchecked rows with no
                    // existing row need no change.
                    if (object.Equals(this.dgvDoorList.Rows[j].Cells["doorcheck"].Value, "1"))
                    {
                        pkey = FaceLibrary.clGenPkey.doGenKey("pkey", "AuthGroupDoors");
                        SQLParameter.Clear();
                        sql = "INSERT INTO AuthGroupDoors (pkey, Aut_Pkey, DeployDevice_Id,TimeSecGP_Id,DoorName,DoorSerial) VALUES(@pkey, @Aut_Pkey, @DeployDevice_Id,@TimeSecGP_Id,@DoorName,@DoorSerial )";
                        SQLParameter.Add(new KeyValuePair<string, object>("@pkey", pkey));
                        SQLParameter.Add(new KeyValuePair<string, object>("@Aut_Pkey", Authpkey));
                        SQLParameter.Add(new KeyValuePair<string, object>("@DeployDevice_Id", Holiday_Id));
                        SQLParameter.Add(new KeyValuePair<string, object>("@TimeSecGP_Id", 0));
                        SQLParameter.Add(new KeyValuePair<string, object>("@DoorName", doorname));
                        SQLParameter.Add(new KeyValuePair<string, object>("@DoorSerial", "1"));
                        int DoorStatus = _dbHelper.ExecuteNonQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql, "", SQLParameter);
                    }
                }


            }
            this.DialogResult = DialogResult.OK;  //This is for closing from with Out need to use Close()
            this.Close();
        }

        private void frmAuthDoorSelect_Load(object sender, EventArgs e)
        {
            this.bindPelvobexFunction();
            dgvDoorList.AutoGenerateColumns = false;
            loaddoor();
        }

        /// <summary>
        /// Builds the grid from two connections: the door list comes from pUpDBConnect and the
        /// group's current doors from pFaceDBConnect. Because of that, they are matched in memory
        /// rather than joined in SQL.
        /// </summary>
        private void loaddoor()
        {
            //Y: 20160304: get the Door data
            string sql = "SELECT DISTINCT '0' as DoorCheck,  DoorName, DoorId, Holiday_ID, DoorSerial,'' as DoorStatus, '' as TimeNo, -1 as DoorTS1,  -1 as DoorTS2, -1 as DoorTS3, -1 as DoorTS4, -1 as DoorTS5, -1 as DoorTS6, -1 as DoorTS7, -1 as DoorTS8, DeployDevice_No  FROM door,deploydevice WHERE door.door_id = deploydevice.door_id and deploydevice.devicetype_id IN ('HTA-HFCM','MiviDexDX-FS') ORDER BY Holiday_Id, DoorSerial";
            // Every row comes back unchecked ('0') with an empty DoorStatus. Only pairs whose
            // devicetype_id is one of the two listed types appear, ordered by Holiday_Id and then
            // DoorSerial.
            DataTable dtDeployDevice = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            //Y: 20160304: Get The Authority data -> Same as the Access query
            sql = "SELECT   AuthGroupDoors.DeployDevice_Id, AuthGroupDoors.TimeSecGP_Id, "
                        + " AuthGroupDoors.TimeSecEx1, AuthGroupDoors.TimeSecEx2, AuthGroupDoors.TimeSecEx3, AuthGroupDoors.TimeSecEx4, "
                        + " AuthGroupDoors.TimeSecEx5, AuthGroupDoors.TimeSecEx6, AuthGroupDoors.TimeSecEx7, AuthGroupDoors.TimeSecEx8 "
                        + " FROM AuthGroupDoors "
                        + " WHERE (((AuthGroupDoors.Aut_Pkey)='" + SqlQuote(Authpkey) + "'))";
            DataTable dtAccessTime = _dbHelper.ExecuteQuery(FaceLibrary.clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sql);

            // The grid is bound through DefaultView, so setting a check cell below writes into
            // that DataTable row.
            dgvDoorList.DataSource = dtDeployDevice.DefaultView;
            for (int i = 0; i < dgvDoorList.Rows.Count; i++)
            {
                string Holiday_Id = dgvDoorList.Rows[i].Cells["Holiday_Id"].Value.ToString();
                DataRow[] Selection = dtAccessTime.Select(@"DeployDevice_Id='" + SqlQuote(Holiday_Id) + "'");
                if (Selection.Length > 0)
                {
                    dgvDoorList.Rows[i].Cells["doorcheck"].Value = "1";
                }
            }

        }

        /// <summary>
        /// The check column is read-only, so toggling is done here: "1" becomes "0" and clears
        /// DoorStatus, and anything else becomes "1". A null cell makes ToString throw, and the
        /// inner catch then sets "0". Header clicks give index -1, which throws and is swallowed by
        /// the outer catch.
        /// </summary>
        private void dgvDoorList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvDoorList.Columns[e.ColumnIndex].Name == "DoorCheck")
                {
                    try
                    {
                        if (dgvDoorList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "1")
                        {
                            dgvDoorList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                            dgvDoorList.Rows[e.RowIndex].Cells["DoorStatus"].Value = "";
                        }
                        else
                        {
                            dgvDoorList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                        }
                    }
                    catch
                    {
                        dgvDoorList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                    }
                }
            }
            catch
            {
            }
        }
    }
}
