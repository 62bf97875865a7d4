/*
 * Drives the BrilaLor screens of the HAMSFace program through its real WinForms main form. Each
 * test builds the form with newMain, opens a panel by clicking a toolbar button, sets private
 * controls that TestUtil.Field finds by field name, and clicks function keys. It then checks rows
 * in the two Access databases and the in-memory FK terminals that FKAttendDLL.Terminal returns by
 * address and port. Seed rows go in through exec, and each seed helper first deletes rows with the
 * same key, so a rerun starts from the same state. Dialogs that the clicks open are answered by
 * modal, whose timer keeps ticking while the dialog's own message loop runs.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommLibrary;
using CrossDatabase;
using CalreLin;
using FaceLibrary;
using FKAttend;
using TalriTix;
using Xunit;

namespace HAMSFace.Tests
{
    /// <summary>
    /// The BrilaLor route through frmMainBrilaLor and the FK stand-in. The main form works on the
    /// HFACE.mdb beside the program, so each test puts back that file and Config.xml as they were;
    /// HAMS.mdb is a copy. Each test uses its own terminal port.
    /// </summary>
    public class BrilaLorTests : IDisposable
    {
        /// <summary>
        /// The program's own folder, which holds the live HFACE.mdb and Config.xml. The constructor
        /// snapshots from here, and Dispose writes back here.
        /// </summary>
        private static readonly string appBase = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Shared by all tests. query and exec read the connection strings from clFaceSystemInfo at
        /// call time, so they only reach the intended databases after newMain (or InitProgram with
        /// the link keys) has set them up.
        /// </summary>
        private static readonly CDBHelper db = new CDBHelper();
        /// <summary>
        /// A GUID-named folder. xUnit makes a new instance for each test, so every test gets its
        /// own snapshot and its own HAMS.mdb copy.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "brilalor-" + Guid.NewGuid().ToString("N"));

        public BrilaLorTests()
        {
            // The snapshot is taken before any test code runs. File.Copy without overwrite cannot
            // clash here, because the folder is new.
            Directory.CreateDirectory(dir);
            foreach (string name in new[] { "HFACE.mdb", "HAMS.mdb", "Config.xml" })
                File.Copy(Path.Combine(appBase, name), Path.Combine(dir, name));
        }

        public void Dispose()
        {
            // Only these two files are written back, with overwrite because they still exist
            // beside the program. HAMS.mdb needs no restoring: newMain points the program at the
            // copy in dir, which is deleted together with the folder.
            foreach (string name in new[] { "HFACE.mdb", "Config.xml" })
                File.Copy(Path.Combine(dir, name), Path.Combine(appBase, name), true);
            // This must follow the copies back, since the snapshot files live in this folder.
            Directory.Delete(dir, true);
        }

        /// <summary>The main form as Program.cs makes it for brilalor.pelvobex, linked to the test HAMS.mdb.</summary>
        private frmMainBrilaLor newMain(string arg = "")
        {
            // The link keys are saved before the form is constructed. With FACELINK set to HAMS
            // and HAMSMDB set to the copy, the form finds a database link, and no dialog blocks
            // the call to Show. FirstStartAsksForTheDatabaseLink clears both keys to get that
            // dialog.
            TestUtil.InitProgram();
            XmlINI ini = new XmlINI();
            ini.SaveKey("FACELINK", "HAMS");
            ini.SaveKey("HAMSMDB", Path.Combine(dir, "HAMS.mdb"));
            // The argument is passed straight to the form.
            // AutoStartMonitorsTheTerminalsAndListsTheirNewRecords passes "AUTO" to start
            // monitoring.
            var main = new frmMainBrilaLor(arg);
            main.Show();
            return main;
        }

        private static Control openPanel(frmMainBrilaLor main, string button)
        {
            // The private toolbar button is looked up by field name and clicked. DoEvents lets
            // queued messages run before the newly placed panel is read back from the ucControl
            // field.
            TestUtil.Field<ToolStripButton>(main, button).PerformClick();
            Application.DoEvents();
            return TestUtil.Field<Control>(main, "ucControl");
        }

        /// <summary>
        /// Runs action; each modal form that opens meanwhile goes to onForm, which fills and
        /// confirms it (returning true), or else is closed with answer.
        /// </summary>
        private static void modal(Action action, Func<Form, bool> onForm = null, DialogResult answer = DialogResult.OK)
        {
            // Holds every form already handled. A form closed by a posted call can still be listed
            // in OpenForms on the next tick. A form that onForm fills and leaves open (returning
            // true) must also not be handled again.
            var seen = new System.Collections.Generic.HashSet<Form>();
            // This is the WinForms Timer, so Tick runs on the UI thread. It only fires while a
            // message loop pumps, which is the case during a ShowDialog or MessageBox inside
            // action.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Non-modal forms, such as the main form itself, are skipped.
                    if (!f.Modal || seen.Contains(f)) continue;
                    seen.Add(f);
                    // posted, so that a message box the handler opens meets the next tick
                    f.BeginInvoke(new Action(() => { if (onForm == null || !onForm(f)) { f.DialogResult = answer; f.Close(); } }));
                    // One form per tick. A dialog opened by a handler, or one that replaces a
                    // closed one, is picked up 100 ms later.
                    break;
                }
            };
            timer.Start();
            // The finally block stops the timer even when action throws, so no stray ticks answer
            // dialogs of a later test.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }

        private static DataTable query(bool face, string sql)
        {
            // face true uses the HFACE connection. face false uses pUpDBConnect, which
            // FirstStartAsksForTheDatabaseLink shows ends with the linked HAMS.mdb path.
            return db.ExecuteQuery(face ? clFaceSystemInfo.pFaceDBConnect : clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
        }

        private static void exec(bool face, string sql)
        {
            db.ExecuteNonQuery(face ? clFaceSystemInfo.pFaceDBConnect : clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
        }

        /// <summary>A BrilaLor terminal row at 127.0.0.1:port, its id 10 digits of port.</summary>
        private static string addDevice(int port)
        {
            // The id is the port as ten digits: 5202 gives "0000005202". addReader formats the
            // same way, so a device and a reader on the same port share an id, and
            // DeviceAndReaderWithTheSameNumberKeepSeparateRights relies on that.
            string id = port.ToString("0000000000");
            // The old row is deleted first, so the insert cannot meet a leftover row from an
            // earlier run.
            exec(false, "delete from DeployDevice where DeployDevice_Id='" + id + "'");
            exec(false, "insert into DeployDevice (DeployDevice_Id,Dep_DeployDevice_Id,IsDelete,SortNo,DeviceType_Id,DeployDevice_No,DeployDeviceName,DeployDevice_IP,IP_Port,EEContinue,IsDefault,EETimeTable) " +
                "values ('" + id + "','','1',1,'BrilaLor',1,'Dev" + port + "','127.0.0.1','" + port + "','0','1','1261')");
            return id;
        }

        /// <summary>A controller of a type the reader panel lists (RAC-820PMFV), its id 10 digits of n.</summary>
        private static string addHost(int n)
        {
            string id = n.ToString("0000000000");
            // The host gets only the columns the reader panel needs to list it. It has no IP or
            // port, because readers carry their own.
            exec(false, "delete from DeployDevice where DeployDevice_Id='" + id + "'");
            exec(false, "insert into DeployDevice (DeployDevice_Id,Dep_DeployDevice_Id,IsDelete,SortNo,DeviceType_Id,DeployDeviceName) values ('" + id + "','','1',1,'RAC-820PMFV','Host" + n + "')");
            return id;
        }

        /// <summary>A BrilaLor reader row at 127.0.0.1:port under host hostId.</summary>
        private static string addReader(int port, string hostId)
        {
            string id = port.ToString("0000000000");
            exec(true, "delete from FaceReader where FaceReader_Pkey='" + id + "'");
            // Rights already stored under this reader id are cleared as well, so grants from an
            // earlier run do not leak into the checks.
            exec(true, "delete from Face_User where FaceReader_Pkey='" + id + "'");
            // FaceReader_UserPass starts as '0'.
            // ReaderIsAddedUnderItsControllerAndGetsItsUsersFromTheDownloadForm instead sets the
            // password through the form and matches it on the terminal.
            exec(true, "insert into FaceReader (FaceReader_Pkey,FaceReader_IP,FaceReader_Name,FaceReader_No,FaceReader_Port,DeployDevice_ID,ReaderType_Id,FaceReader_UserPass,CMD58,EETimeTable,FaceReader_License) " +
                "values ('" + id + "','127.0.0.1','Rdr" + port + "',1,'" + port + "','" + hostId + "','BrilaLor','0','1','1261','1261')");
            return id;
        }

        /// <summary>An active employee with one active card, linked to terminal user userId in FaceEY_feature.</summary>
        private static void addLinkedEmp(string empId, string card, string userId, string mode = "0")
        {
            exec(false, "delete from Emp where Emp_Id='" + empId + "'");
            exec(false, "delete from Card_Emp where Emp_Id='" + empId + "'");
            // Link rows are deleted by employee or by terminal user id, so no other employee is
            // left holding userId.
            exec(true, "delete from FaceEY_feature where Emp_Id='" + empId + "' or Face_UserId='" + userId + "'");
            exec(false, "insert into Emp (Emp_Id,Emp_No,Emp_CName,IsDelete) values ('" + empId + "','N" + empId + "','Name" + empId + "','1')");
            exec(false, "insert into Card_Emp (Card_ID,Emp_Id,IsDelete) values ('" + card + "','" + empId + "','1')");
            // A null userId makes only the employee and the card, without a link row.
            // EmployeeIsLinkedToATerminalUser creates its link through the panel this way.
            if (userId != null)
                exec(true, "insert into FaceEY_feature (Emp_Id,Card_Id,Face_UserId,Face_VerifyMode,Face_UserType,Face_UserName,Face_PinCode,FaceReader_Pkey,templateData,imageData," +
                    "Face_FP0,Face_FP1,Face_FP2,Face_FP3,Face_FP4,Face_FP5,Face_FP6,Face_FP7,Face_FP8,Face_FP9) values ('" + empId + "','" + card + "','" + userId + "','" + mode +
                    "','0','User" + userId + "','4321','0000000000','" + new string('A', 40) + "','0102','" + "0B0C" + "','','','','','','','','','')");
        }

        [Fact]
        public void FirstStartAsksForTheDatabaseLink()
        {
            TestUtil.InitProgram();
            XmlINI ini = new XmlINI();
            // Both link keys are emptied before the form is constructed, so Show itself opens
            // frmSystem. That is why Show runs inside modal.
            ini.SaveKey("FACELINK", "");
            ini.SaveKey("HAMSMDB", "");
            string hams = Path.Combine(dir, "HAMS.mdb");
            var main = new frmMainBrilaLor("");
            modal(() => main.Show(), f =>
            {
                // Any other modal form, such as a message box, falls back to being closed with OK.
                if (!(f is HAMSFace.frmSystem)) return false;
                TestUtil.Field<RadioButton>(f, "rbHAMS").Checked = true;
                TestUtil.Field<TextBox>(f, "txtHAMSmdb").Text = hams;
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(f, "pelvobexFunctionKey1"), "tsbConfrim");
                return true;
            });
            Assert.Equal("HAMS", new XmlINI().GetKey("FACELINK", ""));
            // The path is stored upper-cased, so it is compared with hams.ToUpper(). The
            // connection string used by query(false, ...) must end with the same path.
            Assert.Equal(hams.ToUpper(), new XmlINI().GetKey("HAMSMDB", ""));
            Assert.EndsWith(hams.ToUpper(), clFaceSystemInfo.pUpDBConnect);
            main.Close();
        }

        [Fact]
        public void DeviceIsAddedFromTheDevicePanel()
        {
            var main = newMain();
            // Earlier "Gate A" rows are removed, so the count of 1 below proves exactly one
            // insert.
            exec(false, "delete from DeployDevice where DeployDeviceName='Gate A'");
            var panel = openPanel(main, "tsb01");
            Assert.IsType<ucDeviceSetupBrilaLor>(panel);
            modal(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(panel, "pelvobexFunctionKey1"), "tsbAdd"), f =>
            {
                TestUtil.Field<TextBox>(f, "txt_name").Text = "Gate A";
                TestUtil.Field<TextBox>(f, "txt_ip").Text = "127.0.0.1";
                // The port is entered as text and expected back unchanged in IP_Port.
                TestUtil.Field<TextBox>(f, "txt_port").Text = "5201";
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(f, "pelvobexFunctionKey1"), "tsbConfrim");
                return true;
            });
            DataTable dt = query(false, "select * from DeployDevice where DeployDeviceName='Gate A'");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("BrilaLor", dt.Rows[0]["DeviceType_Id"]);
            Assert.Equal("5201", dt.Rows[0]["IP_Port"]);
            // The new device must show in the tree without the panel being reopened.
            Assert.Contains(TestUtil.Field<TreeView>(panel, "tvwFaceDevice").Nodes.Cast<TreeNode>(), n => n.Text == "Gate A");
            main.Close();
        }

        [Fact]
        public void ReaderParametersAndClockAreReadAndSetFromTheReaderPanel()
        {
            var main = newMain();
            string host = addHost(5100);
            addReader(5101, host);
            FKTerminal term = FKAttendDLL.Terminal("127.0.0.1", 5101);
            // The terminal is seeded before the panel reads it. Info[1] is expected to show as
            // num_DI_MANAGERS, and Info[3] = 2 as rb_language_2. The writes below map back the
            // same way: 7 becomes Info[1], and rb_language_0 becomes Info[3] = 0.
            term.Info[1] = 4;
            term.Info[3] = 2;
            var panel = openPanel(main, "tsb05");
            var tree = TestUtil.Field<TreeView>(panel, "tvFPReader");
            // The reader panel groups controllers under the node "DoorType1", keyed by host id.
            // Selecting the host picks the reader beneath it for tsbCust2.
            tree.SelectedNode = tree.Nodes["DoorType1"].Nodes[host];
            decimal managersRead = 0;
            bool chsRead = false;
            string clock = "";
            modal(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(panel, "pelvobexFunctionKey2"), "tsbCust2"), f =>
            {
                if (!(f is frmFaceReaderParamBrilaLor)) return false;
                var keys = TestUtil.Field<PelvobexFunctionKey>(f, "pelvobexFunctionKey1");
                // tsbCust1 reads the parameters from the terminal, and tsbCust2 writes the edited
                // values back.
                TestUtil.ClickKey(keys, "tsbCust1");
                managersRead = TestUtil.Field<NumericUpDown>(f, "num_DI_MANAGERS").Value;
                chsRead = TestUtil.Field<RadioButton>(f, "rb_language_2").Checked;

                TestUtil.Field<NumericUpDown>(f, "num_DI_MANAGERS").Value = 7;
                TestUtil.Field<RadioButton>(f, "rb_language_0").Checked = true;
                TestUtil.ClickKey(keys, "tsbCust2");

                // Only the date part of this picker and the time part of the next are expected to
                // count. The set clock should read "2020-05-06 08:30".
                TestUtil.Field<DateTimePicker>(f, "dt_adjust_date").Value = new DateTime(2020, 5, 6);
                TestUtil.Field<DateTimePicker>(f, "dt_adjust_time").Value = new DateTime(2020, 1, 1, 8, 30, 0);
                // pelvobexButton2 sets the clock and pelvobexButton1 reads it into lbl_devicetime.
                // They run in this order, so the label shows the clock just written.
                TestUtil.Field<Button>(f, "pelvobexButton2").PerformClick();
                TestUtil.Field<Button>(f, "pelvobexButton1").PerformClick();
                clock = TestUtil.Field<Label>(f, "lbl_devicetime").Text;
                f.Close();
                return true;
            });
            Assert.Equal(4m, managersRead);
            Assert.True(chsRead);
            Assert.StartsWith("2020-05-06 08:30", clock);
            Assert.Equal(7, term.Info[1]);
            Assert.Equal(0, term.Info[3]);
            // The terminal must be left enabled after the read and write.
            Assert.True(term.Enabled);
            main.Close();
        }

        [Fact]
        public void DeviceParametersAndClockGoThroughTheMainFormToTheTerminal()
        {
            var main = newMain();
            string id = addDevice(5202);
            FKTerminal term = FKAttendDLL.Terminal("127.0.0.1", 5202);
            // Info[8] is expected to appear as FaceDI_VERIFY_INTERVALS. The value 15 differs from
            // the default, so the read is visible.
            term.Info[8] = 15;
            var panel = openPanel(main, "tsb01");
            var tree = TestUtil.Field<TreeView>(panel, "tvwFaceDevice");
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => (string)n.Tag == id);
            // toolStripButton1 reads the terminal into the clFaceDeviceParameterBrilaLor object
            // that the property grid shows.
            modal(() => TestUtil.Field<ToolStripButton>(panel, "toolStripButton1").PerformClick());
            var param = (clFaceDeviceParameterBrilaLor)TestUtil.Field<PropertyGrid>(panel, "propertyGrid1").SelectedObject;
            Assert.Equal(15, param.FaceDI_VERIFY_INTERVALS);

            param.FaceDI_MANAGERS = 9;
            // toolStripButton2 writes the grid object to the terminal, where Info[1] becomes 9. It
            // also stores the same object as XML in the device row's EETimeZone column, which is
            // checked on the next line.
            modal(() => TestUtil.Field<ToolStripButton>(panel, "toolStripButton2").PerformClick());
            Assert.Equal(9, term.Info[1]);
            Assert.Contains("<FaceDI_MANAGERS>9</FaceDI_MANAGERS>", query(false, "select EETimeZone from DeployDevice where DeployDevice_Id='" + id + "'").Rows[0][0].ToString());

            // The terminal clock is set 400 days behind. toolStripButton4 reads it into
            // lbl_devicetime, so the label's date must be today minus 400 days.
            term.ClockOffset = TimeSpan.FromDays(-400);
            modal(() => TestUtil.Field<ToolStripButton>(panel, "toolStripButton4").PerformClick());
            Assert.StartsWith(DateTime.Now.AddDays(-400).ToString("yyyy-MM-dd"), TestUtil.Field<Label>(panel, "lbl_devicetime").Text);
            // toolStripButton5 sets the terminal clock to the PC clock. The offset must then fall
            // under one minute.
            modal(() => TestUtil.Field<ToolStripButton>(panel, "toolStripButton5").PerformClick());
            Assert.True(Math.Abs(term.ClockOffset.TotalMinutes) < 1);
            Assert.True(term.Enabled);
            main.Close();
        }

        [Fact]
        public void TerminalThatRefusesTheConnectionLeavesTheParametersAsTheyWere()
        {
            var main = newMain();
            string id = addDevice(5203);
            // With EEContinue at '99' instead of addDevice's '0', the read is expected to fail.
            exec(false, "update DeployDevice set EEContinue='99' where DeployDevice_Id='" + id + "'");
            FKAttendDLL.Terminal("127.0.0.1", 5203).Info[8] = 33;
            var panel = openPanel(main, "tsb01");
            var tree = TestUtil.Field<TreeView>(panel, "tvwFaceDevice");
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => (string)n.Tag == id);
            modal(() => TestUtil.Field<ToolStripButton>(panel, "toolStripButton1").PerformClick());
            var param = (clFaceDeviceParameterBrilaLor)TestUtil.Field<PropertyGrid>(panel, "propertyGrid1").SelectedObject;
            // The grid is expected to show 0, not the 33 the terminal holds, which proves nothing
            // was taken from the terminal.
            Assert.Equal(0, param.FaceDI_VERIFY_INTERVALS);
            main.Close();
        }

        [Fact]
        public void EmployeeIsLinkedToATerminalUser()
        {
            var main = newMain();
            // The employee gets a card but no link. Any row holding user 9301 is removed next, so
            // the save below creates the only link.
            addLinkedEmp("0000009301", "C9301", null);
            exec(true, "delete from FaceEY_feature where Face_UserId='9301'");
            var panel = openPanel(main, "tsb02");
            var grid = TestUtil.Field<DataGridView>(panel, "pelvobexDataGridView1");
            // The panel works on the employee in the current grid row, which is found by its
            // emp_id cell.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["emp_id"].Value.ToString() == "0000009301").Cells[1];
            TestUtil.Field<TextBox>(panel, "txt_Face_UserId").Text = "9301";
            TestUtil.Field<ComboBox>(panel, "comb_card_id").SelectedValue = "C9301";
            // rb3 is expected to store Face_VerifyMode "3", and ckUserType to store Face_UserType
            // "1".
            TestUtil.Field<RadioButton>(panel, "rb3").Checked = true;
            TestUtil.Field<CheckBox>(panel, "ckUserType").Checked = true;
            modal(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(panel, "pelvobexFunctionKey1"), "tsbSave"));
            DataTable dt = query(true, "select * from FaceEY_feature where Emp_Id='0000009301'");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("9301", dt.Rows[0]["Face_UserId"]);
            Assert.Equal("C9301", dt.Rows[0]["Card_Id"]);
            Assert.Equal("3", dt.Rows[0]["Face_VerifyMode"]);
            Assert.Equal("1", dt.Rows[0]["Face_UserType"]);
            main.Close();
        }

        private static void putSlot(int h, string userId, int backup, byte[] value)
        {
            // Every slot is written as a full 20080-byte buffer, with value at the start and zeros
            // after it. Received hex is therefore 40160 characters long, as checked for Face_FP0
            // below.
            byte[] buf = new byte[20080];
            value.CopyTo(buf, 0);
            // A result of 1 is taken as success from FK_PutEnrollData_StringID.
            Assert.Equal(1, FKAttendDLL.FK_PutEnrollData_StringID(h, userId, backup, 0, buf, 0));
        }

        [Fact]
        public void UsersAreReceivedWithTheirEnrolDataIntoFaceEY_feature()
        {
            var main = newMain();
            // A second device is added so that the receive must use the row picked below, not just
            // any device.
            addDevice(5203);
            string id = addDevice(5204);
            exec(true, "delete from FaceEY_feature where Face_UserId in ('9401','9402')");
            // Card rows for both users are removed. The receive is expected to create a Card_Emp
            // row for the card 778899 and for 9402, which has no card slot.
            exec(false, "delete from Card_Emp where Card_ID in ('778899','9402')");
            // The terminal is emptied and then filled through the FK calls directly. It gets slot
            // 0 (face data), slot 10 (password) and slot 11 (card) for 9401, and slot 12
            // (template) for 9402.
            FKAttendDLL.Terminal("127.0.0.1", 5204).Users.Clear();
            int h = FKAttendDLL.FK_ConnectNet(1, "127.0.0.1", 5204, 0, 0, 0, 1261);
            putSlot(h, "9401", 0, new byte[] { 0x11, 0x12 });
            putSlot(h, "9401", 10, BrilaLorUtil.getPWD("1234"));
            putSlot(h, "9401", 11, BrilaLorUtil.getCard("778899"));
            putSlot(h, "9402", 12, new byte[] { 0x55 });
            // FK_SaveEnrollData is called after the puts and before the disconnect.
            FKAttendDLL.FK_SaveEnrollData(h);
            FKAttendDLL.FK_DisConnect(h);

            var panel = openPanel(main, "tsb03");
            var grid = TestUtil.Field<DataGridView>(panel, "pelvobexDataGridView1");
            // the terminal is picked by a click on its row header
            TestUtil.ClickCell(grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["DeployDevice_Id"].Value.ToString() == id).HeaderCell);
            modal(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(panel, "pelvobexFunctionKey1"), "tsbCust1"));

            DataRow u1 = query(true, "select * from FaceEY_feature where Face_UserId='9401'").Rows[0];
            // The first slot-0 bytes 0x11 and 0x12 become the hex "1112". The 20080 buffer bytes
            // give 40160 hex characters.
            Assert.StartsWith("1112", u1["Face_FP0"].ToString());
            Assert.Equal(40160, u1["Face_FP0"].ToString().Length);
            Assert.Equal("778899", u1["Card_Id"]);
            Assert.Equal("1234", u1["Face_PinCode"]);
            // The received card must belong, in Card_Emp, to the same employee as the new link
            // row.
            Assert.Equal(u1["Emp_Id"].ToString(), query(false, "select Emp_Id from Card_Emp where Card_ID='778899'").Rows[0][0].ToString());
            DataRow u2 = query(true, "select * from FaceEY_feature where Face_UserId='9402'").Rows[0];
            Assert.StartsWith("55", u2["templateData"].ToString());
            // 9402 sent no card slot, so its user id is expected to serve as its card number.
            Assert.Equal("9402", u2["Card_Id"]);
            // the readers' grid, made when its tab is first shown, keeps only the name column
            TestUtil.Field<TabControl>(panel, "pelvobexTabControl1").SelectedIndex = 1;
            Application.DoEvents();
            Assert.Equal(new[] { "FaceReader_Name" }, TestUtil.Field<DataGridView>(panel, "pelvobexDataGridView2").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
            main.Close();
        }

        [Fact]
        public void AccessRightsAreSavedAndTheTerminalGetsOnlyTheAllowedUsers()
        {
            var main = newMain();
            string id = addDevice(5205);
            addLinkedEmp("0000009501", "123456", "9501");
            addLinkedEmp("0000009502", "654321", "9502");
            // Device rights are keyed "D" plus the device id in Face_User. Reader rights use the
            // bare id, as the next test checks.
            exec(true, "delete from Face_User where FaceReader_Pkey='D" + id + "'");
            FKTerminal term = FKAttendDLL.Terminal("127.0.0.1", 5205);
            term.Users.Clear();
            int h = FKAttendDLL.FK_ConnectNet(1, "127.0.0.1", 5205, 0, 0, 0, 1261);
            // Before the upload the terminal holds only 9502, with a PIN. After tsbCust3 it must
            // hold only 9501, so users without the right are removed and allowed users are sent.
            putSlot(h, "9502", 10, BrilaLorUtil.getPWD("1"));
            FKAttendDLL.FK_SaveEnrollData(h);
            FKAttendDLL.FK_DisConnect(h);

            var panel = openPanel(main, "tsb04");
            var lsb = TestUtil.Field<ListBox>(panel, "lsbDevice");
            lsb.SelectedIndex = lsb.Items.IndexOf("Dev5205");
            DataTable users = (DataTable)TestUtil.Field<DataGridView>(panel, "dgvUsers").DataSource;
            // Only 9501 gets the right. The saved Face_User rows must then hold just that
            // employee.
            foreach (DataRow dr in users.Rows)
                dr["Auth"] = dr["Face_UserId"].ToString() == "9501";
            var keys = TestUtil.Field<PelvobexFunctionKey>(panel, "pelvobexFunctionKey1");
            modal(() => TestUtil.ClickKey(keys, "tsbSave"));
            DataTable rights = query(true, "select Emp_Id from Face_User where FaceReader_Pkey='D" + id + "'");
            Assert.Equal(new[] { "0000009501" }, rights.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());

            // tsbCust3 sends the rights of the selected device to its terminal.
            modal(() => TestUtil.ClickKey(keys, "tsbCust3"));
            Assert.False(term.Users.ContainsKey("9502"));
            FKUser u = term.Users["9501"];
            // The uploaded user is expected to carry slots 0, 10, 11 and 12, built from
            // addLinkedEmp's Face_FP0, PIN, card and templateData, in that key order.
            Assert.Equal(new[] { 0, 10, 11, 12 }, u.Enrolls.Keys.ToArray());
            Assert.Equal("User9501", u.Name);
            Assert.Equal(new byte[] { 1, 2 }, u.Photo);
            Assert.True(term.Enabled);
            main.Close();
        }

        [Fact]
        public void DeviceAndReaderWithTheSameNumberKeepSeparateRights()
        {
            var main = newMain();
            string id = addDevice(5209);
            // Device 5209 and reader 5209 both get the id "0000005209". Their rights must still
            // stay apart.
            Assert.Equal(id, addReader(5209, addHost(5210)));
            addLinkedEmp("0000009701", "C9701", "9701");
            addLinkedEmp("0000009702", "C9702", "9702");
            var panel = openPanel(main, "tsb04");
            var lsb = TestUtil.Field<ListBox>(panel, "lsbDevice");
            var grid = TestUtil.Field<DataGridView>(panel, "dgvUsers");
            // This selects a list entry and returns the terminal user ids that the refreshed grid
            // marks with Auth.
            Func<string, string[]> select = name =>
            {
                lsb.SelectedIndex = lsb.Items.IndexOf(name);
                return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Where(r => (bool)r["Auth"]).Select(r => r["Face_UserId"].ToString()).ToArray();
            };
            // The device grants 9701 and the reader grants 9702, each saved on its own. Afterwards
            // each entry must show only its own grant.
            foreach (string[] grant in new[] { new[] { "Dev5209", "9701" }, new[] { "Rdr5209", "9702" } })
            {
                select(grant[0]);
                foreach (DataRow dr in ((DataTable)grid.DataSource).Rows)
                    dr["Auth"] = dr["Face_UserId"].ToString() == grant[1];
                modal(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(panel, "pelvobexFunctionKey1"), "tsbSave"));
            }
            Assert.Equal(new[] { "9701" }, select("Dev5209"));
            Assert.Equal(new[] { "9702" }, select("Rdr5209"));
            // the reader panel and the download form read the reader's rights under its own key
            Assert.Equal(new[] { "0000009702" }, query(true, "select Emp_Id from Face_User where FaceReader_Pkey='" + id + "'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            main.Close();
        }

        [Fact]
        public void ReaderIsAddedUnderItsControllerAndGetsItsUsersFromTheDownloadForm()
        {
            var main = newMain();
            string host = addHost(5206);
            // Readers left on port 5207 from an earlier run are removed, so Rows[0] below is the
            // one just added.
            exec(true, "delete from FaceReader where FaceReader_Port='5207'");
            var panel = openPanel(main, "tsb05");
            var tree = TestUtil.Field<TreeView>(panel, "tvFPReader");
            tree.SelectedNode = tree.Nodes["DoorType1"].Nodes[host];
            var readerKeys = TestUtil.Field<PelvobexFunctionKey>(panel, "pelvobexFunctionKey2");
            modal(() => TestUtil.ClickKey(readerKeys, "tsbAdd"), f =>
            {
                TestUtil.Field<TextBox>(f, "txt_name").Text = "Door R";
                TestUtil.Field<TextBox>(f, "txt_ip").Text = "127.0.0.1";
                TestUtil.Field<TextBox>(f, "txt_port").Text = "5207";
                // The password is entered here and must survive the unchanged edit below as "7".
                TestUtil.Field<TextBox>(f, "txt_pass").Text = "7";
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(f, "pelvobexFunctionKey1"), "tsbConfrim");
                return true;
            });
            DataRow reader = query(true, "select * from FaceReader where FaceReader_Port='5207'").Rows[0];
            Assert.Equal("BrilaLor", reader["ReaderType_Id"]);
            Assert.Equal(host, reader["DeployDevice_ID"]);
            string pkey = reader["FaceReader_Pkey"].ToString();

            // editing the reader keeps its password
            modal(() => TestUtil.ClickKey(readerKeys, "tsbEdit"), f =>
            {
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(f, "pelvobexFunctionKey1"), "tsbConfrim");
                return true;
            });
            Assert.Equal("7", query(true, "select FaceReader_UserPass from FaceReader where FaceReader_Pkey='" + pkey + "'").Rows[0][0]);

            FKTerminal term = FKAttendDLL.Terminal("127.0.0.1", 5207);
            // The terminal's password is set to the one the reader row holds, so the download can
            // connect.
            term.Password = 7;
            term.Users.Clear();
            addLinkedEmp("0000009601", "111", "9601");
            // The right is written straight into Face_User under the reader's own key, which the
            // download form reads.
            exec(true, "insert into Face_User (FaceReader_Pkey,Emp_Id) values ('" + pkey + "','0000009601')");
            modal(() => TestUtil.ClickKey(readerKeys, "tsbCust1"), f =>
            {
                if (!(f is frmFaceReaderDLBrilaLor)) return false;
                var clb = TestUtil.Field<CheckedListBox>(f, "clbReader");
                // The reader is found by the start of its list text, which begins with its name.
                clb.SetItemChecked(clb.Items.Cast<string>().ToList().FindIndex(t => t.StartsWith("Door R")), true);
                // tsbCust1 on the download form sends the users of the checked readers. 9601 must
                // then be on the terminal.
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(f, "pelvobexFunctionKey1"), "tsbCust1");
                f.Close();
                return true;
            });
            Assert.True(term.Users.ContainsKey("9601"));
            main.Close();
        }

        [Fact]
        public void AutoStartMonitorsTheTerminalsAndListsTheirNewRecords()
        {
            // A first form is built and closed so that the link keys and connection strings exist
            // before exec seeds rows.
            newMain().Close();
            string id = addDevice(5208);
            addLinkedEmp("0000009801", "C9801", "9801");
            FKTerminal term = FKAttendDLL.Terminal("127.0.0.1", 5208);
            term.Logs.Clear();
            // This unread log for 9801 should come back as one event with card C9801 and time
            // 08:01:02.
            term.Logs.Add(new FKLog { UserId = "9801", Verify = 1, InOut = 0, Time = new DateTime(2026, 3, 4, 8, 1, 2) });
            // a reader with the device's number, on its own terminal
            exec(true, "delete from FaceReader where FaceReader_Pkey='" + id + "'");
            exec(true, "insert into FaceReader (FaceReader_Pkey,FaceReader_IP,FaceReader_Name,FaceReader_No,FaceReader_Port,DeployDevice_ID,ReaderType_Id,FaceReader_UserPass,FaceReader_License) " +
                "values ('" + id + "','127.0.0.1','Rdr5211',1,'5211','" + addHost(5212) + "','BrilaLor','0','1261')");
            FKTerminal reader = FKAttendDLL.Terminal("127.0.0.1", 5211);
            reader.Logs.Clear();
            reader.Logs.Add(new FKLog { UserId = "9801", Verify = 1, InOut = 0, Time = new DateTime(2026, 3, 4, 9, 0, 0) });

            // "AUTO" makes the form start monitoring on its own.
            var main = newMain("AUTO");
            DataTable events = null;
            // The loop polls up to 100 times, 50 ms apart (about 5 s), pumping messages. It waits
            // until the monitor panel is shown and its sReceiveJob is "Y", then reads dtEvent.
            for (int i = 0; i < 100 && events == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
                var monitor = TestUtil.Field<Control>(main, "ucControl") as ucFaceMonitorBrilaLor;
                if (monitor != null && monitor.sReceiveJob == "Y") events = TestUtil.Field<DataTable>(monitor, "dtEvent");
            }
            DataRow ev = events.Rows.Cast<DataRow>().Single(r => r["Deploydevice_id"].ToString() == id);
            Assert.Equal("9801", ev["Face_userid"]);
            Assert.Equal("C9801", ev["EventCard"]);
            Assert.Equal("08:01:02", ev["EventTime"]);
            // The log on the terminal must be marked as read once it has been received.
            Assert.True(term.Logs[0].Read);
            DataRow saved = query(false, "select * from PubEvent where ReaderNo='" + id + "'").Rows.Cast<DataRow>().Single();
            Assert.Equal("C9801", saved["EventCard"]);
            // The stored date uses the yyyy/MM/dd form: 4 March 2026 becomes "2026/03/04".
            Assert.Equal("2026/03/04", saved["EventDate"]);
            Assert.Equal("08:01:02", saved["EventTime"]);
            Assert.Equal("09:00:00", query(false, "select * from PubEvent where ReaderNo='R" + id + "'").Rows.Cast<DataRow>().Single()["EventTime"]);
            // receiving blocks the switch to another panel
            modal(() => TestUtil.Field<ToolStripButton>(main, "tsb01").PerformClick());
            Assert.IsType<ucFaceMonitorBrilaLor>(TestUtil.Field<Control>(main, "ucControl"));
            main.Close();
        }

        [Fact]
        public void ScheduleIsSaved()
        {
            var main = newMain();
            // The table is emptied, so the two new schedules get ids "0000000001" and
            // "0000000002".
            exec(true, "delete from ScheduleAuto");
            modal(() => TestUtil.Field<ToolStripButton>(main, "toolStripButton4").PerformClick(), f =>
            {
                if (!(f is frmSchedSetupEY)) return false;
                // The checkboxes map to the week columns by index: ckWeek[0] is W1, ckWeek[6] is
                // W7, ckWeek[2] is W3 and ckWeek[4] is W5.
                var days = TestUtil.Field<PelvobexCheckBox[]>(f, "ckWeek");
                days[0].Checked = true;
                days[6].Checked = true;
                TestUtil.Field<DateTimePicker>(f, "dt_starttime").Value = new DateTime(2026, 1, 1, 6, 30, 0);
                var keys = TestUtil.Field<PelvobexFunctionKey>(f, "pelvobexFunctionKey1");
                TestUtil.ClickKey(keys, "tsbSave");
                // Add starts a second schedule; the first stays as saved
                TestUtil.ClickKey(keys, "tsbAdd");
                days[2].Checked = true;
                TestUtil.Field<DateTimePicker>(f, "dt_starttime").Value = new DateTime(2026, 1, 1, 18, 0, 0);
                TestUtil.ClickKey(keys, "tsbSave");
                // the saved schedule stays shown, and the next Save changes it alone
                days[4].Checked = true;
                TestUtil.ClickKey(keys, "tsbSave");
                f.Close();
                return true;
            });
            DataTable rows = query(true, "select * from ScheduleAuto order by ScheduleAuto_Id");
            Assert.Equal(2, rows.Rows.Count);
            DataRow row = rows.Rows[0];
            Assert.Equal("0000000001", row["ScheduleAuto_Id"]);
            Assert.Equal("06:30", row["AutoStartTime"]);
            Assert.Equal("1", row["W1"]);
            Assert.Equal("0", row["W2"]);
            Assert.Equal("1", row["W7"]);
            row = rows.Rows[1];
            Assert.Equal("0000000002", row["ScheduleAuto_Id"]);
            Assert.Equal("18:00", row["AutoStartTime"]);
            Assert.Equal("0", row["W1"]);
            Assert.Equal("1", row["W3"]);
            Assert.Equal("1", row["W5"]);
            main.Close();
        }

        [Fact]
        public void LanguageSwitchRebuildsTheOpenPanel()
        {
            var main = newMain();
            // The language is kept here and restored after the switch, so later tests run in the
            // same language.
            string lang = clHQMSInfo.strHQMSLang;
            var panel = openPanel(main, "tsb04");
            // toolStripButton2 switches the language. The open auth panel must be replaced by a
            // new instance of the same type, placed back in pnlControl.
            modal(() => TestUtil.Field<ToolStripButton>(main, "toolStripButton2").PerformClick());
            clHQMSInfo.strHQMSLang = lang;
            var now = TestUtil.Field<Control>(main, "ucControl");
            Assert.IsType<ucAuthSetupBrilaLor>(now);
            Assert.NotSame(panel, now);
            Assert.Same(TestUtil.Field<Panel>(main, "pnlControl"), now.Parent);
            main.Close();
        }

        [Theory]
        [InlineData(16)]
        [InlineData(0)]
        public void CardAndPasswordComeBackAsUploadedAndDeleteClearsEverySlot(int stringIdSupport)
        {
            // Each case uses its own port, 5316 or 5300. The terminal is set with StringIdSupport
            // 16 or 0 before the round trip.
            int port = 5300 + stringIdSupport;
            FKTerminal term = FKAttendDLL.Terminal("127.0.0.1", port);
            term.StringIdSupport = stringIdSupport;
            term.Users.Clear();
            var sdk = new clBrilaLor();
            int h = 0;
            Assert.True(sdk.ConnectDevice("127.0.0.1", port.ToString(), 1, 0, 1261, 0, ref h));
            var up = new clFaceUserInfo { strTorvinixUserID = "77", lVerifyMode = 0, lUserType = 1, strCardNo = "3000000001", strTorvinixPincode = "2468",
                strFaceEY_FP0 = "0A0B", strFaceEY_FP1 = "", strBase64Feature = "0C", strBase64PhotoData = "", strUserName = "" };
            var control = new BrilaLorUserControl();
            // insertUserIntoDevice is expected to store card 3000000001 in slot 11 with the
            // privilege taken from lUserType 1.
            Assert.True(control.insertUserIntoDevice(h, "", up));
            Assert.Equal(1, term.Users["77"].Enrolls[11].Privilege);

            clFaceUserInfo back = null;
            // The callback captures the user that GetSingleUserFromDevice reads back. It returns
            // an empty string.
            control.d_CallBack_UpdateGetAll += (id, u, n) => { back = u; return ""; };
            control.GetSingleUserFromDevice(h, "", "77", 1);
            Assert.Equal("3000000001", back.strCardNo);
            Assert.Equal("2468", back.strTorvinixPincode);
            // FP0 is compared by its start only, because the read-back data is padded after
            // "0A0B".
            Assert.StartsWith("0A0B", back.strFaceEY_FP0);

            // After the delete no user is left on the terminal, which shows that every slot of
            // user 77 was cleared.
            Assert.True(control.deleteUserFromDevice(h, "", "77"));
            Assert.Empty(term.Users);
            Assert.True(term.Enabled);
            sdk.DisConnectDevice(h);
        }
    }
}
