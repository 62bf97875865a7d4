/*
 * Tests drive frmMainTelroTix through its toolbar buttons, panels and dialogs against a
 * TelroTixTerminal listening on 127.0.0.1. They then check rows in the HAMS database
 * (pUpDBConnect) and the face database (pFaceDBConnect), along with the users, faces, cards,
 * settings and clock the terminal records. xUnit builds a new instance for every test. The
 * constructor sets FACELINK and HAMSMDB, starts the terminal, shows the main form, clears the test
 * rows and adds the TD department; Dispose clears the rows again, closes the form and terminal and
 * restores HAMSMDB. Modal and Boxes drive the modal dialogs from a timer so that a click blocked
 * inside ShowDialog can still be answered. Test data uses ids starting with 000000900, Emp_Id
 * values starting with T and numbers starting with 90, so that Clean can delete it by pattern.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;
using ObdaVex;
using TalriTix;
using TelroTixStub;
using Xunit;
using static HAMSFace.Tests.TestUtil;

namespace HAMSFace.Tests
{
    /// <summary>The TelroTix route: frmMainTelroTix, its panels and the terminal stand-in.</summary>
    public class TelroTixTests : IDisposable
    {
        /// <summary>
        /// A short image payload: the terminal's stored face bytes are compared with it, and
        /// imageData in the database is compared with its Base64 form.
        /// </summary>
        static readonly byte[] Jpeg = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 4, 0xFF, 0xD9 };
        /// <summary>
        /// The port passed in is 0; tests always read terminal.Port after Start to get the port
        /// actually in use. "pw1" is the password that devices and readers are given unless a test
        /// passes another one.
        /// </summary>
        readonly TelroTixTerminal terminal = new TelroTixTerminal("127.0.0.1", 0, "pw1");
        readonly frmMainTelroTix main;
        /// <summary>
        /// This value is read before the constructor overwrites HAMSMDB, so Dispose can put it
        /// back.
        /// </summary>
        readonly string hamsmdb = new XmlINI().GetKey("HAMSMDB", "");

        public TelroTixTests()
        {
            TestUtil.InitProgram();
            new XmlINI().SaveKey("FACELINK", "HAMS");
            // HAMSMDB is pointed at the HAMS.mdb file next to the test binaries, built as the base
            // directory plus a backslash and the file name.
            new XmlINI().SaveKey("HAMSMDB", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "\\HAMS.mdb");
            terminal.Start();
            main = new frmMainTelroTix("");
            main.Show();
            // DoEvents lets the main form finish loading before the tables are touched.
            Application.DoEvents();
            // Rows are cleaned before the insert so leftovers from an earlier aborted run cannot
            // collide with the new rows.
            Clean();
            // Department TD is the Dep_Id that AddEmployee gives every test employee.
            Sql(clFaceSystemInfo.pUpDBConnect, "insert into Dept (code,name,IsDelete) values ('TD','Dept','1')");
        }

        /// <summary>Removes the rows these tests make.</summary>
        void Clean()
        {
            // The door rows must be deleted before their DeployDevice rows, because the subquery
            // finds them through those device ids; in the other order they would be left behind.
            Sql(clFaceSystemInfo.pUpDBConnect, "delete from door where holiday_id in (select DeployDevice_Id from DeployDevice where DeviceType_Id='TelroTix')");
            Sql(clFaceSystemInfo.pUpDBConnect, "delete from DeployDevice where DeviceType_Id in ('TelroTix','RAC-2000PS')");
            Sql(clFaceSystemInfo.pUpDBConnect, "delete from PubEvent");
            Sql(clFaceSystemInfo.pUpDBConnect, "delete from Emp where Emp_Id like 'T%' or Emp_No like '90%'");
            Sql(clFaceSystemInfo.pUpDBConnect, "delete from Card_Emp where Card_ID like '90%' or Emp_Id like 'T%'");
            Sql(clFaceSystemInfo.pUpDBConnect, "delete from Card where Card_ID like '90%'");
            Sql(clFaceSystemInfo.pUpDBConnect, "delete from Dept where code='TD'");
            // These face-database tables are emptied completely, not only of test rows.
            foreach (string t in new[] { "FaceDXPK_feature", "Face_User", "AuthGroup", "AuthGroupDoors", "ScheduleAuto" })
                Sql(clFaceSystemInfo.pFaceDBConnect, "delete from " + t);
            Sql(clFaceSystemInfo.pFaceDBConnect, "delete from FaceReader where ReaderType_Id='TelroTix'");
        }

        public void Dispose()
        {
            // Teardown order: database rows first, then the form, then the terminal, then the
            // config key.
            Clean();
            main.Dispose();
            terminal.Dispose();
            new XmlINI().SaveKey("HAMSMDB", hamsmdb);
        }

        /// <summary>Runs action; a T that opens modally gets fill, and every message box is answered OK.</summary>
        static void Modal<T>(Action action, Action<T> fill) where T : Form
        {
            // filled makes sure fill runs at most once for each Modal call, even if another T
            // opens later.
            bool filled = false;
            Exception error = null;
            // A WinForms Timer ticks on the UI thread through the message loop that the modal
            // dialog runs, so the tick can reach the dialog while action is still blocked inside
            // it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list is copied with ToList because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognised by their type name and answered OK; each tick
                    // handles one form and returns.
                    if (f.GetType().Name.Contains("MessageBox")) { f.DialogResult = DialogResult.OK; f.Close(); return; }
                    if (f is T && !filled && f.Visible)
                    {
                        filled = true;
                        // Exceptions from fill, including failed asserts, are kept and rethrown
                        // after action returns, because throwing inside the tick would not reach
                        // the test.
                        try { fill((T)f); } catch (Exception ex) { error = ex; }
                        // If fill did not already close the dialog, it is closed here so that
                        // action can return.
                        if (f.Visible) f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            // DoEvents lets the closed dialog finish before the next dialog opens.
            Application.DoEvents();   // lets the closed dialog finish before the next one opens
            if (error != null) throw new Exception("in the dialog: " + error.Message, error);
        }

        /// <summary>Runs action, answering every message box OK.</summary>
        static void Boxes(Action action)
        {
            // NoForm is never opened, so fill never runs and only message boxes are answered.
            Modal<NoForm>(action, f => { });
        }

        class NoForm : Form { }

        static void Key(object owner, string functionKey, string item)
        {
            TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(owner, functionKey), item);
        }

        T Open<T>(string button) where T : Control
        {
            // The toolbar button swaps the panel held in main's ucControl; DoEvents lets it load,
            // and the new panel is returned cast to T.
            TestUtil.Field<ToolStripButton>(main, button).PerformClick();
            Application.DoEvents();
            return (T)TestUtil.Field<Control>(main, "ucControl");
        }

        /// <summary>A TelroTix terminal row pointing at the stand-in.</summary>
        void AddDevice(string password = "pw1")
        {
            // DeployDevice_Id, door_id and the door row's holiday_id are all '0000009001', which
            // is the link Clean follows. The port is stored as text in IP_Port and the password in
            // EEContinue.
            Sql(clFaceSystemInfo.pUpDBConnect, "insert into DeployDevice (DeployDevice_Id,Dep_DeployDevice_Id,IsDelete,SortNo,DeviceType_Id,DeployDevice_No,DeployDeviceName,DeployDevice_IP,IP_Port,EEContinue,door_id) values ('0000009001','','1',1,'TelroTix',1,'Gate','127.0.0.1',@p0,@p1,'0000009001')",
                terminal.Port.ToString(), password);
            Sql(clFaceSystemInfo.pUpDBConnect, "insert into door (door_id,doorname,doorid,doorserial,readerin_id,holiday_id) values ('0000009001','Gate','0000009001','1','0000009001','0000009001')");
        }

        /// <summary>An access host and a TelroTix reader under it, pointing at the stand-in.</summary>
        void AddReader()
        {
            // A live RAC-2000PS host; the reader row below points to it through DeployDevice_ID.
            Sql(clFaceSystemInfo.pUpDBConnect, "insert into DeployDevice (DeployDevice_Id,Dep_DeployDevice_Id,IsDelete,SortNo,DeviceType_Id,DeployDevice_No,DeployDeviceName) values ('0000009002','','1',1,'RAC-2000PS',1,'Host')");
            Sql(clFaceSystemInfo.pFaceDBConnect, "insert into FaceReader (FaceReader_Pkey,FaceReader_IP,FaceReader_Name,FaceReader_No,FaceReader_Port,DeployDevice_ID,ReaderType_Id,FaceReader_UserPass,CMD58) values ('0000009003','127.0.0.1','Lobby',1,@p0,'0000009002','TelroTix','pw1','')",
                terminal.Port.ToString());
        }

        ucFaceReaderTelroTix OpenReaders()
        {
            var uc = Open<ucFaceReaderTelroTix>("tsb05");
            var tree = TestUtil.Field<TreeView>(uc, "tvFPReader");
            // The host is searched for among the second-level nodes by its DeployDevice_Id;
            // selecting it loads that host's readers.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Name == "0000009002");
            Application.DoEvents();
            return uc;
        }

        void AddEmployee(string empId, string no, string userId, string card, string image)
        {
            Sql(clFaceSystemInfo.pUpDBConnect, "insert into Emp (Emp_Id,Dep_Id,Emp_No,Emp_CName,IsDelete) values (@p0,'TD',@p1,@p2,'1')", empId, no, "Name " + no);
            // A null userId skips the face row, which leaves the employee unable to be enrolled;
            // the image is stored as both imageData and templateData.
            if (userId != null)
                Sql(clFaceSystemInfo.pFaceDBConnect, "insert into FaceDXPK_feature (Emp_Id,FaceReader_Pkey,Face_UserId,Card_Id,imageData,templateData) values (@p0,'0000000000',@p1,@p2,@p3,@p4)", empId, userId, card, image, image);
        }

        [Fact]
        public void DeviceSetupAddsATerminalAndReceivesItsEvents()
        {
            var uc = Open<ucDeviceSetupTelroTix>("tsb01");
            // tsbAdd opens frmFaceSetupTelroTix modally; fill enters the terminal's address and
            // confirms.
            Modal<frmFaceSetupTelroTix>(() => Key(uc, "pelvobexFunctionKey1", "tsbAdd"), f =>
            {
                TestUtil.Field<TextBox>(f, "txt_name").Text = "Gate";
                TestUtil.Field<TextBox>(f, "txt_ip").Text = "127.0.0.1";
                TestUtil.Field<TextBox>(f, "txt_port").Text = terminal.Port.ToString();
                TestUtil.Field<TextBox>(f, "txt_pass").Text = "pw1";
                Key(f, "pelvobexFunctionKey1", "tsbConfrim");
            });
            DataRow dev = Query(clFaceSystemInfo.pUpDBConnect, "select * from DeployDevice where DeviceType_Id='TelroTix'").Rows[0];
            Assert.Equal("pw1", dev["EEContinue"].ToString());
            // The new device also gets one door row, found through holiday_id.
            Assert.Equal(1, Query(clFaceSystemInfo.pUpDBConnect, "select * from door where holiday_id='" + dev["DeployDevice_Id"] + "'").Rows.Count);

            // This face row maps terminal user 9001 to card C9001, which becomes EventCard on the
            // punches.
            Sql(clFaceSystemInfo.pFaceDBConnect, "insert into FaceDXPK_feature (Emp_Id,Face_UserId,Card_Id) values ('T1','9001','C9001')");
            // Seven punches one minute apart, from 08:00 to 08:06, so row 6 is the 08:06 punch.
            for (int i = 0; i < 7; i++) terminal.Punch("9001", DateTime.Today.AddHours(8).AddMinutes(i));
            terminal.Events.Add(new TelroTixEvent { serialNo = 8, time = DateTime.Today.AddHours(9), minor = 21 });   // a door event, no user
            Boxes(() => Key(uc, "pelvobexFunctionKey1", "tsbCust1"));
            DataTable ev = Query(clFaceSystemInfo.pUpDBConnect, "select * from PubEvent order by Seq");
            // The event without a user is not written, so the count stays 7.
            Assert.Equal(7, ev.Rows.Count);
            Assert.Equal("C9001", ev.Rows[0]["EventCard"].ToString());
            // EventDate is stored as yyyy/MM/dd text.
            Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd"), ev.Rows[0]["EventDate"].ToString());
            Assert.Equal("08:06:00", ev.Rows[6]["EventTime"].ToString());
            // The temperature the terminal reports with the punch ends up in PubEvent as text.
            Assert.Equal("36.5", ev.Rows[6]["Temperature"].ToString());
            // receiving again writes no event twice
            Boxes(() => Key(uc, "pelvobexFunctionKey1", "tsbCust1"));
            // The second receive finds only events already written and adds no rows.
            Assert.Equal(7, Query(clFaceSystemInfo.pUpDBConnect, "select * from PubEvent").Rows.Count);
        }

        [Fact]
        public void ReaderIsAddedUnderItsHostAndEditKeepsItsPassword()
        {
            Sql(clFaceSystemInfo.pUpDBConnect, "insert into DeployDevice (DeployDevice_Id,Dep_DeployDevice_Id,IsDelete,SortNo,DeviceType_Id,DeployDevice_No,DeployDeviceName) values ('0000009002','','1',1,'RAC-2000PS',1,'Host')");
            // A host with IsDelete '0' is treated as deleted and must not appear in the tree.
            Sql(clFaceSystemInfo.pUpDBConnect, "insert into DeployDevice (DeployDevice_Id,Dep_DeployDevice_Id,IsDelete,SortNo,DeviceType_Id,DeployDevice_No,DeployDeviceName) values ('0000009004','','0',1,'RAC-2000PS',1,'Deleted host')");
            var uc = OpenReaders();
            var tree = TestUtil.Field<TreeView>(uc, "tvFPReader");
            Assert.DoesNotContain(tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()), n => n.Name == "0000009004");

            // The same fill serves both adds; the confirm is wrapped in Boxes because saving can
            // raise a message box, such as the refusal of a duplicate.
            Action<frmFaceSetupTelroTix> fill = f =>
            {
                TestUtil.Field<TextBox>(f, "txt_name").Text = "Lobby";
                TestUtil.Field<TextBox>(f, "txt_ip").Text = "127.0.0.1";
                TestUtil.Field<TextBox>(f, "txt_port").Text = terminal.Port.ToString();
                TestUtil.Field<TextBox>(f, "txt_pass").Text = "pw1";
                Boxes(() => Key(f, "pelvobexFunctionKey1", "tsbConfrim"));
            };
            // The reader is added under the selected host, 0000009002.
            Modal(() => Key(uc, "pelvobexFunctionKey2", "tsbAdd"), fill);
            DataTable readers = Query(clFaceSystemInfo.pFaceDBConnect, "select * from FaceReader where ReaderType_Id='TelroTix'");
            Assert.Single(readers.Rows);
            Assert.Equal("0000009002", readers.Rows[0]["DeployDevice_ID"].ToString());
            // the same address again is refused
            Modal(() => Key(uc, "pelvobexFunctionKey2", "tsbAdd"), fill);
            Assert.Single(Query(clFaceSystemInfo.pFaceDBConnect, "select * from FaceReader where ReaderType_Id='TelroTix'").Rows);
            // editing only the name keeps the password; the door name follows on the host's
            // doors, not on a door whose device id equals the reader key
            Sql(clFaceSystemInfo.pFaceDBConnect, "insert into AuthGroupDoors (Pkey,Aut_Pkey,DeployDevice_Id,DoorName) values ('1','1','0000009002','Host')");
            // This second door row's DeployDevice_Id is the reader's key; the edit must leave its
            // name "Gate".
            Sql(clFaceSystemInfo.pFaceDBConnect, "insert into AuthGroupDoors (Pkey,Aut_Pkey,DeployDevice_Id,DoorName) values ('2','1',@p0,'Gate')", readers.Rows[0]["FaceReader_Pkey"].ToString());
            Modal<frmFaceSetupTelroTix>(() => Key(uc, "pelvobexFunctionKey2", "tsbEdit"), f =>
            {
                TestUtil.Field<TextBox>(f, "txt_name").Text = "Lobby 2";
                // Only the name changes and txt_pass is left as the form loaded it, so the stored
                // password must survive.
                Key(f, "pelvobexFunctionKey1", "tsbConfrim");
            });
            DataRow r = Query(clFaceSystemInfo.pFaceDBConnect, "select * from FaceReader where ReaderType_Id='TelroTix'").Rows[0];
            Assert.Equal("Lobby 2", r["FaceReader_Name"].ToString());
            Assert.Equal("pw1", r["FaceReader_UserPass"].ToString());
            // Ordered by Pkey: the host's door takes the new reader name, while the row keyed by
            // the reader stays "Gate".
            Assert.Equal(new[] { "Lobby 2", "Gate" }, Query(clFaceSystemInfo.pFaceDBConnect, "select DoorName from AuthGroupDoors order by Pkey").Rows.Cast<DataRow>().Select(d => d[0].ToString()));
        }

        [Fact]
        public void ReaderParametersAndClockAreReadAndSet()
        {
            AddReader();
            var uc = OpenReaders();
            // tsbCust2 on the reader panel opens the parameter dialog for the selected host's
            // reader.
            Modal<frmFaceReaderParamTelroTix>(() => Key(uc, "pelvobexFunctionKey2", "tsbCust2"), f =>
            {
                Boxes(() => Key(f, "pelvobexFunctionKey1", "tsbCust1"));   // read
                var level = TestUtil.Field<ComboBox>(f, "comblblLive_Face_Detection_Security_Level");
                Assert.Equal(1, level.SelectedIndex);   // "middle"
                // The asserts after the dialog show that index 2 is sent as "high".
                level.SelectedIndex = 2;
                // Index 2 here is sent as "tipsAndNotOpenDoor".
                TestUtil.Field<ComboBox>(f, "combFace_without_Mask_Strategy").SelectedIndex = 2;
                Boxes(() => Key(f, "pelvobexFunctionKey1", "tsbCust2"));   // set
                TestUtil.Field<DateTimePicker>(f, "dt_adjust_date").Value = new DateTime(2030, 1, 2);
                TestUtil.Field<DateTimePicker>(f, "dt_adjust_time").Value = new DateTime(2030, 1, 2, 3, 4, 5);
                // After both buttons, lbl_devicetime shows the picked time, so the clock was
                // written to the terminal and read back.
                Boxes(() => TestUtil.Field<Button>(f, "pelvobexButton2").PerformClick());
                Boxes(() => TestUtil.Field<Button>(f, "pelvobexButton1").PerformClick());
                Assert.StartsWith("2030-01-02 03:04", TestUtil.Field<Label>(f, "lbl_devicetime").Text);
            });
            // Settings are nested by section name and then by field, as the terminal received
            // them.
            Assert.Equal("high", (string)terminal.Settings["CardReaderCfg"]["CardReaderCfg"]["liveDetLevelSet"]);
            Assert.Equal("tipsAndNotOpenDoor", (string)terminal.Settings["MaskDetection"]["MaskDetection"]["noMaskStrategy"]);
            Assert.Equal(2030, terminal.Clock.Year);
            // The reader row keeps a copy of the parameters in CMD100, which must now contain the
            // new level.
            Assert.Contains("high", Query(clFaceSystemInfo.pFaceDBConnect, "select CMD100 from FaceReader where FaceReader_Pkey='0000009003'").Rows[0][0].ToString());
        }

        [Fact]
        public void ReaderPickedByItsRowHeaderListsItsOwnUsers()
        {
            AddReader();
            // A second reader, 0000009004, sits under the same host, and only this reader has T1
            // in Face_User.
            Sql(clFaceSystemInfo.pFaceDBConnect, "insert into FaceReader (FaceReader_Pkey,FaceReader_IP,FaceReader_Name,FaceReader_No,FaceReader_Port,DeployDevice_ID,ReaderType_Id,FaceReader_UserPass,CMD58) values ('0000009004','127.0.0.1','Hall',2,'1','0000009002','TelroTix','pw1','')");
            AddEmployee("T1", "9001", "9001", "C9001", "");
            Sql(clFaceSystemInfo.pFaceDBConnect, "insert into Face_User (FaceReader_Pkey,Emp_Id) values ('0000009004','T1')");
            var uc = OpenReaders();
            var readers = TestUtil.Field<DataGridView>(uc, "dgvFPReader");
            // Clicking the header cell of row 1 must move CurrentRow, and the user grid must then
            // list only that reader's users.
            TestUtil.ClickCell(readers.Rows[1].HeaderCell);
            Assert.Equal(1, readers.CurrentRow.Index);
            Assert.Equal(new[] { "T1" }, TestUtil.Field<DataGridView>(uc, "dgvFPCard").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["emp_id"].Value.ToString()));
        }

        [Fact]
        public void EnrolledEmployeesAreSentToTheReaderAndOneDeleted()
        {
            AddReader();
            string photo = Convert.ToBase64String(Jpeg);
            // T1 has a card and a photo, while T2 has a face row with neither.
            AddEmployee("T1", "9001", "9001", "C9001", photo);
            AddEmployee("T2", "9002", "9002", "", "");
            AddEmployee("T3", "9003", null, null, null);   // no face row: cannot be enrolled
            var uc = OpenReaders();
            Modal<frmFaceReaderUsersTelroTix>(() => Key(uc, "pelvobexFunctionKey1", "tsbAdd"), f =>
            {
                // Every listed row is ticked, yet only T1 and T2 end up in Face_User.
                foreach (DataGridViewRow row in f.dgvEmpCheck.Rows) TestUtil.ClickCell(row.Cells["empcheck"]);
                Key(f, "pelvobexFunctionKey1", "tsbConfrim");
            });
            Assert.Equal(new[] { "T1", "T2" }, Query(clFaceSystemInfo.pFaceDBConnect, "select Emp_Id from Face_User where FaceReader_Pkey='0000009003' order by Emp_Id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // the panel lists the reader's users, drawn behind the dialog and again here
            var users = TestUtil.Field<DataGridView>(uc, "dgvFPCard");
            // Draw forces the grid to paint, and the rows are read after painting.
            TestUtil.Draw(users);
            Assert.Equal(new[] { "T1", "T2" }, users.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["emp_id"].Value.ToString()));

            Modal<frmFaceReaderDLTelroTix>(() => Key(uc, "pelvobexFunctionKey2", "tsbCust1"), f =>
            {
                // tsbCust1 in this dialog sends the reader's users, faces and cards to the
                // terminal.
                Boxes(() => Key(f, "pelvobexFunctionKey1", "tsbCust1"));
                Assert.Equal(new[] { "9001", "9002" }, terminal.Users.Keys.OrderBy(k => k));
                // The face the terminal stores is the Base64 photo decoded back to the original
                // bytes.
                Assert.Equal(Jpeg, terminal.Faces["9001"]);
                Assert.Equal("9001", (string)terminal.Cards["C9001"]["employeeNo"]);
                // T2's empty image sends no face.
                Assert.False(terminal.Faces.ContainsKey("9002"));
                // Row 0 is user 9001; tsbCust2 deletes the current user from the terminal, and its
                // face goes with it.
                f.dgvUser.CurrentCell = f.dgvUser.Rows[0].Cells[0];
                Boxes(() => Key(f, "pelvobexFunctionKey1", "tsbCust2"));
            });
            Assert.Equal(new[] { "9002" }, terminal.Users.Keys);
            Assert.False(terminal.Faces.ContainsKey("9001"));
        }

        [Fact]
        public void FaceReceiveImportsTheTerminalsUsersAndFaces()
        {
            AddDevice();
            // Twenty-three users are enrolled, 9001 to 9023, and only 9023 has no face.
            for (int i = 1; i <= 23; i++) terminal.Enrol((9000 + i).ToString(), "User " + i, i == 23 ? null : Jpeg);
            var uc = Open<ucFaceReceiveTelroTix>("tsb03");
            var grid = TestUtil.Field<DataGridView>(uc, "pelvobexDataGridView1");
            // Selecting the first visible cell picks the device row; rbDeviceAll asks for every
            // user on it.
            grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            TestUtil.Field<RadioButton>(uc, "rbDeviceAll").Checked = true;
            Boxes(() => Key(uc, "pelvobexFunctionKey1", "tsbCust1"));
            DataTable face = Query(clFaceSystemInfo.pFaceDBConnect, "select * from FaceDXPK_feature order by Face_UserId");
            Assert.Equal(22, face.Rows.Count);   // the user without a face is left out
            // Rows are ordered by Face_UserId, so row 21 is user 9022, whose Card_Id is set to the
            // user id.
            Assert.Equal(Convert.ToBase64String(Jpeg), face.Rows[21]["imageData"].ToString());
            Assert.Equal("9022", face.Rows[21]["Card_Id"].ToString());
            DataTable emp = Query(clFaceSystemInfo.pUpDBConnect, "select * from Emp where Emp_No='9022'");
            // Importing also creates an Emp row with Emp_No equal to the user id, linked to the
            // face row by Emp_Id.
            Assert.Equal(face.Rows[21]["Emp_Id"].ToString(), emp.Rows[0]["Emp_Id"].ToString());
        }

        [Fact]
        public void AccessRightsGiveAGroupTheTerminalsDoor()
        {
            AddDevice();
            var uc = Open<ucAuthSetupTelroTix>("tsb04");
            uc.txt_authname.Text = "Staff";
            // tsbAdd creates the group from txt_authname.
            Key(uc, "pelvobexFunctionKey1", "tsbAdd");
            DataRow g = Query(clFaceSystemInfo.pFaceDBConnect, "select * from AuthGroup").Rows[0];
            Assert.Equal("Staff", g["AuthName"].ToString());
            Modal<frmAuthDoorSelectTelroTix>(() => Key(uc, "pelvobexFunctionKey1", "tsbCust1"), f =>
            {
                var doors = TestUtil.Field<DataGridView>(f, "dgvDoorList");
                doors.Rows[0].Selected = true;
                // tsbCust1 and then tsbConfrim, in this order, store the selected door for the
                // group.
                Key(f, "pelvobexFunctionKey1", "tsbCust1");
                Key(f, "pelvobexFunctionKey1", "tsbConfrim");
            });
            DataRow d = Query(clFaceSystemInfo.pFaceDBConnect, "select * from AuthGroupDoors").Rows[0];
            Assert.Equal(g["Pkey"].ToString(), d["Aut_Pkey"].ToString());
            // The stored door is the terminal added by AddDevice.
            Assert.Equal("0000009001", d["DeployDevice_Id"].ToString());
            // Deleting the group also removes its door rows.
            Boxes(() => Key(uc, "pelvobexFunctionKey1", "tsbDelete"));
            Assert.Empty(Query(clFaceSystemInfo.pFaceDBConnect, "select * from AuthGroupDoors").Rows);
        }

        [Fact]
        public void MonitorWritesNewEventsAndHoldsThePanelWhileRunning()
        {
            AddDevice();
            // This punch exists before monitoring starts and is written as soon as tsbCust1 starts
            // it.
            terminal.Punch("9001", DateTime.Now.AddMinutes(-1));
            var uc = Open<ucFaceMonitorTelroTix>("tsb06");
            Key(uc, "pelvobexFunctionKey1", "tsbCust1");
            // sReceiveJob holds "Y" while monitoring runs.
            Assert.Equal("Y", uc.sReceiveJob);
            Assert.Single(Query(clFaceSystemInfo.pUpDBConnect, "select * from PubEvent").Rows);
            terminal.Punch("9002", DateTime.Now);
            // doPoll is called directly instead of waiting for the timer; the new event gets Seq
            // 2.
            uc.doPoll();
            Assert.Equal(new[] { "1", "2" }, Query(clFaceSystemInfo.pUpDBConnect, "select Seq from PubEvent order by Seq").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // another panel is refused while monitoring runs
            Boxes(() => TestUtil.Field<ToolStripButton>(main, "tsb01").PerformClick());
            // The refused click leaves the same panel in ucControl.
            Assert.Same(uc, TestUtil.Field<Control>(main, "ucControl"));
            // tsbCust2 stops monitoring, after which tsb01 opens its panel normally.
            Key(uc, "pelvobexFunctionKey1", "tsbCust2");
            Assert.IsType<ucDeviceSetupTelroTix>(Open<Control>("tsb01"));
        }

        [Fact]
        public void EventsGoToHamsOnlyWithSaveHamsAndNotForAnExcludedCard()
        {
            // Two events from users 9001 and 9002 on the same device, built directly without a
            // terminal.
            var events = new[] { "9001", "9002" }.Select(u => new clPubEventTelroTix { Face_userid = u, Face_logid = u, Deploydevice_id = "D1", EventDate = DateTime.Today }).ToList();
            try
            {
                clHQMSInfo.pbSaveHAMS = false;
                // With pbSaveHAMS off, nothing is written and the count returned is 0.
                Assert.Equal(0, ucFaceMonitorTelroTix.doSavePubEvent(events));
                clHQMSInfo.pbSaveHAMS = true;
                // ExcludeCard is a comma-separated list; 9001 is on it, so only 9002 is written.
                clHQMSInfo.ExcludeCard = "1234,9001";
                Assert.Equal(1, ucFaceMonitorTelroTix.doSavePubEvent(events));
                Assert.Equal("9002", Query(clFaceSystemInfo.pUpDBConnect, "select EventCard from PubEvent").Rows.Cast<DataRow>().Single()[0]);
            }
            finally
            {
                // The finally block puts back the defaults that the other tests expect.
                clHQMSInfo.pbSaveHAMS = true;
                clHQMSInfo.ExcludeCard = "";
            }
        }

        [Fact]
        public void AutoArgumentStartsTheMonitor()
        {
            AddDevice();
            terminal.Punch("9001", DateTime.Now);
            // The "auto" argument starts the monitor as soon as the form is shown.
            using (var auto = new frmMainTelroTix("auto"))
            {
                auto.Show();
                // Waits up to 50 rounds of 100 ms, about five seconds, for the first event to be
                // written.
                for (int i = 0; i < 50 && Query(clFaceSystemInfo.pUpDBConnect, "select * from PubEvent").Rows.Count == 0; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }
                Assert.Equal("Y", ((ucFaceMonitorTelroTix)TestUtil.Field<Control>(auto, "ucControl")).sReceiveJob);
            }
            // After the form is disposed there is still exactly one row, so the punch was written
            // once.
            Assert.Single(Query(clFaceSystemInfo.pUpDBConnect, "select * from PubEvent").Rows);
        }

        [Fact]
        public void ScheduleIsSaved()
        {
            // toolStripButton4 opens the schedule dialog.
            Modal<frmSchedSetupDXPK>(() => TestUtil.Field<ToolStripButton>(main, "toolStripButton4").PerformClick(), f =>
            {
                f.dtStartTime.Value = DateTime.Today.AddHours(6).AddMinutes(30);
                // Boxes 0 and 4 become W1 and W5, giving "1000100".
                f.ckWeek[0].Checked = true;
                f.ckWeek[4].Checked = true;
                Boxes(() => Key(f, "pelvobexFunctionKey1", "tsbAdd"));
            });
            DataRow s = Query(clFaceSystemInfo.pFaceDBConnect, "select * from ScheduleAuto").Rows[0];
            // The start time is stored as HH:mm text.
            Assert.Equal("06:30", s["AutoStartTime"].ToString());
            Assert.Equal("1000100", string.Concat(Enumerable.Range(1, 7).Select(i => s["W" + i].ToString())));
        }

        [Fact]
        public void BatchSyncLinksEmployeesToTerminalUsers()
        {
            // Three employees with cards and no face rows, so the sync must create the face rows.
            foreach (string n in new[] { "1", "2", "3" })
            {
                AddEmployee("T" + n, "900" + n, null, null, null);
                Sql(clFaceSystemInfo.pUpDBConnect, "insert into Card_Emp (Card_ID,Emp_Id,IsDelete) values (@p0,@p1,'1')", "900" + n, "T" + n);
            }
            var uc = Open<ucEmpSetupTelroTix>("tsb02");
            Modal<frmBatchSyncTelroTix>(() => Key(uc, "pelvobexFunctionKey1", "tsbCust5"), f =>
            {
                var grid = TestUtil.Field<DataGridView>(f, "pelvobexDataGridView1");
                foreach (DataGridViewRow row in grid.Rows)
                    if (row.Cells["emp_id"].Value.ToString() == "T1" || row.Cells["emp_id"].Value.ToString() == "T2") TestUtil.ClickCell(row.Cells["chksel"]);
                // With both options on, Face_UserId takes Emp_No, Card_Id takes the card, and
                // Face_UserName takes Emp_CName.
                TestUtil.Field<CheckBox>(f, "chkSyncEmpID").Checked = true;
                TestUtil.Field<CheckBox>(f, "chkSyncEmpName").Checked = true;
                Boxes(() => TestUtil.Field<ToolStripButton>(f, "tsbSync").PerformClick());
            });
            DataRow r = Query(clFaceSystemInfo.pFaceDBConnect, "select * from FaceDXPK_feature where Emp_Id='T1'").Rows[0];
            Assert.Equal("9001", r["Face_UserId"].ToString());
            Assert.Equal("9001", r["Card_Id"].ToString());
            Assert.Equal("Name 9001", r["Face_UserName"].ToString());
            Assert.Equal(new[] { "T1", "T2" }, Query(clFaceSystemInfo.pFaceDBConnect, "select Emp_Id from FaceDXPK_feature order by Emp_Id").Rows.Cast<DataRow>().Select(x => x["Emp_Id"].ToString()));
        }

        [Fact]
        public void LanguageSwitchRebuildsTheOpenPanel()
        {
            // The language is saved because the picker may change it; it is put back after the
            // dialog closes.
            string lang = clHQMSInfo.strHQMSLang;
            var panel = Open<ucFaceReaderTelroTix>("tsb05");
            Modal<BriveZo.frmMultiLanguage>(() => TestUtil.Field<ToolStripButton>(main, "toolStripButton2").PerformClick(), f =>
            {
                // Closing with OK makes main rebuild the panel that is open.
                f.DialogResult = DialogResult.OK;
                f.Close();
            });
            clHQMSInfo.strHQMSLang = lang;
            var now = TestUtil.Field<Control>(main, "ucControl");
            Assert.IsType<ucFaceReaderTelroTix>(now);
            // A new panel of the same type replaces the old one and is hosted in pnlControl.
            Assert.NotSame(panel, now);
            Assert.Same(TestUtil.Field<Panel>(main, "pnlControl"), now.Parent);
        }

        [Fact]
        public void EnglishFileTranslatesThePanelToolbarAndTheGridsMadeFromQueries()
        {
            // The current dictionary is kept so finally can restore it for later tests.
            var dic = BriveZo.LanguageTransDic.dicLang;
            Assert.True(BriveZo.LanguageTransDic.doLoadFromLanguageXml(clHQMSInfo.pHQMSPath + "hqmslanguage_en-us.xml"));
            try
            {
                var setup = Open<ucDeviceSetupTelroTix>("tsb01");
                Assert.Equal("Sync time", TestUtil.Field<ToolStripItem>(setup.pelvobexFunctionKey1, "tsbCust2").Text);
                // Only visible columns are compared, in column order.
                Assert.Equal(new[] { "Device ID", "Device name", "IP address", "Port" },
                    TestUtil.Field<DataGridView>(setup, "dgvDevice").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                AddReader();
                var uc = OpenReaders();
                // The reader grid's visible headers come first, followed by the user grid's.
                Modal<frmFaceReaderDLTelroTix>(() => Key(uc, "pelvobexFunctionKey2", "tsbCust1"), f => Assert.Equal(
                    new[] { "Reader name", "Reader IP", "Reader port", "Face ID", "Name", "Card No." },
                    f.dgvReader.Columns.Cast<DataGridViewColumn>().Concat(f.dgvUser.Columns.Cast<DataGridViewColumn>()).Where(c => c.Visible).Select(c => c.HeaderText)));
            }
            finally
            {
                BriveZo.LanguageTransDic.dicLang = dic;
            }
        }

        [Fact]
        public void StartAsksForTheLinkAndClearsCardsNoLongerGivenToTheEmployee()
        {
            // T1 still holds card 9001, while T2 has no Card_Emp row, so T2's card must be cleared
            // when the form starts.
            Sql(clFaceSystemInfo.pUpDBConnect, "insert into Card_Emp (Card_ID,Emp_Id,IsDelete) values ('9001','T1','1')");
            Sql(clFaceSystemInfo.pFaceDBConnect, "insert into FaceDXPK_feature (Emp_Id,Face_UserId,Card_Id) values ('T1','9001','9001')");
            Sql(clFaceSystemInfo.pFaceDBConnect, "insert into FaceDXPK_feature (Emp_Id,Face_UserId,Card_Id) values ('T2','9002','9002')");
            // An empty FACELINK makes the form ask for the link through frmSystem when it starts.
            new XmlINI().SaveKey("FACELINK", "");
            bool asked = false;
            using (var again = new frmMainTelroTix(""))
            {
                // frmSystem opens modally during Show, so Modal is used and fill only records that
                // the dialog appeared.
                Modal<HAMSFace.frmSystem>(() => again.Show(), f => asked = true);
                Application.DoEvents();
            }
            new XmlINI().SaveKey("FACELINK", "HAMS");
            Assert.True(asked);
            DataTable face = Query(clFaceSystemInfo.pFaceDBConnect, "select * from FaceDXPK_feature order by Emp_Id");
            Assert.Equal("9001", face.Rows[0]["Card_Id"].ToString());
            Assert.Equal("", face.Rows[1]["Card_Id"].ToString());
        }

        [Fact]
        public void TerminalThatRefusesTheLoginGivesNothing()
        {
            // The device is stored with a password the terminal does not accept.
            AddDevice("wrong");
            terminal.Enrol("9001", "User", Jpeg);
            terminal.Punch("9001", DateTime.Now);
            var uc = Open<ucFaceReceiveTelroTix>("tsb03");
            var grid = TestUtil.Field<DataGridView>(uc, "pelvobexDataGridView1");
            grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Receiving from a terminal that refuses the login writes no face rows.
            Boxes(() => Key(uc, "pelvobexFunctionKey1", "tsbCust1"));
            Assert.Empty(Query(clFaceSystemInfo.pFaceDBConnect, "select * from FaceDXPK_feature").Rows);
            var setup = Open<ucDeviceSetupTelroTix>("tsb01");
            Boxes(() => Key(setup, "pelvobexFunctionKey1", "tsbCust1"));
            Assert.Empty(Query(clFaceSystemInfo.pUpDBConnect, "select * from PubEvent").Rows);
            // setTime reports the refused login by returning false.
            Assert.False(new clTelroTix().setTime("", "127.0.0.1", terminal.Port.ToString(), "wrong", DateTime.Now));
        }

        [Fact]
        public void ClockIsSetToTheTimeGivenOnTheTerminalsPort()
        {
            var cl = new clTelroTix();
            // Port 80 gives http and port 443 gives https, both without a port number; any other
            // port gives http with ":port".
            Assert.Equal("http://10.0.0.5", cl.gethttp("10.0.0.5", "80"));
            Assert.Equal("https://10.0.0.5", cl.gethttp("10.0.0.5", "443"));
            Assert.Equal("http://127.0.0.1:" + terminal.Port, cl.gethttp("127.0.0.1", terminal.Port.ToString()));
            Assert.True(cl.setTime("", "127.0.0.1", terminal.Port.ToString(), "pw1", new DateTime(2031, 5, 6, 7, 8, 9)));
            DateTime read = DateTime.MinValue;
            Assert.True(cl.getTime("", "127.0.0.1", terminal.Port.ToString(), "pw1", ref read));
            // A five-second tolerance allows for the terminal clock running between the set and
            // the read.
            Assert.Equal(new DateTime(2031, 5, 6, 7, 8, 9), read, TimeSpan.FromSeconds(5));
        }
    }
}
