/*
 * Drives frmMainTorvinix end to end. Each test seeds rows in HFACE.mdb and in a temp copy of
 * HAMS.mdb, clicks toolbar items found by field name, fills the dialog each click opens through
 * OnDialog, and then checks database rows or reads the terminal back through clMiviDexDXFS. The
 * constructor copies HFACE.mdb, HAMS.mdb and Config.xml into a GUID-named temp directory. Dispose
 * copies HFACE.mdb and Config.xml back over the program directory and deletes that directory.
 * Every test closes its main form itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;
using RalnoTia;
using SOLTENOR_Multi_Language;
using TalriTix;
using Xunit;

namespace HAMSFace.Tests
{
    /// <summary>
    /// The Torvinix route: frmMainTorvinix created as Program.cs does, its dialogs filled and
    /// clicked, then the databases and the SDK stand-in's terminal read back. The main form uses
    /// the HFACE.mdb beside the program, so each test puts back that file and Config.xml as they
    /// were; HAMS.mdb is a copy. Each test uses its own terminal port.
    /// </summary>
    public class TorvinixTests : IDisposable
    {
        /// <summary>
        /// Program directory: the main form uses the HFACE.mdb and Config.xml found here, which is
        /// why both are backed up and restored.
        /// </summary>
        private static readonly string appDir = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "torvinix-" + Guid.NewGuid().ToString("N"));
        private readonly CDBHelper db = new CDBHelper();
        /// <summary>
        /// Points at the live HFACE.mdb in the program directory, not at the backup, so every test
        /// row written here is undone only by Dispose copying the backup back.
        /// </summary>
        private readonly string face = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + Path.Combine(appDir, "HFACE.mdb");
        private readonly string hams;

        public TorvinixTests()
        {
            Directory.CreateDirectory(dir);
            // The copies are taken before a test changes anything. Only HAMS.mdb is used from the
            // temp directory; the other two files are backups.
            foreach (string name in new[] { "HFACE.mdb", "HAMS.mdb", "Config.xml" })
                File.Copy(Path.Combine(appDir, name), Path.Combine(dir, name));
            // This is the same file that StartMain writes into HAMSMDB, so the tests and the form
            // read one database.
            hams = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + Path.Combine(dir, "HAMS.mdb");
        }

        public void Dispose()
        {
            // HAMS.mdb needs no restore, because both the test connection and HAMSMDB point at the
            // temp copy.
            foreach (string name in new[] { "HFACE.mdb", "Config.xml" })
                File.Copy(Path.Combine(dir, name), Path.Combine(appDir, name), true);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Writes the settings the main form reads at start-up, then builds and shows the form.
        /// Passing link "" leaves FACELINK empty, which makes start-up open the database-link
        /// dialog.
        /// </summary>
        private frmMainTorvinix StartMain(string link = "HAMS")
        {
            TestUtil.InitProgram();
            XmlINI ini = new XmlINI();
            ini.SaveKey("FACELINK", link);
            ini.SaveKey("HAMSMDB", Path.Combine(dir, "HAMS.mdb"));
            frmMainTorvinix main = new frmMainTorvinix("");
            // Show rather than ShowDialog returns at once, so the test keeps driving the form from
            // this thread.
            main.Show();
            return main;
        }

        /// <summary>
        /// Runs act on the dialog of type T that open shows, then closes it; message boxes opened
        /// meanwhile get their default answer. act runs outside the timer's tick, since a tick
        /// that waits on a message box would stop the timer.
        /// </summary>
        private static void OnDialog<T>(Action open, Action<T> act) where T : Form
        {
            // started makes act run once, even while the dialog stays open across later ticks.
            bool started = false;
            // An exception thrown inside the posted callback cannot reach the test directly, so it
            // is stored here and rethrown after open returns.
            Exception failure = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form in OpenForms is taken as the topmost one, so any
                // other modal form shown above the dialog is found before the dialog itself.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (top is T && !started)
                {
                    started = true;
                    // Posting act to the dialog's message queue runs it on the UI thread once this
                    // tick has returned, while the dialog's modal loop keeps pumping.
                    top.BeginInvoke(new Action(() =>
                    {
                        try { act((T)top); } catch (Exception ex) { failure = ex; }
                        // act may close the dialog itself, for example through its confirm button,
                        // and calling Close on a disposed form would throw.
                        if (!top.IsDisposed) top.Close();
                    }));
                }
                else if (top != null && !(top is T))
                {
                    // Any other modal form is answered OK and closed, including messages raised
                    // over the dialog while act runs.
                    top.DialogResult = DialogResult.OK;
                    top.Close();
                }
            };
            timer.Start();
            // open blocks while the dialog's modal loop runs, and the finally block stops the
            // timer even if open throws.
            try { open(); } finally { timer.Stop(); timer.Dispose(); }
            // Fails when no modal T ever appeared, which also means act never ran.
            Assert.True(started, typeof(T).Name + " did not open");
            // Wraps the stored failure with the dialog's type name, so the report shows which
            // dialog it came from.
            if (failure != null) throw new Exception("in " + typeof(T).Name, failure);
        }

        /// <summary>
        /// Clicks an item held in a field of the form itself, unlike ClickKey, which goes through
        /// the form's function-key strip.
        /// </summary>
        private static void Click(Form form, string item)
        {
            TestUtil.Field<ToolStripItem>(form, item).PerformClick();
        }

        private static void ClickKey(Form form, string item)
        {
            TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(form, "pelvobexFunctionKey1"), item);
        }

        private static DataGridView List(frmMainTorvinix main, string column, string value)
        {
            DataGridView grid = TestUtil.Field<DataGridView>(main, "dgvList");
            // Makes the first cell of the first row whose column text equals value the current
            // cell, and the toolbar clicks that follow act on that row. First throws when no row
            // matches.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Cells[0];
            return grid;
        }

        /// <summary>Types a user ID into the reader list's box, which needs room on the strip to show it.</summary>
        private static void TypeUserId(frmMainTorvinix main, string userId)
        {
            ToolStripTextBox box = TestUtil.Field<ToolStripTextBox>(main, "tstUserId");
            Application.DoEvents();   // the strip lays out its items
            // Requires the box to be shown and wider than the measured text, so a strip that hid
            // or shrank the box fails here rather than in a later step.
            Assert.True(box.Visible && box.Width > TextRenderer.MeasureText(userId, box.Font).Width, "no room to type in the user-ID box");
            box.Text = userId;
        }

        private string Scalar(string conn, string sql)
        {
            object o = db.ExecuteScalar(conn, CommandType.Text, sql);
            // A missing row comes back as null rather than as text, so tests can use Assert.Null
            // to show that a row is absent.
            return o == null ? null : o.ToString();
        }

        private void Exec(string conn, string sql)
        {
            db.ExecuteNonQuery(conn, CommandType.Text, sql);
        }

        private void AddReader(string key, string port)
        {
            // Deleting by key first keeps a rerun from duplicating the row.
            Exec(face, "delete from FaceReader where FaceReader_Pkey='" + key + "'");
            Exec(face, "insert into FaceReader (FaceReader_Pkey, FaceReader_IP, FaceReader_Name, FaceReader_No, FaceReader_Port, DeployDevice_ID, ReaderType_Id, maxfp) values ('" + key + "', '127.0.0.1', 'R" + key + "', 1, '" + port + "', 'D" + key + "', 'MiviDexDX-FS', 500)");
        }

        /// <summary>The terminal at 127.0.0.1:port, through the program's own device classes.</summary>
        private static void OnTerminal(string port, Action<IntPtr, uint> act)
        {
            clMiviDexDXFS sdk = new clMiviDexDXFS();
            uint device = 0;
            // Each call opens its own connection, and the test fails before act runs if Init or
            // ConnectDevice fails.
            Assert.True(sdk.Init() && sdk.ConnectDevice("127.0.0.1", port, ref device));
            act(sdk.SdkContext, device);
            sdk.DisConnectDevice(device);
        }

        private static clFaceUserInfo ReadUser(string port, string userId)
        {
            clFaceUserInfo user = null;
            OnTerminal(port, (ctx, dev) =>
            {
                TorvinixUserControl users = new TorvinixUserControl();
                // The user arrives only through this callback, so user stays null when the
                // terminal has no such user, which the delete test relies on.
                users.d_CallBack_UpdateGetAll += (id, u, n) => { user = u; return ""; };
                users.GetSingleUserFromDevice(ctx, dev, userId);
            });
            return user;
        }

        private static void PutUser(string port, string userId, string name, string card, string template)
        {
            OnTerminal(port, (ctx, dev) =>
            {
                TorvinixUserControl users = new TorvinixUserControl();
                clFaceUserInfo user = new clFaceUserInfo { strTorvinixUserID = userId, strUserName = name, strTorvinixPincode = "", strTorviniximageData = "", strTorvinixfaceIndex = "1" };
                BS2UserBlob blob = new BS2UserBlob();
                // A null card or template becomes an empty list, so a user can be put on the
                // terminal with no card and no face.
                users.doMakeUserBlob(user, card == null ? new List<string>() : new List<string> { card }, template == null ? new List<string>() : new List<string> { template }, ref blob);
                // The insert is asserted, so a later read-back fails only for the feature under
                // test.
                Assert.True(users.insertUserIntoDevice(ctx, dev, blob));
            });
        }

        /// <summary>Department TVD1 with employees TVE1 (TV001, Amy, card 12345, operator, one face) and TVE2 (TV002, Bob), both with feature rows.</summary>
        private void AddPeople()
        {
            // Each seed row is deleted first, so the seed can be repeated against the shared
            // databases.
            Exec(hams, "delete from Dept where code='TVD1'");
            Exec(hams, "delete from Emp where Emp_Id in ('TVE1','TVE2')");
            Exec(hams, "insert into Dept (code, name, parentCode, IsDelete) values ('TVD1', 'Torvinix', '', '1')");
            Exec(hams, "insert into Emp (Emp_Id, Dep_Id, Emp_No, Emp_CName, IsDelete) values ('TVE1', 'TVD1', 'TV001', 'Amy', '1')");
            Exec(hams, "insert into Emp (Emp_Id, Dep_Id, Emp_No, Emp_CName, IsDelete) values ('TVE2', 'TVD1', 'TV002', 'Bob', '1')");
            // The feature rows live in HFACE.mdb and the people in HAMS.mdb, linked by Emp_Id.
            Exec(face, "delete from Torvinix_feature where Emp_Id in ('TVE1','TVE2')");
            // The template is three Base64-encoded bytes, and the upload test compares the first
            // three bytes read back from the terminal.
            Exec(face, "insert into Torvinix_feature (Emp_Id, FaceReader_Pkey, Face_UserId, Face_UserName, Card_Id, Face_UserType, faceIndex, templateData) values ('TVE1', '0000000000', 'TV001', 'Amy', '12345', '1', '1', '" + Convert.ToBase64String(new byte[] { 7, 8, 9 }) + "')");
            Exec(face, "insert into Torvinix_feature (Emp_Id, FaceReader_Pkey, Face_UserId, Face_UserName, Card_Id, Face_UserType, faceIndex, templateData) values ('TVE2', '0000000000', 'TV002', 'Bob', '', '0', '0', '')");
        }

        /// <summary>In frmFaceReaderUsersTorvinix: ticks department TVD1, loads and draws its employees and clicks each one's check box.</summary>
        private static void PickDepartment(frmFaceReaderUsersTorvinix f)
        {
            TreeView tree = TestUtil.Field<TreeView>(f, "TreeViewDept");
            tree.Nodes.Cast<TreeNode>().First(n => n.Tag.ToString() == "TVD1").Checked = true;
            // Ticking the node only changes its state; the tree's OnClick is then invoked by
            // reflection so the form reacts as it would to a user's click and loads the
            // department's employees.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tree, new object[] { EventArgs.Empty });
            DataGridView grid = TestUtil.Field<DataGridView>(f, "dgvEmpCheck");
            // The grid is painted before the clicks so its cells are laid out as on screen when
            // ClickCell takes their rectangles.
            TestUtil.Draw(grid);
            foreach (DataGridViewRow row in grid.Rows) TestUtil.ClickCell(row.Cells["empcheck"]);
            ClickKey(f, "tsbConfrim");
        }

        [Fact]
        public void StartShowsTheDatabaseLinkWhenFacelinkIsEmptyAndMakesTheFeatureTable()
        {
            frmMainTorvinix main = null;
            // With FACELINK empty, start-up shows frmSystemTorvinix; act does nothing and OnDialog
            // closes the dialog, and afterwards both connection strings must name the .mdb files.
            OnDialog<frmSystemTorvinix>(() => main = StartMain(""), f => { });
            Assert.EndsWith("HFACE.mdb", clFaceSystemInfo.pFaceDBConnect);
            Assert.EndsWith("HAMS.mdb", clFaceSystemInfo.pUpDBConnect);
            // Selecting these named columns checks that start-up made Torvinix_feature with all of
            // them.
            Assert.NotNull(db.ExecuteQuery(face, CommandType.Text, "select Face_UserId, templateData, imageData, numOfTemplate, flag from Torvinix_feature"));
            main.Close();
        }

        [Fact]
        public void DeviceAndReaderAreAddedFromTheirLists()
        {
            frmMainTorvinix main = StartMain();
            // tsb01 opens the device list, and the tsbAdd click below adds a device to it.
            Click(main, "tsb01");
            // The name ends in at most five digits of the current tick count; for example, ticks
            // ending in 12345 give TvDev12345.
            string name = "TvDev" + DateTime.Now.Ticks % 100000;
            // The port falls in 52000 to 61999; for example, ticks ending in 0347 give port 52347.
            string port = (52000 + DateTime.Now.Ticks % 10000).ToString();
            OnDialog<frmFaceSetupTorvinix>(() => Click(main, "tsbAdd"), f =>
            {
                TestUtil.Field<TextBox>(f, "txt_name").Text = name;
                TestUtil.Field<TextBox>(f, "txt_ip").Text = "127.0.0.1";
                ClickKey(f, "tsbConfrim");
            });
            // The new device is found by its generated name together with the type and port the
            // form is expected to store.
            string deviceId = Scalar(hams, "select DeployDevice_Id from DeployDevice where DeployDeviceName='" + name + "' and DeviceType_Id='MiviDexDX-FS' and IP_Port='51211'");
            Assert.NotNull(deviceId);
            // Saving a device also makes a door with the device's name, linked back to the device
            // through holiday_id.
            Assert.Equal(name, Scalar(hams, "select doorname from door where holiday_id='" + deviceId + "'"));

            // A reader under the device; saving it renames the device's doors in the access groups.
            Exec(face, "insert into AuthGroupDoors (Pkey, Aut_Pkey, DeployDevice_Id, DoorName) values ('0000000000', '0000000000', '" + deviceId + "', 'old')");
            // tsb05 switches to the reader list, and the device chosen in tscDevice becomes the
            // parent of the next reader added.
            Click(main, "tsb05");
            ToolStripComboBox devices = TestUtil.Field<ToolStripComboBox>(main, "tscDevice");
            // The combo items are clAuthGroupSelect objects, and matching Augroup_pkeyid picks the
            // device just saved.
            devices.SelectedItem = devices.Items.Cast<clAuthGroupSelect>().First(d => d.Augroup_pkeyid == deviceId);
            OnDialog<frmFaceSetupTorvinix>(() => Click(main, "tsbAdd"), f =>
            {
                TestUtil.Field<TextBox>(f, "txt_name").Text = name + "R";
                TestUtil.Field<TextBox>(f, "txt_ip").Text = "127.0.0.1";
                TestUtil.Field<TextBox>(f, "txt_port").Text = port;
                ClickKey(f, "tsbConfrim");
            });
            Assert.Equal(port, Scalar(face, "select FaceReader_Port from FaceReader where DeployDevice_ID='" + deviceId + "' and ReaderType_Id='MiviDexDX-FS'"));
            // The access-group door seeded as 'old' now carries the reader's name.
            Assert.Equal(name + "R", Scalar(face, "select DoorName from AuthGroupDoors where Aut_Pkey='0000000000' and DeployDevice_Id='" + deviceId + "'"));
            // The reader list has been refreshed and shows the new reader.
            Assert.Contains(TestUtil.Field<DataGridView>(main, "dgvList").Rows.Cast<DataGridViewRow>(), r => r.Cells["FaceReader_Name"].Value.ToString() == name + "R");
            main.Close();
        }

        [Fact]
        public void ReaderWithTheAddressAndPortOfAnotherIsRefused()
        {
            AddReader("0000009109", "51309");
            Exec(hams, "insert into DeployDevice (DeployDevice_Id, IsDelete, DeviceType_Id, DeployDeviceName, door_id) values ('0000009109', '1', 'MiviDexDX-FS', 'Hall', '0000009109')");
            frmMainTorvinix main = StartMain();
            Click(main, "tsb05");
            OnDialog<frmFaceSetupTorvinix>(() => Click(main, "tsbAdd"), f =>
            {
                TestUtil.Field<TextBox>(f, "txt_name").Text = "Copy";
                TestUtil.Field<TextBox>(f, "txt_ip").Text = "127.0.0.1";
                TestUtil.Field<TextBox>(f, "txt_port").Text = "51309";
                ClickKey(f, "tsbConfrim");
            });
            // The count stays at 1, so the duplicate was not saved; the refusal message it raised
            // was answered OK by OnDialog.
            Assert.Equal("1", Scalar(face, "select count(*) from FaceReader where FaceReader_IP='127.0.0.1' and FaceReader_Port='51309'"));
            main.Close();
        }

        [Fact]
        public void ParametersAndClockAreReadAndSetOnTheReader()
        {
            AddReader("0000009101", "51301");
            OnTerminal("51301", (ctx, dev) =>
            {
                BS2Configs cfg = new BS2Configs();
                // Before the form runs, the background is set to 2 directly on the terminal; the
                // form has no control for this value.
                TorvinixAPI.BS2_GetConfig(ctx, dev, ref cfg);
                cfg.displayConfig.background = 2;
                TorvinixAPI.BS2_SetConfig(ctx, dev, ref cfg);
            });
            frmMainTorvinix main = StartMain();
            Click(main, "tsb05");
            List(main, "FaceReader_Pkey", "0000009101");
            DateTime picked = new DateTime(2030, 5, 6, 7, 8, 9);
            OnDialog<frmFaceReaderParamTorvinix>(() => Click(main, "tsbParam"), f =>
            {
                // tsbCust1 reads the parameters from the terminal, and the volume the terminal
                // starts with is expected to show as index 5.
                ClickKey(f, "tsbCust1");
                Assert.Equal(5, TestUtil.Field<ComboBox>(f, "comb_voice_volume").SelectedIndex);
                TestUtil.Field<ComboBox>(f, "comb_voice_volume").SelectedIndex = 8;
                // tsbCust2 writes the form's parameters back to the terminal, and the test expects
                // index 8 to read back as volume 80.
                ClickKey(f, "tsbCust2");
                TestUtil.Field<DateTimePicker>(f, "dt_adjust_date").Value = picked;
                TestUtil.Field<DateTimePicker>(f, "dt_adjust_time").Value = picked;
                // pelvobexButton2 sets the terminal clock from the picked date and time.
                TestUtil.Field<Button>(f, "pelvobexButton2").PerformClick();
            });
            OnTerminal("51301", (ctx, dev) =>
            {
                clFaceDeviceParameterTorvinix p = new clFaceDeviceParameterTorvinix();
                Assert.True(new clMiviDexDXFS { SdkContext = ctx }.GetConfig(dev, ref p));
                Assert.Equal(80, p.Volume);
                Assert.Equal(2, p.Background);   // not on the form: kept from the read
                DateTime now = DateTime.Now;
                Assert.True(new clMiviDexDXFS { SdkContext = ctx }.getTime(dev, ref now));
                // The terminal clock keeps running between the set and the read, so up to 30
                // seconds after the picked time is accepted, while a clock behind that time fails.
                Assert.InRange((now - picked).TotalSeconds, 0, 30);
            });
            main.Close();
        }

        [Fact]
        public void ReaderThatCannotBeReachedLeavesSetDisabled()
        {
            // Port 0 gives a reader whose connection is expected to fail.
            AddReader("0000009102", "0");
            frmMainTorvinix main = StartMain();
            Click(main, "tsb05");
            List(main, "FaceReader_Pkey", "0000009102");
            OnDialog<frmFaceReaderParamTorvinix>(() => Click(main, "tsbParam"), f =>
            {
                ClickKey(f, "tsbCust1");
                // After the failed read, the set button stays disabled; tsbCust2 is read here as a
                // public field of the key strip.
                Assert.False(TestUtil.Field<PelvobexFunctionKey>(f, "pelvobexFunctionKey1").tsbCust2.Enabled);
            });
            main.Close();
        }

        [Fact]
        public void EmployeesAreEnrolledOnAReaderAndUploaded()
        {
            AddPeople();
            AddReader("0000009103", "51303");
            // Clearing this reader's enrolments first makes the count below include only this
            // run's rows.
            Exec(face, "delete from face_user where FaceReader_Pkey='0000009103'");
            frmMainTorvinix main = StartMain();
            Click(main, "tsb05");
            List(main, "FaceReader_Pkey", "0000009103");
            // PickDepartment ticks TVD1 and both of its employees, and confirming enrols them on
            // the selected reader in face_user.
            OnDialog<frmFaceReaderUsersTorvinix>(() => Click(main, "tsbUsers"), PickDepartment);
            Assert.Equal("2", Scalar(face, "select count(*) from face_user where FaceReader_Pkey='0000009103' and Emp_Id in ('TVE1','TVE2')"));

            // With T as Form, the first modal form the upload shows counts as the dialog, and it
            // is closed with nothing done.
            OnDialog<Form>(() => Click(main, "tsbUpload"), f => { });
            clFaceUserInfo amy = ReadUser("51303", "TV001");
            Assert.Equal("Amy", amy.strUserName);
            Assert.Equal("12345", amy.strCardNo);
            Assert.Equal(1, amy.lUserType);
            // Only the three seeded bytes are compared with the start of the template read back.
            Assert.Equal(new byte[] { 7, 8, 9 }, Convert.FromBase64String(amy.strTorvinixtemplateData).Take(3));
            clFaceUserInfo bob = ReadUser("51303", "TV002");
            Assert.Equal("Bob", bob.strUserName);
            Assert.Equal(0, bob.lUserType);
            main.Close();
        }

        [Fact]
        public void UsersAreReceivedAllAndOneIntoTheFeatureTable()
        {
            // Both users are put on the terminal before its reader row exists; TV102 has no card
            // and no face.
            PutUser("51304", "TV101", "Carl", "777", Convert.ToBase64String(new byte[] { 1, 2, 3 }));
            PutUser("51304", "TV102", "Dina", null, null);
            Exec(face, "delete from Torvinix_feature where Face_UserId in ('TV101','TV102')");
            AddReader("0000009104", "51304");
            frmMainTorvinix main = StartMain();
            Click(main, "tsb05");
            List(main, "FaceReader_Pkey", "0000009104");
            // tsbReceive receives every user from the terminal into Torvinix_feature.
            OnDialog<Form>(() => Click(main, "tsbReceive"), f => { });
            Assert.Equal("Carl", Scalar(face, "select Face_UserName from Torvinix_feature where Face_UserId='TV101'"));
            Assert.Equal(new byte[] { 1, 2, 3 }, Convert.FromBase64String(Scalar(face, "select templateData from Torvinix_feature where Face_UserId='TV101'")).Take(3));
            Assert.Equal("Dina", Scalar(face, "select Face_UserName from Torvinix_feature where Face_UserId='TV102'"));   // no face
            // Receiving all users leaves Card_Id empty even though the terminal holds card 777;
            // the single receive below is what fills it.
            Assert.Equal("", Scalar(face, "select Card_Id from Torvinix_feature where Face_UserId='TV101'"));

            TypeUserId(main, "TV101");
            OnDialog<Form>(() => Click(main, "tsbReceiveOne"), f => { });
            Assert.Equal("777", Scalar(face, "select Card_Id from Torvinix_feature where Face_UserId='TV101'"));
            // The count stays at 1, so receiving one user updates the existing row instead of
            // adding another.
            Assert.Equal("1", Scalar(face, "select count(*) from Torvinix_feature where Face_UserId='TV101'"));
            main.Close();
        }

        [Fact]
        public void UserIsDeletedFromTheReaderAndItsEnrolment()
        {
            PutUser("51305", "TV201", "Eve", null, null);
            AddReader("0000009105", "51305");
            Exec(face, "delete from Torvinix_feature where Face_UserId='TV201'");
            Exec(face, "insert into Torvinix_feature (Emp_Id, Face_UserId) values ('TVE9', 'TV201')");
            Exec(face, "delete from face_user where FaceReader_Pkey='0000009105'");
            // TVE9 ties the feature row to an enrolment on this reader, and the delete must remove
            // that enrolment as well.
            Exec(face, "insert into face_user (FaceReader_Pkey, Emp_Id) values ('0000009105', 'TVE9')");
            frmMainTorvinix main = StartMain();
            Click(main, "tsb05");
            List(main, "FaceReader_Pkey", "0000009105");
            TypeUserId(main, "TV201");
            OnDialog<Form>(() => Click(main, "tsbDelete"), f => { });
            // ReadUser gives null once the terminal no longer holds the user.
            Assert.Null(ReadUser("51305", "TV201"));
            Assert.Equal("0", Scalar(face, "select count(*) from face_user where FaceReader_Pkey='0000009105'"));
            main.Close();
        }

        [Fact]
        public void AccessGroupGetsMembersAndDoors()
        {
            AddPeople();
            Exec(hams, "delete from DeployDevice where DeployDevice_Id='0000009106'");
            Exec(hams, "delete from door where door_id='0000009106'");
            // The device and the door share key 0000009106, and the door's holiday_id is the value
            // the door dialog lists as Holiday_Id.
            Exec(hams, "insert into DeployDevice (DeployDevice_Id, IsDelete, DeviceType_Id, DeployDeviceName, door_id) values ('0000009106', '1', 'MiviDexDX-FS', 'Gate', '0000009106')");
            Exec(hams, "insert into door (door_id, doorname, doorid, doorserial, readerin_id, holiday_id) values ('0000009106', 'Gate', '0000009106', '1', '0000009106', '0000009106')");
            frmMainTorvinix main = StartMain();
            // tsb04 opens the access-group list, and tsbAdd makes a group from the picked
            // employees.
            Click(main, "tsb04");
            OnDialog<frmFaceReaderUsersTorvinix>(() => Click(main, "tsbAdd"), PickDepartment);
            // max(Aut_Pkey) picks the newest group that holds TVE1, in case earlier runs left
            // other groups.
            string group = Scalar(face, "select max(Aut_Pkey) from AuthGroupUsers where Emp_Id='TVE1'");
            Assert.Equal("Bob", Scalar(face, "select Emp_CName from AuthGroupUsers where Aut_Pkey='" + group + "' and Emp_Id='TVE2'"));

            List(main, "Aut_Pkey", group);
            OnDialog<frmAuthDoorSelectTorvinix>(() => Click(main, "tsbDoors"), f =>
            {
                DataGridView doors = TestUtil.Field<DataGridView>(f, "dgvDoorList");
                // The selection is cleared first, so only the seeded door is selected when
                // tsbCust1 runs.
                doors.ClearSelection();
                doors.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Holiday_Id"].Value.ToString() == "0000009106").Selected = true;
                ClickKey(f, "tsbCust1");
                ClickKey(f, "tsbConfrim");
            });
            Assert.Equal("Gate", Scalar(face, "select DoorName from AuthGroupDoors where Aut_Pkey='" + group + "' and DeployDevice_Id='0000009106'"));
            main.Close();
        }

        [Fact]
        public void BatchSyncMapsTheEmployeeNumberToATerminalUser()
        {
            foreach (string n in new[] { "3", "4", "5" })
            {
                // For n = "3" this inserts TVE3 with number TV003 and card 55553, and n = "4" and
                // "5" follow the same pattern.
                Exec(hams, "insert into Emp (Emp_Id, Dep_Id, Emp_No, Emp_CName, IsDelete) values ('TVE" + n + "', 'TVD1', 'TV00" + n + "', 'Cora', '1')");
                Exec(hams, "insert into Card_Emp (Card_ID, Emp_Id, IsDelete) values ('5555" + n + "', 'TVE" + n + "', '1')");
            }
            // The prefix also removes the rows AddPeople may have left, so the asserts see only
            // this run's mapping.
            Exec(face, "delete from Torvinix_feature where Face_UserId like 'TV00%'");
            frmMainTorvinix main = StartMain();
            OnDialog<frmBatchSyncSuperma>(() => Click(main, "tsb02"), f =>
            {
                foreach (DataGridViewRow r in TestUtil.Field<DataGridView>(f, "pelvobexDataGridView1").Rows)
                    if (r.Cells["emp_id"].Value.ToString() == "TVE3" || r.Cells["emp_id"].Value.ToString() == "TVE4") TestUtil.ClickCell(r.Cells["chksel"]);
                Click(f, "tsbSync");
            });
            Assert.Equal("TVE3", Scalar(face, "select Emp_Id from Torvinix_feature where Face_UserId='TV003'"));
            // The employee number becomes the terminal user ID, and the employee's card becomes
            // the row's Card_Id.
            Assert.Equal("55553", Scalar(face, "select Card_Id from Torvinix_feature where Face_UserId='TV003'"));
            Assert.Equal("TVE4", Scalar(face, "select Emp_Id from Torvinix_feature where Face_UserId='TV004'"));
            Assert.Null(Scalar(face, "select Emp_Id from Torvinix_feature where Face_UserId='TV005'"));
            main.Close();
        }

        [Fact]
        public void LanguageSwitchReloadsTheOpenList()
        {
            AddReader("0000009107", "51307");
            frmMainTorvinix main = StartMain();
            Click(main, "tsb05");
            // This reader is added after the list is shown, so it appears only if the language
            // switch reloads the list.
            AddReader("0000009108", "51308");
            OnDialog<BriveZo.frmMultiLanguage>(() => Click(main, "toolStripButton2"), f =>
            {
                // Index 2 is expected to be zh-CHT, as the assert on the stored key checks.
                TestUtil.Field<PelvobexComboBox>(f, "pelvobexComboBox1").SelectedIndex = 2;
                ClickKey(f, "tsbSave");
            });
            Assert.Equal("zh-CHT", new XmlINI().GetKey("FACELang", ""));
            Assert.Contains(TestUtil.Field<DataGridView>(main, "dgvList").Rows.Cast<DataGridViewRow>(), r => r.Cells["FaceReader_Pkey"].Value.ToString() == "0000009108");
            // The language is restored both in the settings and in the static current language,
            // because later tests share both.
            new XmlINI().SaveKey("FACELang", "en-us");
            clHQMSInfo.strHQMSLang = "en-us";
            main.Close();
        }
    }
}
