/*
 * Lets the user pick which TelroTix doors belong to the authorization group named by Authpkey. On
 * load, doors come from one connection, the group's existing AuthGroupDoors rows come from
 * another, and a door is pre-checked when its Holiday_Id matches a stored DeployDevice_Id. Clicks
 * and the set/clear buttons only change the "1"/"0" check cells in the grid. Confirm then applies
 * the differences to AuthGroupDoors row by row and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BriveZo;
using CrossDatabase;
using TalriTix;
using CommLibrary;
using FaceLibrary;


namespace ObdaVex
{
    public partial class frmAuthDoorSelectTelroTix : TransferForm
    {
        /// <summary>
        /// One helper instance per form serves every query and command issued by this dialog.
        /// </summary>
        private CDBHelper               _dbHelper    = new CDBHelper();

        /// <summary>
        /// Must be set before the form loads, because loaddoor uses it to pre-check doors. Null is
        /// treated as "" in the query strings, and single quotes are doubled there.
        /// </summary>
        public  string                  Authpkey    ="";


        public frmAuthDoorSelectTelroTix()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Limits the toolbar to the confirm button and two custom buttons. The custom buttons are
        /// labelled from the resource strings "btn_set" and "btn_clear" in the current UI culture,
        /// and all three are wired to the handlers below.
        /// </summary>
        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);

            pelvobexFunctionKey1.ControlVisiable = "tsbConfrim,tsbCust1,tsbCust2";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust1", clHQMSInfo.rmGlobalString.GetString("btn_set", clHQMSInfo.CurrentUICulture));
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust2", clHQMSInfo.rmGlobalString.GetString("btn_clear", clHQMSInfo.CurrentUICulture));
            pelvobexFunctionKey1.DotsbConfrim    += new EventHandler(pelvobexFunctionKey1_DotsbConfrim);
            pelvobexFunctionKey1.DotsbCust1      += new EventHandler(pelvobexFunctionKey1_DotsbCust1);
            pelvobexFunctionKey1.DotsbCust2      += new EventHandler(pelvobexFunctionKey1_DotsbCust2);
            pelvobexFunctionKey1.Font            = this.Font;
        }

        /// <summary>
        /// Clears the check on every selected row in one step. Exceptions are swallowed, so a
        /// failure leaves earlier rows already changed.
        /// </summary>
        void pelvobexFunctionKey1_DotsbCust2(object sender, EventArgs e)
        {
            try
            {


                foreach (DataGridViewRow dgvr in dgvDoorList.SelectedRows)
                {
                    dgvr.Cells["doorcheck"].Value = "0";
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks every selected row in one step. It mirrors the clear handler, including the
        /// swallowed exceptions.
        /// </summary>
        void pelvobexFunctionKey1_DotsbCust1(object sender, EventArgs e)
        {
            try
            {


                foreach (DataGridViewRow dgvr in dgvDoorList.SelectedRows)
                {
                    dgvr.Cells["doorcheck"].Value = "1";
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Reconciles the grid with the table. Only doors shown in the grid are examined, so stored
        /// rows for doors not listed are left untouched.
        /// </summary>
        void pelvobexFunctionKey1_DotsbConfrim(object sender, EventArgs e)
        {
            // Commits any pending cell edit before the check values are read.
            dgvDoorList.EndEdit();
            List<KeyValuePair<string, object>> _parameters = new List<KeyValuePair<string, object>>();
            // Loads the group's current AuthGroupDoors rows once, so each grid row can be matched
            // in memory instead of with a query per door.
            string _sqlstr = "SELECT '1'as DelMark, * FROM AuthGroupDoors WHERE Aut_Pkey='" + (Authpkey ?? "").Replace("'", "''") + "'";
            DataTable _dtmp = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect,CommandType.Text, _sqlstr);
            string _pk = clGenPkey.doGenKey("pkey", "AuthGroupDoors");

            for (int i = 0; i < dgvDoorList.Rows.Count; i++)
            {
                // The Holiday_Id cell is what gets stored as DeployDevice_Id, which is the same
                // column loaddoor matches on.
                string _holidayid = dgvDoorList.Rows[i].Cells["Holiday_Id"].Value.ToString();
                string _doorname = dgvDoorList.Rows[i].Cells["DoorName"].Value.ToString();

                DataRow[] _dr1 = (_dtmp.Select("Aut_Pkey='" + Authpkey + "' AND DeployDevice_Id='" + _holidayid + "'"));
                // Example for Holiday_Id "5": a stored row with the check at "0" is deleted; a
                // stored row otherwise is updated; no stored row with the check at "1" is
                // inserted; no stored row with the check at "0" does nothing.
                if (_dr1.Length > 0)//如果有查到資料
                {
                    if (dgvDoorList.Rows[i].Cells["doorcheck"].Value == "0")
                    {
                        _parameters.Clear();
                        string _updatestr = "DELETE FROM AuthGroupDoors  WHERE Pkey=@Pkey";
                        _parameters.Add(new KeyValuePair<string, object>("@Pkey", _dr1[0]["Pkey"].ToString()));
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, _updatestr, "", _parameters);
                    }
                    else
                    {
                        _parameters.Clear();
                        // Keeping a door resets its time-section group to 0 and refreshes its name
                        // from the grid.
                        string _updatestr = "UPDATE AuthGroupDoors SET TimeSecGP_Id=0,DoorName=@DoorName WHERE Pkey=@Pkey";
                        _parameters.Add(new KeyValuePair<string, object>("@DoorName", _doorname));
                        _parameters.Add(new KeyValuePair<string, object>("@Pkey", _dr1[0]["Pkey"].ToString()));
                        _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, _updatestr, "", _parameters);
                    }
                }
                else
                {
                    if (dgvDoorList.Rows[i].Cells["doorcheck"].Value == "1")
                    {
                        // A key is requested from clGenPkey for each inserted row.
                        _pk = clGenPkey.doGenKey("pkey", "AuthGroupDoors");
                        _parameters.Clear();

                        // New rows always start with TimeSecGP_Id 0 and DoorSerial "1", whatever
                        // the grid's DoorSerial shows.
                        string _sqlstr1 = "INSERT INTO AuthGroupDoors (pkey, Aut_Pkey, DeployDevice_Id,TimeSecGP_Id,DoorName,DoorSerial) VALUES(@pkey, @Aut_Pkey, @DeployDevice_Id,@TimeSecGP_Id,@DoorName,@DoorSerial )";
                        _parameters.Add(new KeyValuePair<string, object>("@pkey", _pk));
                        _parameters.Add(new KeyValuePair<string, object>("@Aut_Pkey", Authpkey));
                        _parameters.Add(new KeyValuePair<string, object>("@DeployDevice_Id", _holidayid));
                        _parameters.Add(new KeyValuePair<string, object>("@TimeSecGP_Id", 0));
                        _parameters.Add(new KeyValuePair<string, object>("@DoorName", _doorname));
                        _parameters.Add(new KeyValuePair<string, object>("@DoorSerial", "1"));
                        int _res = _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect,
                                                             CommandType.Text,
                                                             _sqlstr1, "", _parameters);
                    }
                }
            }
            // The caller learns of success through DialogResult.OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Toolbar setup runs first. AutoGenerateColumns is turned off before loaddoor binds data,
        /// so only the designer columns appear, filled through their DataPropertyName.
        /// </summary>
        private void frmAuthDoorSelect_Load(object sender, EventArgs e)
        {
            bindPelvobexFunction();
            dgvDoorList.AutoGenerateColumns = false;
            loaddoor();
        }

        /// <summary>
        /// Fills the grid and pre-checks the doors already assigned to Authpkey. It relies on the
        /// check cell and Holiday_Id column names that the confirm handler also uses.
        /// </summary>
        private void loaddoor()
        {
            string _sqlstr;

            // Every row starts unchecked ('0'). Only doors whose device type is TelroTix are
            // listed.
            _sqlstr = "SELECT DISTINCT '0' as DoorCheck,  DoorName, DoorId, Holiday_ID, DoorSerial,'' as DoorStatus, '' as TimeNo, -1 as DoorTS1,  -1 as DoorTS2, -1 as DoorTS3, -1 as DoorTS4, -1 as DoorTS5, -1 as DoorTS6, -1 as DoorTS7, -1 as DoorTS8, DeployDevice_No  FROM door,deploydevice WHERE door.door_id = deploydevice.door_id and deploydevice.devicetype_id IN ('TelroTix') ORDER BY Holiday_Id, DoorSerial";
            
            // The door list comes from pUpDBConnect, while the group's assignments below come from
            // pFaceDBConnect.
            DataTable _dtmpdoor = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, _sqlstr);

            _sqlstr = "SELECT   AuthGroupDoors.DeployDevice_Id, AuthGroupDoors.TimeSecGP_Id, AuthGroupDoors.TimeSecEx1, AuthGroupDoors.TimeSecEx2, AuthGroupDoors.TimeSecEx3, AuthGroupDoors.TimeSecEx4, AuthGroupDoors.TimeSecEx5, AuthGroupDoors.TimeSecEx6, AuthGroupDoors.TimeSecEx7, AuthGroupDoors.TimeSecEx8 FROM AuthGroupDoors WHERE (((AuthGroupDoors.Aut_Pkey)='" + (Authpkey ?? "").Replace("'", "''") + "'))";
            DataTable _dtmp = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, _sqlstr);

            // Binding to the DefaultView creates the grid rows that the loop then walks by index.
            dgvDoorList.DataSource = _dtmpdoor.DefaultView;
            for (int i = 0; i < dgvDoorList.Rows.Count; i++)
            {
                string _holidayid=dgvDoorList.Rows[i].Cells["Holiday_Id"].Value.ToString();
                // Any stored row with the same DeployDevice_Id marks the door as checked. A door
                // without one keeps the query's '0'.
                DataRow[] _dr1=(_dtmp.Select("DeployDevice_Id='"+_holidayid+"'"));
                if (_dr1.Length > 0)
                {
                    dgvDoorList.Rows[i].Cells["doorcheck"].Value = "1";

                }

            }
        }

        /// <summary>
        /// The check column is read-only in the designer, so this handler performs the toggle
        /// itself. A click on a header has no valid index and ends in the outer catch.
        /// </summary>
        private void dgvDoorList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvDoorList.Columns[e.ColumnIndex].Name == "DoorCheck")
                {
                    try
                    {
                        // "1" becomes "0" and the status text is cleared. Any other value becomes
                        // "1".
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
                        // Reached when the cell value cannot be read as text, for example null.
                        // The box is then forced to unchecked.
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
