/*
 * Drives frmMain and its panels end to end against temporary copies of the program's databases and
 * against terminals kept in FaceServerSdkStandIn.Terminals, keyed by serial number. The
 * constructor saves the FACELINK and HAMSMDB keys, points HAMSMDB at a copy of HAMS.mdb, backs up
 * HFACE.mdb, and then builds and shows the main window. Dispose undoes each of those steps. Each
 * test opens a panel with a toolbar button and presses its function keys through reflection
 * helpers. Modal windows are answered by a timer-driven loop, and the test then checks rows in the
 * Face and Up databases or the terminal's users, parameters and clock. Seed sends SQL to the Face
 * connection when it carries an "F:" prefix and to the Up connection otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CFaceServerSdkLib;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;
using TalriTix;
using Xunit;

namespace HAMSFace.Tests
{
    /// <summary>
    /// The default brand (no marker file): frmMain as Program.cs creates it, its panels, the Jet
    /// stand-in on copies of the built databases, and the face-server stand-in's terminals.
    /// </summary>
    public class DefaultRouteTests : IDisposable
    {
        /// <summary>
        /// The program folder: HFACE.mdb is overwritten here on Dispose, and HAMS.mdb is copied
        /// from here.
        /// </summary>
        private readonly string _base = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder with a fresh
        /// GUID, and no test sees another test's copies. Dispose deletes the folder recursively.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "hamsface-default-" + Guid.NewGuid().ToString("N"));
        private readonly CDBHelper _db = new CDBHelper();
        private readonly XmlINI _ini = new XmlINI();
        /// <summary>
        /// These hold the INI values read before the constructor overwrites them, so Dispose can
        /// write them back.
        /// </summary>
        private readonly string _hamsmdb, _facelink;
        private readonly frmMain _main;

        public DefaultRouteTests()
        {
            TestUtil.InitProgram();
            Directory.CreateDirectory(_dir);
            // frmMain opens HFACE.mdb beside the program; it is restored afterwards.
            File.Copy(Path.Combine(_base, "HFACE.mdb"), Path.Combine(_dir, "HFACE.orig"));
            // Only the copy is written to, because HAMSMDB is pointed at it two lines below.
            File.Copy(Path.Combine(_base, "HAMS.mdb"), Path.Combine(_dir, "HAMS.mdb"));
            // Both keys are read before the SaveKey calls replace them. Reversing the order would
            // make Dispose restore the test values instead of the user's.
            _hamsmdb = _ini.GetKey("HAMSMDB", "");
            _facelink = _ini.GetKey("FACELINK", "");
            // "HAMS" makes frmMain start on the linked route. The last test blanks this key to see
            // the route that asks for the system instead.
            _ini.SaveKey("FACELINK", "HAMS");
            _ini.SaveKey("HAMSMDB", Path.Combine(_dir, "HAMS.mdb"));
            // Terminals is static and shared by every test. Clearing it means a test sees only the
            // terminals it registers through Terminal().
            FaceServerSdkStandIn.Terminals.Clear();

            // The form is created only after the INI keys and database copies are in place,
            // because it reads them as it starts.
            _main = new HAMSFace.frmMain();
            _main.Show();
            // DoEvents lets Show's queued messages run before any test clicks a button.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The form is disposed first. Then the INI keys are written back, HFACE.mdb is
            // overwritten from the backup (overwrite true), and the folder holding the HAMS copy
            // is removed.
            _main.Dispose();
            _ini.SaveKey("FACELINK", _facelink);
            _ini.SaveKey("HAMSMDB", _hamsmdb);
            File.Copy(Path.Combine(_dir, "HFACE.orig"), Path.Combine(_base, "HFACE.mdb"), true);
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// These are properties, not cached strings, so each use reads the connection string the
        /// program holds at that moment.
        /// </summary>
        private string Face { get { return clFaceSystemInfo.pFaceDBConnect; } }
        private string Up { get { return clFaceSystemInfo.pUpDBConnect; } }

        /// <summary>Clicks a toolbar button of frmMain and gives the panel it opened.</summary>
        private T Open<T>(string button) where T : Control
        {
            // The panel is taken from frmMain's ucControl field after the click. T must match the
            // panel that the button opens, or the cast throws InvalidCastException.
            TestUtil.Field<ToolStripButton>(_main, button).PerformClick();
            Application.DoEvents();
            return (T)TestUtil.Field<Control>(_main, "ucControl");
        }

        /// <summary>Pumps the message loop (the terminal's answers) until done() or 20 s.</summary>
        private static void PumpUntil(Func<bool> done)
        {
            // The deadline is 20 s from now. The loop gives up silently when it passes, and the
            // caller's asserts then report what never arrived.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                // The 20 ms sleep keeps the loop from spinning while the terminal's answers arrive
                // through the message queue.
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs action; every modal window it opens (MessageBox, dialog) is handed once to answer,
        /// which fills and closes it. Gives the texts of the message boxes that were answered; an
        /// error in answer closes the window and fails the test.
        /// </summary>
        private static List<string> Modal(Action action, Action<Form> answer)
        {
            // Forms already handed to answer go into this set. A window that stays open over
            // several ticks is then answered only once.
            var seen = new HashSet<Form>();
            var texts = new List<string>();
            Exception error = null;
            // This is a Windows Forms timer, so Tick runs on the UI thread and fires even while
            // action is blocked inside a modal window's own message loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form top = null;
                // Each Tick keeps the last unanswered modal form in OpenForms, which is the one
                // opened most recently. One window is answered per tick.
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && !seen.Contains(f)) top = f;
                if (top == null) return;
                seen.Add(top);
                // Only forms that have a private msgbox_text field contribute text. GetField
                // returns null for the others, and they are skipped.
                var text = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null) texts.Add((string)text.GetValue(top));
                // A failure in answer is stored and the window is closed, so that action can
                // return. The error is thrown after the timer stops, wrapped with the form's type
                // name.
                try { answer(top); } catch (Exception ex) { error = new Exception("in " + top.GetType().Name, ex); top.Close(); }
            };
            timer.Start();
            // The finally stops and disposes the timer even when action throws, so no stray Tick
            // can answer a later test's windows.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            if (error != null) throw error;
            return texts;
        }

        /// <summary>Answers a MessageBox with Yes (OK), and leaves other forms to fill.</summary>
        private static void Yes(Form f, Action<Form> fill = null)
        {
            // Setting DialogResult on a modal form closes it. Yes also closes a box that only has
            // OK. Other forms go to fill, and without fill they are left open.
            if (f.GetType().Name == "MessageBoxForm") { f.DialogResult = DialogResult.Yes; return; }
            if (fill != null) fill(f);
        }

        /// <summary>Types a path into a file dialog and presses its Open/Save button.</summary>
        private static void ChooseFile(FileDialog dialog, string path)
        {
            // The file name box and the Open/Save button are private fields of FileDialog. If one
            // is missing, GetField gives null and GetValue throws, which Modal reports as a
            // failure in that dialog.
            Func<string, object> field = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            ((ComboBox)field("fileNameComboBox")).Text = path;
            ((Button)field("openSaveButton")).PerformClick();
        }

        private static string Msg(string key)
        {
            // Message texts are looked up in the current UI culture, so asserts compare with
            // exactly what the message box showed.
            return clHQMSInfo.rmGlobalString.GetString(key, clHQMSInfo.CurrentUICulture);
        }

        private static void Set(object owner, string field, string text)
        {
            TestUtil.Field<Control>(owner, field).Text = text;
        }

        private static void Confirm(object form)
        {
            // Presses tsbConfrim on the dialog's pelvobexFunctionKey1 strip, the same key the
            // dialogs' own confirm uses.
            TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(form, "pelvobexFunctionKey1"), "tsbConfrim");
        }

        private static FaceServerSdkStandIn.Terminal Terminal(string sn, params int[] userIds)
        {
            // A terminal with the same serial replaces an earlier one. For example,
            // Terminal("SN100", 7, 9) gives users 7 and 9 named u7 and u9, photos PHOTO7 and
            // PHOTO9, and features of sixty 'F' characters followed by the id.
            var t = new FaceServerSdkStandIn.Terminal(sn);
            foreach (int id in userIds)
                t.Users[id] = new FaceServerSdkStandIn.User { UserId = id, UserName = "u" + id, VerifyMode = 5, Base64Photo = "PHOTO" + id, Base64Feature = new string('F', 60) + id };
            FaceServerSdkStandIn.Terminals[sn] = t;
            return t;
        }

        private void AddTerminalRow(string id, string sn)
        {
            // The serial is stored in the BaudRate column, and the device type is HTA-HFCM, as the
            // terminal-setup test shows the panel itself does. The row is named "T" plus the id.
            _db.ExecuteNonQuery(Up, CommandType.Text, "insert into DeployDevice (DeployDevice_Id, Dep_DeployDevice_Id, IsDelete, DeviceType_Id, DeployDeviceName, BaudRate, IsDefault) values ('" + id + "', '', '1', 'HTA-HFCM', 'T" + id + "', '" + sn + "', '0')");
        }

        [Fact]
        public void FaceReceiveTakesAllUsersAndTheirFeaturesFromTheTerminal()
        {
            // Only user 7 keeps a feature, so the wait condition below (one row whose feature
            // begins with FFFF) is met once user 7 is stored.
            Terminal("SN100", 7, 9).Users[9].Base64Feature = "";
            AddTerminalRow("0000000001", "SN100");
            // User 9 is known already and has no face on the terminal: only the list updates it.
            Seed("F:insert into emp_facefeature (Emp_Id, FaceReader_Pkey, Face_UserId, Face_PhotoData) values ('0000000005', '0000000001', '9', 'OLD')");
            var uc = Open<ucFaceReceive>("tsb03");
            TestUtil.Field<PelvobexRadioButton>(uc, "rbDeviceAll").Checked = true;

            TestUtil.AutoClose(() =>
            {
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(uc, "pelvobexFunctionKey1"), "tsbCust1");
                // The count is compared as text because ExecuteScalar returns an object whose
                // numeric type depends on the provider.
                PumpUntil(() => _db.ExecuteScalar(Face, CommandType.Text, "select count(*) from emp_facefeature where Face_Feature like 'FFFF%'").ToString() == "1");
            });

            DataTable dt = _db.ExecuteQuery(Face, CommandType.Text, "select * from emp_facefeature order by Face_UserId");
            // There are two rows, not three: user 9's seeded row is updated in place, with its
            // photo going from OLD to PHOTO9.
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("7", dt.Rows[0]["Face_UserId"]);
            Assert.Equal("PHOTO7", dt.Rows[0]["Face_PhotoData"]);
            Assert.Equal(new string('F', 60) + "7", dt.Rows[0]["Face_Feature"]);
            Assert.Equal("PHOTO9", dt.Rows[1]["Face_PhotoData"]);
            // The reader key of a new row is the DeployDevice_Id given to AddTerminalRow.
            Assert.Equal("0000000001", dt.Rows[0]["FaceReader_Pkey"]);
        }

        private static Control Box(Control owner, string name)
        {
            // Find searches nested children too. A missing name gives an empty array, and [0] then
            // throws.
            return owner.Controls.Find(name, true)[0];
        }

        private void Seed(params string[] sqls)
        {
            // For example, "F:delete from x" runs "delete from x" on the Face connection, while a
            // string without the prefix runs unchanged on Up.
            foreach (string sql in sqls) _db.ExecuteNonQuery(sql.StartsWith("F:") ? Face : Up, CommandType.Text, sql.StartsWith("F:") ? sql.Substring(2) : sql);
        }

        private void SeedEmployees()
        {
            // Department D1 has Amy (number 101, card C1) and Bob (102, card C2). Later tests use
            // the employee numbers as face IDs.
            Seed("insert into Dept (code, name, parentCode, IsDelete) values ('D1', 'Sales', '', '1')",
                "insert into Emp (Emp_Id, Dep_Id, Emp_No, Emp_CName, IsDelete) values ('0000000001', 'D1', '101', 'Amy', '1')",
                "insert into Emp (Emp_Id, Dep_Id, Emp_No, Emp_CName, IsDelete) values ('0000000002', 'D1', '102', 'Bob', '1')",
                "insert into Card_Emp (Card_ID, Emp_Id, IsDelete) values ('C1', '0000000001', '1')",
                "insert into Card_Emp (Card_ID, Emp_Id, IsDelete) values ('C2', '0000000002', '1')");
        }

        [Fact]
        public void TerminalSetupAddsATerminalReadsAndSetsItsParametersAndClock()
        {
            var t = Terminal("SN200");
            t.Params["Language"] = new[] { 2 };
            // RecogThreshold holds three values. The panel shows the third as
            // txt_Verify_preventthreshold and writes the first from txt_Verify_threshold.
            t.Params["RecogThreshold"] = new[] { 70, 75, 80 };
            // The terminal's clock runs one day behind, so a read shows yesterday's date and a set
            // must bring the offset back near zero.
            t.ClockOffset = TimeSpan.FromDays(-1);
            var uc = Open<ucDeviceSetup>("tsb01");
            Modal(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(uc, "pelvobexFunctionKey1"), "tsbAdd"), f => Yes(f, d =>
            {
                Set(d, "txt_id", "1"); Set(d, "txt_name", "Gate"); Set(d, "txt_ip", "127.0.0.1"); Set(d, "txt_port", "30001"); Set(d, "txt_SN", "SN200");
                Confirm(d);
            }));
            // The added terminal is found by its serial in BaudRate and gets the HTA-HFCM type.
            Assert.Equal("HTA-HFCM", _db.ExecuteScalar(Up, CommandType.Text, "select DeviceType_Id from DeployDevice where BaudRate='SN200'"));
            var tree = TestUtil.Field<TreeView>(uc, "tvwFaceDevice");
            tree.SelectedNode = tree.Nodes[0];
            var param = TestUtil.Field<Control>(uc, "ucFaceParameter1");

            // toolStripButton1 reads parameters from the terminal. ShowTimeMode is not set on the
            // terminal and shows 0.
            TestUtil.Field<ToolStripButton>(uc, "toolStripButton1").PerformClick();
            Assert.Equal("2", Box(param, "txt_Language").Text);
            Assert.Equal("80", Box(param, "txt_Verify_preventthreshold").Text);
            Assert.Equal("0", Box(param, "txt_ShowTimeMode").Text);

            Box(param, "txt_Verify_threshold").Text = "90";
            // toolStripButton2 sends to the terminal. Only the first threshold changes, from [70,
            // 75, 80] to [90, 75, 80].
            TestUtil.Field<ToolStripButton>(uc, "toolStripButton2").PerformClick();
            Assert.Equal(new[] { 90, 75, 80 }, t.Params["RecogThreshold"]);
            // toolStripButton3 saves to the database. The parameters are stored as XML in
            // DeployDevice.EETimeZone, and exactly one message box (save OK) appears.
            var texts = Modal(() => TestUtil.Field<ToolStripButton>(uc, "toolStripButton3").PerformClick(), f => Yes(f));
            Assert.Equal(new[] { Msg("msg_saveok") }, texts);
            Assert.Contains("<Verify_threshold>90</Verify_threshold>", _db.ExecuteScalar(Up, CommandType.Text, "select EETimeZone from DeployDevice where BaudRate='SN200'").ToString());

            TestUtil.Field<Button>(param, "btnReadTime").PerformClick();
            // The device time arrives through the message loop, so the test waits until the box
            // has text.
            PumpUntil(() => Box(param, "txt_devicetime").Text.Length > 0);
            Assert.StartsWith(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), Box(param, "txt_devicetime").Text);
            TestUtil.Field<Button>(param, "btnSetTime").PerformClick();
            // Setting the time brings the terminal's offset back within one minute.
            Assert.True(Math.Abs(t.ClockOffset.TotalMinutes) < 1);
        }

        [Fact]
        public void EmployeeSetupLinksAFaceIdAndExportsAndImportsTheList()
        {
            SeedEmployees();
            var uc = Open<ucEmpSetup>("tsb02");
            var keys = TestUtil.Field<PelvobexFunctionKey>(uc, "pelvobexFunctionKey1");
            // tsbCust1, the user-type box and radio button rb5 set up the link, and tsbSave writes
            // it for the employee in the grid, Amy here.
            TestUtil.ClickKey(keys, "tsbCust1");
            TestUtil.Field<CheckBox>(uc, "ckUserType").Checked = true;
            TestUtil.Field<RadioButton>(uc, "rb5").Checked = true;
            TestUtil.ClickKey(keys, "tsbSave");

            DataTable dt = _db.ExecuteQuery(Face, CommandType.Text, "select * from emp_facefeature");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("0000000001", dt.Rows[0]["Emp_Id"]);
            Assert.Equal("C1", dt.Rows[0]["Card_Id"]);
            // Amy's employee number 101 becomes her face ID, and her card C1 is taken from
            // Card_Emp.
            Assert.Equal("101", dt.Rows[0]["Face_UserId"]);
            Assert.Equal("1", dt.Rows[0]["Face_UserType"]);
            Assert.Equal("5", dt.Rows[0]["Face_VerifyMode"]);

            string export = Path.Combine(_dir, "export.txt");
            // The file dialogs open in _dir: Mono's would open the last folder it used, which may be gone.
            TestUtil.Field<SaveFileDialog>(uc, "saveEmps").InitialDirectory = _dir;
            TestUtil.Field<OpenFileDialog>(uc, "importEmps").InitialDirectory = _dir;
            Modal(() => TestUtil.ClickKey(keys, "tsbCust3"), f => Yes(f, d => ChooseFile(TestUtil.Field<SaveFileDialog>(uc, "saveEmps"), export)));
            string[] lines = File.ReadAllLines(export);
            // Export lines are number, card and face ID. Bob has no link yet, so his line is
            // "102,,".
            Assert.Contains("101,C1,101", lines);
            Assert.Contains("102,,", lines);

            string import = Path.Combine(_dir, "import.txt");
            // The header line is skipped. Bob gets face ID 202, and his card C2 is filled from
            // Card_Emp even though the file leaves it blank.
            File.WriteAllText(import, "EmpNo,CardNo,FaceID\r\n102,,202\r\n");
            Modal(() => TestUtil.ClickKey(keys, "tsbCust4"), f => Yes(f, d => ChooseFile(TestUtil.Field<OpenFileDialog>(uc, "importEmps"), import)));
            dt = _db.ExecuteQuery(Face, CommandType.Text, "select * from emp_facefeature where Face_UserId='202'");
            Assert.Equal("0000000002", dt.Rows[0]["Emp_Id"]);
            Assert.Equal("C2", dt.Rows[0]["Card_Id"]);

            // A first line that repeats a value (number = face ID) is skipped like a header.
            File.WriteAllText(import, "101,,101\r\n102,,203\r\n");
            // Only one message box, job OK, appears for the whole import.
            Assert.Equal(new[] { Msg("msg_jobOK") }, Modal(() => TestUtil.ClickKey(keys, "tsbCust4"), f => Yes(f, d => ChooseFile(TestUtil.Field<OpenFileDialog>(uc, "importEmps"), import))));
            Assert.Equal("0000000002", _db.ExecuteScalar(Face, CommandType.Text, "select Emp_Id from emp_facefeature where Face_UserId='203'"));
        }

        [Fact]
        public void EmployeeSetupSortsByTheNameHeaderBoundInAnotherCase()
        {
            SeedEmployees();
            Seed("insert into Emp (Emp_Id, Dep_Id, Emp_No, Emp_CName, IsDelete) values ('0000000003', 'D1', '103', 'Al', '1')");
            var grid = TestUtil.Field<DataGridView>(Open<ucEmpSetup>("tsb02"), "pelvobexDataGridView1");
            // A click on the name column's header sorts the grid ascending, so Al comes before
            // Amy.
            TestUtil.ClickCell(grid.Columns["Column1"].HeaderCell);
            Assert.Equal(new[] { "Al", "Amy", "Bob" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Column1"].Value.ToString()));
        }

        [Fact]
        public void EmployeeSetupSearchesByNameAndByNumber()
        {
            SeedEmployees();
            var uc = Open<ucEmpSetup>("tsb02");
            var grid = TestUtil.Field<DataGridView>(uc, "pelvobexDataGridView1");
            var box = TestUtil.Field<ToolStripTextBox>(uc, "txt_query");
            Application.DoEvents();   // the strip lays out its items
            // The search box must be wider than a short name, or nothing could be typed into it.
            Assert.True(box.Width > TextRenderer.MeasureText("Amy", box.Font).Width, "no room to type in the search box");
            Func<string, int, string[]> search = (text, by) =>
            {
                // Index 0 searches by name and index 1 by employee number, judging by the three
                // calls below.
                TestUtil.Field<ToolStripComboBox>(uc, "tscombSelect").SelectedIndex = by;
                box.Text = text;
                TestUtil.Field<ToolStripButton>(uc, "toolStripButton1").PerformClick();
                return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Column1"].Value.ToString()).ToArray();
            };
            Assert.Equal(new[] { "Bob" }, search("o", 0));
            Assert.Equal(new[] { "Amy" }, search("101", 1));
            // An empty search lists every employee again.
            Assert.Equal(new[] { "Amy", "Bob" }, search("", 0));
        }

        [Fact]
        public void FaceReaderUnderAHostEnrolsEmployeesWithAFaceAndFindsTheirFeature()
        {
            SeedEmployees();
            // The host RAC-960PE device is the parent that the reader is added under. Amy's face
            // row is tied to reader key 0000000000, not to the new reader.
            Seed("insert into DeployDevice (DeployDevice_Id, Dep_DeployDevice_Id, IsDelete, SortNo, DeviceType_Id, DeployDeviceName) values ('0000000050', '', '1', 1, 'RAC-960PE', 'Host')",
                "F:insert into emp_facefeature (Emp_Id, FaceReader_Pkey, Card_Id, Face_UserId, Face_UserType, Face_VerifyMode) values ('0000000001', '0000000000', 'C1', '7', '0', '5')");
            Terminal("SN300", 7);
            var uc = Open<ucFaceReader>("tsb05");
            var tree = TestUtil.Field<TreeView>(uc, "tvFPReader");
            // The host node is found by its device id anywhere in the tree.
            tree.SelectedNode = tree.Nodes.Find("0000000050", true)[0];
            Modal(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(uc, "pelvobexFunctionKey2"), "tsbAdd"), f => Yes(f, d =>
            {
                Set(d, "txt_id", "1"); Set(d, "txt_name", "Door 1"); Set(d, "txt_ip", "127.0.0.1"); Set(d, "txt_port", "30002"); Set(d, "txt_SN", "SN300");
                Confirm(d);
            }));
            DataTable reader = _db.ExecuteQuery(Face, CommandType.Text, "select * from FaceReader");
            // The new reader row records the host as its DeployDevice_ID and HTA-HFCM as its type.
            Assert.Equal("0000000050", reader.Rows[0]["DeployDevice_ID"]);
            Assert.Equal("HTA-HFCM", reader.Rows[0]["ReaderType_Id"]);
            Application.DoEvents();
            // A rename renames the host's doors, not a door whose device id equals the reader key.
            Seed("F:insert into AuthGroupDoors (Pkey, Aut_Pkey, DeployDevice_Id, DoorName) values ('1', '1', '0000000050', 'Host')",
                "F:insert into AuthGroupDoors (Pkey, Aut_Pkey, DeployDevice_Id, DoorName) values ('2', '1', '" + reader.Rows[0]["FaceReader_Pkey"] + "', 'Gate')");
            Modal(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(uc, "pelvobexFunctionKey2"), "tsbEdit"), f => Yes(f, d => { Set(d, "txt_name", "Door 1"); Confirm(d); }));
            Assert.Equal(new object[] { "Door 1", "Gate" }, _db.ExecuteQuery(Face, CommandType.Text, "select DoorName from AuthGroupDoors order by Pkey").Rows.Cast<DataRow>().Select(r => r[0]));

            var keys = TestUtil.Field<PelvobexFunctionKey>(uc, "pelvobexFunctionKey1");
            Modal(() => TestUtil.ClickKey(keys, "tsbAdd"), f => Yes(f, d =>
            {
                // Checking the only department and calling the private click handler fills the
                // dialog's employee grid with that department's staff.
                TestUtil.Field<TreeView>(d, "TreeViewDept").Nodes[0].Checked = true;
                d.GetType().GetMethod("TreeViewDept_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { d, EventArgs.Empty });
                var grid = TestUtil.Field<DataGridView>(d, "dgvEmpCheck");
                TestUtil.Draw(grid);
                // Every employee is ticked, Amy and Bob both, yet only Amy has a face row.
                foreach (DataGridViewRow r in grid.Rows) TestUtil.ClickCell(r.Cells["empcheck"]);
                Confirm(d);
            }));
            TestUtil.Draw(TestUtil.Field<DataGridView>(uc, "dgvFPCard"));
            // Only the employee with a face row is enrolled.
            DataTable users = _db.ExecuteQuery(Face, CommandType.Text, "select * from Face_User");
            Assert.Equal(1, users.Rows.Count);
            Assert.Equal("0000000001", users.Rows[0]["Emp_Id"]);
            Assert.Equal(reader.Rows[0]["FaceReader_Pkey"], users.Rows[0]["FaceReader_Pkey"]);

            // tsbCust1 on this strip reports a successful query with a single message box.
            var texts = Modal(() => TestUtil.ClickKey(keys, "tsbCust1"), f => Yes(f));
            Assert.Equal(new[] { Msg("msg_querysuccess") }, texts);

            // Deleting the first reader puts the second in its row: its own (empty) list is shown.
            Seed("F:insert into FaceReader (FaceReader_Pkey, FaceReader_Name, FaceReader_No, DeployDevice_ID, ReaderType_Id) values ('0000000099', 'Door 2', 2, '0000000050', 'HTA-HFCM')");
            // doLoadFPReader reloads the reader grid so the seeded second reader appears. The card
            // grid still shows the first reader's single enrolled employee.
            uc.GetType().GetMethod("doLoadFPReader", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(uc, null);
            var cards = TestUtil.Field<DataGridView>(uc, "dgvFPCard");
            Assert.Equal(1, cards.Rows.Count);
            Modal(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(uc, "pelvobexFunctionKey2"), "tsbDelete"), f => Yes(f));
            Assert.Equal("0000000099", TestUtil.Field<DataGridView>(uc, "dgvFPReader").CurrentRow.Cells["FPReader_Pkey"].Value);
            Assert.Equal(0, cards.Rows.Count);

            // With no departments the pick dialog's tree is empty, and a click on it does nothing.
            Seed("delete from dept");
            // The dialog is closed without confirming, so nothing is enrolled. The test only
            // checks that the click on an empty tree throws nothing.
            Modal(() => TestUtil.ClickKey(keys, "tsbAdd"), f => Yes(f, d =>
            {
                d.GetType().GetMethod("TreeViewDept_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { d, EventArgs.Empty });
                d.Close();
            }));
        }

        [Fact]
        public void FaceReaderDownloadSendsTheEnrolledEmployeesToTheTerminalAndDeletesThem()
        {
            SeedEmployees();
            // Sixty 'F' characters, with the user id appended below, e.g. "FFF...F7" for Amy.
            string feature = new string('F', 60);
            Seed("F:insert into FaceReader (FaceReader_Pkey, FaceReader_IP, FaceReader_Name, FaceReader_No, FaceReader_Port, DeployDevice_ID, ReaderType_Id, FaceReader_SN) values ('0000000060', '127.0.0.1', 'Door 1', 1, '30002', '0000000050', 'HTA-HFCM', 'SN400')",
                "F:insert into emp_facefeature (Emp_Id, Card_Id, Face_UserId, Face_UserType, Face_VerifyMode, Face_UserName, Face_PhotoData, Face_Feature) values ('0000000001', 'C1', '7', '0', '5', 'Amy', 'PHOTO7', '" + feature + "7')",
                "F:insert into emp_facefeature (Emp_Id, Card_Id, Face_UserId, Face_UserType, Face_VerifyMode, Face_UserName, Face_PhotoData, Face_Feature) values ('0000000002', 'C2', '8', '1', '5', 'Bob', 'PHOTO8', '" + feature + "8')",
                "F:insert into Face_User (FaceReader_Pkey, Emp_Id) values ('0000000060', '0000000001')",
                "F:insert into Face_User (FaceReader_Pkey, Emp_Id) values ('0000000060', '0000000002')");
            // The terminal starts with no users, so everything on it afterwards came from the
            // download.
            var t = Terminal("SN400");
            AddTerminalRow("0000000001", "SN400");
            var uc = Open<ucFaceReader>("tsb05");
            // The panel's Download opens frmMain's download dialog; the message box it ends with is answered.
            Func<bool, List<string>> download = delete => Modal(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(uc, "pelvobexFunctionKey2"), "tsbCust1"),
                f => Yes(f, d => d.BeginInvoke(new Action(() =>
                {
                    TestUtil.Field<CheckedListBox>(d, "clbReader").SetItemChecked(0, true);
                    // rbMode1 selects the delete mode. It is unchecked on the first pass and
                    // checked on the second.
                    TestUtil.Field<RadioButton>(d, "rbMode1").Checked = delete;
                    TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(d, "pelvobexFunctionKey1"), "tsbCust1");
                    d.Close();
                }))));

            Assert.Equal(new[] { Msg("msg_dlOK") }, download(false));
            // The first pass sends both enrolled users, keyed 7 and 8. Card, name, photo and
            // feature are copied from emp_facefeature, and Bob's user type of 1 is kept.
            Assert.Equal(new[] { 7, 8 }, t.Users.Keys);
            Assert.Equal("C1", t.Users[7].CardNo);
            Assert.Equal("Amy", t.Users[7].UserName);
            Assert.Equal("PHOTO7", t.Users[7].Base64Photo);
            Assert.Equal(feature + "7", t.Users[7].Base64Feature);
            Assert.Equal(1, t.Users[8].UserType);

            // The reader now holds Bob only: the delete mode takes him off the terminal.
            Seed("F:delete from Face_User where Emp_Id='0000000001'");
            Assert.Equal(new[] { Msg("msg_dlOK") }, download(true));

            // A receive from the terminal afterwards shows what is left on it. The log names a
            // feature for user 7 only.
            var receive = Open<ucFaceReceive>("tsb03");
            TestUtil.Field<PelvobexRadioButton>(receive, "rbDeviceAll").Checked = true;
            var log = TestUtil.Field<ListBox>(receive, "lsbDevice");
            TestUtil.AutoClose(() =>
            {
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(receive, "pelvobexFunctionKey1"), "tsbCust1");
                PumpUntil(() => log.Items.Contains(string.Format(Msg("msg_GetFeature_Feature"), "7")));
            });
            Assert.Contains(string.Format(Msg("msg_GetFeature_Feature"), "7"), log.Items.Cast<string>());
            Assert.DoesNotContain(string.Format(Msg("msg_GetFeature_Feature"), "8"), log.Items.Cast<string>());
        }

        [Fact]
        public void BatchSyncLinksEmployeesToFaceIdsAndMarksThoseWithAFace()
        {
            SeedEmployees();
            // Bob already has a feature. Cy is added with card C3 but is left unticked in the sync
            // dialog.
            Seed("F:insert into emp_facefeature (Emp_Id, Face_UserId, Face_Feature) values ('0000000002', '102', '" + new string('F', 60) + "')",
                "insert into Emp (Emp_Id, Dep_Id, Emp_No, Emp_CName, IsDelete) values ('0000000003', 'D1', '103', 'Cy', '1')",
                "insert into Card_Emp (Card_ID, Emp_Id, IsDelete) values ('C3', '0000000003', '1')");
            var uc = Open<ucEmpSetup>("tsb02");
            var marks = new Dictionary<string, string>();
            var texts = Modal(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(uc, "pelvobexFunctionKey1"), "tsbCust5"),
                f => Yes(f, d => d.BeginInvoke(new Action(() =>
                {
                    foreach (DataGridViewRow row in TestUtil.Field<DataGridView>(d, "pelvobexDataGridView1").Rows)
                    {
                        // Column3 holds each employee's mark before the sync. It is "O" for anyone
                        // with a stored feature.
                        marks[row.Cells["emp_id"].Value.ToString()] = row.Cells["Column3"].Value.ToString();
                        // Every row but Cy's is ticked, so Cy gets no face row.
                        if (row.Cells["emp_id"].Value.ToString() != "0000000003") TestUtil.ClickCell(row.Cells["chksel"]);
                    }
                    // The name box is checked so that the employee name is copied into
                    // Face_UserName.
                    TestUtil.Field<CheckBox>(d, "chkSyncEmpName").Checked = true;
                    TestUtil.Field<ToolStripButton>(d, "tsbSync").PerformClick();
                    d.Close();
                }))));
            Assert.Equal(new[] { Msg("msg_saveok") }, texts);
            Assert.Equal("O", marks["0000000002"]);
            Assert.NotEqual("O", marks["0000000001"]);
            DataTable dt = _db.ExecuteQuery(Face, CommandType.Text, "select * from emp_facefeature order by Face_UserId");
            // There are two rows: Amy gets a new one with her card and name, Bob's existing row
            // gains card C2, and Cy has none.
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("0000000001", dt.Rows[0]["Emp_Id"]);
            Assert.Equal("C1", dt.Rows[0]["Card_Id"]);
            Assert.Equal("Amy", dt.Rows[0]["Face_UserName"]);
            Assert.Equal("0000000002", dt.Rows[1]["Emp_Id"]);
            Assert.Equal("C2", dt.Rows[1]["Card_Id"]);
        }

        [Fact]
        public void ReceiveFailsForATerminalThatIsNotConnectedAndForAnEmptyUserId()
        {
            AddTerminalRow("0000000001", "SN100");
            var uc = Open<ucFaceReceive>("tsb03");
            TestUtil.Field<PelvobexRadioButton>(uc, "rbDeviceAll").Checked = true;
            var keys = TestUtil.Field<PelvobexFunctionKey>(uc, "pelvobexFunctionKey1");
            // No terminal is registered under SN100 yet, so the all-devices receive fails with a
            // single message box.
            Assert.Equal(new[] { Msg("msg_jobFail") }, Modal(() => TestUtil.ClickKey(keys, "tsbCust1"), f => Yes(f)));

            Terminal("SN100", 7);
            // The terminal now exists, but the single-device mode has an empty user id and also
            // fails.
            TestUtil.Field<PelvobexRadioButton>(uc, "rbDeviceSingle").Checked = true;
            Assert.Equal(new[] { Msg("msg_jobFail") }, Modal(() => TestUtil.ClickKey(keys, "tsbCust1"), f => Yes(f)));
            // Neither failure writes any feature row.
            Assert.Equal("0", _db.ExecuteScalar(Face, CommandType.Text, "select count(*) from emp_facefeature").ToString());
        }

        [Fact]
        public void ParametersWithABadValueSendNothingToTheTerminal()
        {
            var t = Terminal("SN200");
            AddTerminalRow("0000000001", "SN200");
            var uc = Open<ucDeviceSetup>("tsb01");
            var tree = TestUtil.Field<TreeView>(uc, "tvwFaceDevice");
            tree.SelectedNode = tree.Nodes[0];
            var param = TestUtil.Field<Control>(uc, "ucFaceParameter1");
            TestUtil.Field<ToolStripButton>(uc, "toolStripButton1").PerformClick();
            // A non-numeric value in one field stops the whole send. The terminal's Params stays
            // empty, not even the valid fields are sent.
            Box(param, "txt_Doorbell").Text = "x";
            TestUtil.Field<ToolStripButton>(uc, "toolStripButton2").PerformClick();
            Assert.Empty(t.Params);
        }

        [Fact]
        public void LanguageSwitchSavesTheLanguageAndRebuildsTheOpenPanel()
        {
            // The current language is saved, and it is restored at the end along with
            // clHQMSInfo.strHQMSLang, which the switch also changes.
            string lang = _ini.GetKey("FACELang", "");
            _ini.SaveKey("FACELang", "en-us");
            var before = Open<ucDeviceSetup>("tsb01");
            Modal(() => TestUtil.Field<ToolStripButton>(_main, "toolStripButton2").PerformClick(), f =>
            {
                // Entry 2 of the language list is chosen, and the next assert shows it is stored
                // as zh-CHT.
                TestUtil.Field<PelvobexComboBox>(f, "pelvobexComboBox1").SelectedIndex = 2;
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(f, "pelvobexFunctionKey1"), "tsbSave");
            });
            Assert.Equal("zh-CHT", _ini.GetKey("FACELang", ""));
            var after = TestUtil.Field<Control>(_main, "ucControl");
            // The open panel is rebuilt as a new instance of the same type, and the old one is
            // disposed.
            Assert.IsType<ucDeviceSetup>(after);
            Assert.NotSame(before, after);
            Assert.True(before.IsDisposed);
            _ini.SaveKey("FACELang", lang);
            clHQMSInfo.strHQMSLang = lang;
        }

        [Fact]
        public void StartWithoutALinkAsksForTheSystemAndClearsCardsNoLongerLinked()
        {
            SeedEmployees();
            Seed("F:insert into emp_facefeature (Emp_Id, Card_Id, Face_UserId) values ('0000000001', 'C1', '7')",
                "F:insert into emp_facefeature (Emp_Id, Card_Id, Face_UserId) values ('0000000002', 'C9', '8')");
            // With FACELINK blank, a second frmMain is built inside Modal. Every modal window it
            // opens is recorded by type name and closed.
            _ini.SaveKey("FACELINK", "");
            var shown = new List<string>();
            using (var main = new HAMSFace.frmMain())
                Modal(() => main.Show(), f => { shown.Add(f.GetType().Name); f.Close(); });
            // The only window asked for is frmSystem.
            Assert.Equal(new[] { "frmSystem" }, shown);
            Assert.Equal("C1", _db.ExecuteScalar(Face, CommandType.Text, "select Card_Id from emp_facefeature where Face_UserId='7'"));
            // Bob's linked card C9 is not one of his cards (he has C2), so it is cleared to an
            // empty string. Amy's C1 matches Card_Emp and stays.
            Assert.Equal("", _db.ExecuteScalar(Face, CommandType.Text, "select Card_Id from emp_facefeature where Face_UserId='8'"));
        }
    }
}
