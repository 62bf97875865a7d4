using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CaldeNoStub;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;
using Newtonsoft.Json.Linq;
using RenmeLia;
using TalriTix;
using Xunit;
using static HAMSFace.Tests.TestUtil;

namespace HAMSFace.Tests
{
    /// <summary>The CaldeNo route: frmMainCaldeNo, its panels and the terminal stand-in.</summary>
    public class CaldeNoTests : IDisposable
    {
        /// <summary>
        /// Tests read its Port to point the device row at it and change its Settings, Users, Logs
        /// and PageSize directly; disposing it partway through a test makes the terminal absent.
        /// </summary>
        readonly CaldeNoTerminal terminal = new CaldeNoTerminal(0, 0);
        readonly frmMainCaldeNo main;

        /// <summary>
        /// Field initializers run before the constructor body, so these hold the settings from
        /// before the test, which Dispose writes back.
        /// </summary>
        readonly string oldLink = new XmlINI().GetKey("FACELINK", ""), oldMdb = new XmlINI().GetKey("HAMSMDB", "");

        public CaldeNoTests()
        {
            TestUtil.InitProgram();
            // A non-empty link keeps the form from asking for one; the start test clears this key
            // and expects frmSystem to open.
            new XmlINI().SaveKey("FACELINK", "HAMS");
            new XmlINI().SaveKey("HAMSMDB", System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HAMS.mdb"));
            terminal.Start();
            main = new frmMainCaldeNo("");
            main.Show();
            // Lets the shown form handle its pending messages before the tables are cleared.
            Application.DoEvents();
            // Removes rows that an earlier test may have left, so each test starts from no CaldeNo
            // device and no feature rows.
            Clean();
        }

        public void Dispose()
        {
            // Order: clear rows while the form and connections still exist, close the form, stop
            // the terminal, then restore the settings.
            Clean();
            main.Dispose();
            terminal.Dispose();
            new XmlINI().SaveKey("FACELINK", oldLink);
            new XmlINI().SaveKey("HAMSMDB", oldMdb);
        }

        void Clean()
        {
            // Only CaldeNo devices, every feature row and the EMP, Card and Card_Emp rows keyed 5,
            // 6 and 7 (the ids AddUsers uses) are removed.
            Sql(clFaceSystemInfo.pUpDBConnect, "delete from DeployDevice where DeviceType_Id='CaldeNo'");
            Sql(clFaceSystemInfo.pFaceDBConnect, "delete from FaceEY2_feature");
            foreach (string id in new[] { "5", "6", "7" })
            {
                Sql(clFaceSystemInfo.pUpDBConnect, "delete from EMP where Emp_No=@id", id);
                Sql(clFaceSystemInfo.pUpDBConnect, "delete from Card_Emp where Card_ID=@id", id);
                Sql(clFaceSystemInfo.pUpDBConnect, "delete from Card where Card_ID=@id", id);
            }
        }

        DataRow Device()
        {
            // Rows[0] throws when no CaldeNo device row exists, so a test fails at this call if
            // the device was not saved.
            return Query(clFaceSystemInfo.pUpDBConnect, "select * from DeployDevice where DeviceType_Id='CaldeNo'").Rows[0];
        }

        /// <summary>A CaldeNo device row pointing at the stand-in.</summary>
        void AddDevice(string password = "0", string serial = "SN-1")
        {
            // The values go in by position: the terminal's port into IP_Port, serial into BaudRate
            // and password into EEContinue; with the defaults that is the port, "SN-1" and "0".
            // The id 0000009001 is what received feature rows carry as FaceReader_Pkey.
            Sql(clFaceSystemInfo.pUpDBConnect, "insert into DeployDevice (DeployDevice_Id,Dep_DeployDevice_Id,IsDelete,SortNo,DeviceType_Id,DeployDevice_No,DeployDeviceName,DeployDevice_IP,IP_Port,BaudRate,EEContinue,IsDefault,EETimeTable,EETimeZone) values ('0000009001','','1',1,'CaldeNo',1,'Door A','127.0.0.1',@p0,@p1,@p2,'0','1261','')",
                terminal.Port.ToString(), serial, password);
        }

        static void Click(object owner, string name)
        {
            // Toolbar items and buttons are both accepted; any other control type fails the cast
            // to Button.
            object item = TestUtil.Field<object>(owner, name);
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((Button)item).PerformClick();
        }

        /// <summary>Opens device setup and selects the first device; gives the panel and its parameter form.</summary>
        ucDeviceSetupCaldeNo OpenDeviceSetup(out frmFaceReaderParamCaldeNo param)
        {
            Click(main, "tsb01");
            var setup = TestUtil.Field<ucDeviceSetupCaldeNo>(main, "ucControl");
            var tree = TestUtil.Field<TreeView>(setup, "tvwFaceDevice");
            tree.SelectedNode = tree.Nodes[0];
            // Gives the tree's selection handler a turn to build the parameter panel before its
            // frmParam field is read.
            Application.DoEvents();
            param = TestUtil.Field<frmFaceReaderParamCaldeNo>(TestUtil.Field<ucFaceParameterCaldeNo>(setup, "ucParameter"), "frmParam");
            return setup;
        }

        /// <summary>Runs action; when a T opens modally, fill is run on it.</summary>
        static void OnDialog<T>(Action<T> fill, Action action) where T : Form
        {
            // This is the Windows Forms timer, so it ticks on the UI thread inside the modal
            // dialog's own message loop while action is still blocked; fill must close the dialog
            // for action to return. The timer stops before fill runs so fill runs once, and if no
            // T ever opens the finally block still stops it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Modal) { timer.Stop(); fill((T)f); break; }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }

        [Fact]
        public void DeviceSetupAddsEditsAndDeletesADevice()
        {
            Click(main, "tsb01");
            var setup = TestUtil.Field<ucDeviceSetupCaldeNo>(main, "ucControl");
            var keys = TestUtil.Field<PelvobexFunctionKey>(setup, "pelvobexFunctionKey1");
            // before a device is picked, Save has nothing to save and Delete reports its failure
            Click(setup, "toolStripButton3");
            string shown = null;
            // Whatever modal form opens first has its private msgbox_text read and is closed; the
            // text must be the localized msg_dlDelFail string.
            OnDialog<Form>(f => { shown = (string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f); f.Close(); },
                () => TestUtil.ClickKey(keys, "tsbDelete"));
            Assert.Equal(clHQMSInfo.rmGlobalString.GetString("msg_dlDelFail", clHQMSInfo.CurrentUICulture), shown);
            OnDialog<frmFaceSetupCaldeNo>(dlg =>
            {
                TestUtil.Field<TextBox>(dlg, "txt_name").Text = "Door A";
                TestUtil.Field<TextBox>(dlg, "txt_ip").Text = "127.0.0.1";
                TestUtil.Field<TextBox>(dlg, "txt_port").Text = "30001";
                TestUtil.Field<TextBox>(dlg, "txt_pass").Text = "12";
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(dlg, "pelvobexFunctionKey1"), "tsbConfrim");
            }, () => TestUtil.ClickKey(keys, "tsbAdd"));

            DataRow row = Device();
            Assert.Equal("Door A", row["DeployDeviceName"]);
            Assert.Equal("30001", row["IP_Port"]);
            Assert.Equal("12", row["EEContinue"]);
            // Adding a device also writes one door row whose holiday_id is the new
            // DeployDevice_Id; the delete below must remove it too.
            Assert.Equal(1, Query(clFaceSystemInfo.pUpDBConnect, "select * from door where holiday_id='" + row["DeployDevice_Id"] + "'").Rows.Count);
            var tree = TestUtil.Field<TreeView>(setup, "tvwFaceDevice");
            Assert.Equal("Door A", tree.Nodes[0].Text);

            // The node must be selected before Edit so the dialog opens on this device.
            tree.SelectedNode = tree.Nodes[0];
            OnDialog<frmFaceSetupCaldeNo>(dlg =>
            {
                TestUtil.Field<TextBox>(dlg, "txt_name").Text = "Door B";
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(dlg, "pelvobexFunctionKey1"), "tsbConfrim");
            }, () => TestUtil.ClickKey(keys, "tsbEdit"));
            Assert.Equal("Door B", Device()["DeployDeviceName"]);
            // Changing only the name leaves the password typed at add time ("12") in EEContinue.
            Assert.Equal("12", Device()["EEContinue"]);

            // delete right after an edit, when no parameter panel is shown
            TestUtil.AutoClose(() => TestUtil.ClickKey(keys, "tsbDelete"));
            Assert.Equal(0, Query(clFaceSystemInfo.pUpDBConnect, "select * from DeployDevice where DeviceType_Id='CaldeNo'").Rows.Count);
            Assert.Equal(0, Query(clFaceSystemInfo.pUpDBConnect, "select * from door where holiday_id='" + row["DeployDevice_Id"] + "'").Rows.Count);
            Assert.Empty(tree.Nodes);
        }

        [Fact]
        public void DeviceSetupReadsSetsAndSavesTheParameters()
        {
            AddDevice();
            terminal.Settings["volume"] = "3";
            terminal.Settings["language"] = "CHT";
            var setup = OpenDeviceSetup(out var param);

            // Reading fills the form from the terminal: volume "3" shows as 3 in num_Volume and
            // language "CHT" checks rb_language_3.
            TestUtil.AutoClose(() => Click(setup, "toolStripButton1"));
            Assert.Equal(3m, TestUtil.Field<NumericUpDown>(param, "num_Volume").Value);
            Assert.True(TestUtil.Field<RadioButton>(param, "rb_language_3").Checked);

            TestUtil.Field<NumericUpDown>(param, "num_Volume").Value = 8;
            param.cb_wiegand26.Checked = true;
            // Sending writes volume 8 and Wiegand 26 to the terminal, keeps its language, and also
            // stores the parameters as ParameterInfo XML in EETimeZone, sets EEBell to "1" and
            // keeps the serial in BaudRate.
            TestUtil.AutoClose(() => Click(setup, "toolStripButton2"));
            Assert.Equal("8", (string)terminal.Settings["volume"]);
            Assert.Equal("26", (string)terminal.Settings["wiegandType"]);
            Assert.Equal("CHT", (string)terminal.Settings["language"]);
            DataRow row = Device();
            Assert.Equal("8", clSerialObject.ConvertXmlStringtoObject<ParameterInfo>(row["EETimeZone"].ToString()).volume);
            Assert.Equal("1", row["EEBell"]);
            Assert.Equal("SN-1", row["BaudRate"]);

            TestUtil.Field<NumericUpDown>(param, "num_Volume").Value = 2;
            // Saving writes only the database: EETimeZone now holds volume 2 while the terminal
            // stays at 8.
            TestUtil.AutoClose(() => Click(setup, "toolStripButton3"));
            Assert.Equal("2", clSerialObject.ConvertXmlStringtoObject<ParameterInfo>(Device()["EETimeZone"].ToString()).volume);
            Assert.Equal("8", (string)terminal.Settings["volume"]);
        }

        [Fact]
        public void DeviceSetupSetsTheTerminalClock()
        {
            AddDevice();
            OpenDeviceSetup(out var param);
            param.dt_adjust_date.Value = new DateTime(2030, 5, 6);
            param.dt_adjust_time.Value = new DateTime(2000, 1, 1, 7, 8, 9);
            TestUtil.AutoClose(() => Click(param, "pelvobexButton2"));
            // The date comes from one picker and the time from the other, giving 2030-05-06
            // 07:08:09; the range allows 21 seconds for the terminal clock to run on before it is
            // read.
            Assert.InRange(terminal.DeviceTime, new DateTime(2030, 5, 6, 7, 8, 9), new DateTime(2030, 5, 6, 7, 8, 30));

            TestUtil.AutoClose(() => Click(param, "pelvobexButton31"));
            // This button sets the terminal to the current time, checked within 30 seconds either
            // way.
            Assert.InRange((terminal.DeviceTime - DateTime.Now).TotalSeconds, -30, 30);
        }

        [Fact]
        public void LanguageSwitchRebuildsTheOpenPanel()
        {
            // The language dialog changes global state, so the key, the language name and the
            // culture are put back right after it.
            new XmlINI().SaveKey("FACELang", "en-us");
            var culture = clHQMSInfo.CurrentUICulture;
            Click(main, "tsb01");
            var before = TestUtil.Field<Control>(main, "ucControl");
            OnDialog<BriveZo.frmMultiLanguage>(dlg =>
            {
                TestUtil.Field<PelvobexComboBox>(dlg, "pelvobexComboBox1").SelectedIndex = 2;
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(dlg, "pelvobexFunctionKey1"), "tsbSave");
            }, () => Click(main, "toolStripButton2"));
            new XmlINI().SaveKey("FACELang", "en-us");
            clHQMSInfo.strHQMSLang = "en-us";
            clHQMSInfo.CurrentUICulture = culture;

            var after = TestUtil.Field<Control>(main, "ucControl");
            Assert.IsType<ucDeviceSetupCaldeNo>(after);
            Assert.NotSame(before, after);
            // A language switch must replace the open panel with a new ucDeviceSetupCaldeNo inside
            // pnlControl, not keep the old instance.
            Assert.Same(TestUtil.Field<Panel>(main, "pnlControl"), after.Parent);
        }

        void AddUsers()
        {
            // User 5 has a card, photo, face and two fingerprints; users 6 and 7 have only a face.
            terminal.Users.Add(JObject.Parse("{userId:'5',name:'Ann',userno:'E005',card:'9001',privilege:1,photo:'cGhvdG8=',face:'ZmFjZQ==',fps:['fp0','fp1']}"));
            terminal.Users.Add(JObject.Parse("{userId:'6',name:'Bob',userno:'E006',face:'ZmFjZTY='}"));
            terminal.Users.Add(JObject.Parse("{userId:'7',name:'Cy',userno:'E007',face:'ZmFjZTc='}"));
        }

        ucFaceReceiveCaldeNo OpenReceive()
        {
            Click(main, "tsb03");
            var receive = TestUtil.Field<ucFaceReceiveCaldeNo>(main, "ucControl");
            var grid = TestUtil.Field<DataGridView>(receive, "pelvobexDataGridView1");
            // Selects the device row so the receive knows which terminal to read.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            return receive;
        }

        [Fact]
        public void FaceReceiveTakesOneUserIntoTheFeatureTableAndHams()
        {
            AddDevice();
            AddUsers();
            var receive = OpenReceive();
            TestUtil.Field<TextBox>(receive, "txt_DeviceUserId").Text = "5";
            // With txt_DeviceUserId set to "5", only that user is taken, so one feature row
            // results.
            TestUtil.AutoClose(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(receive, "pelvobexFunctionKey1"), "tsbCust1"));

            DataTable face = Query(clFaceSystemInfo.pFaceDBConnect, "select * from FaceEY2_feature");
            Assert.Equal(1, face.Rows.Count);
            DataRow row = face.Rows[0];
            Assert.Equal("5", row["Face_UserId"]);
            Assert.Equal("E005", row["Face_UserNo"]);
            Assert.Equal("ZmFjZQ==", row["templateData"]);
            // The second entry of fps ("fp1") lands in Face_FP1.
            Assert.Equal("fp1", row["Face_FP1"]);
            Assert.Equal("0000009001", row["FaceReader_Pkey"]);
            DataTable emp = Query(clFaceSystemInfo.pUpDBConnect, "select * from EMP where Emp_ID='" + row["Emp_Id"] + "'");
            // Emp_No takes the terminal userId "5"; userno E005 goes only to Face_UserNo, and the
            // Card and Card_Emp rows are keyed by "5" too, not by the card value.
            Assert.Equal("5", emp.Rows[0]["Emp_No"]);
            Assert.Equal(1, Query(clFaceSystemInfo.pUpDBConnect, "select * from Card where Card_ID='5'").Rows.Count);
            Assert.Equal(row["Emp_Id"], Query(clFaceSystemInfo.pUpDBConnect, "select * from Card_Emp where Card_ID='5'").Rows[0]["EMP_Id"]);
        }

        [Fact]
        public void FaceReceiveTakesAllUsersAndUpdatesOnASecondRun()
        {
            AddDevice();
            AddUsers();
            var receive = OpenReceive();
            TestUtil.Field<RadioButton>(receive, "rbDeviceAll").Checked = true;
            var keys = TestUtil.Field<PelvobexFunctionKey>(receive, "pelvobexFunctionKey1");
            TestUtil.AutoClose(() => TestUtil.ClickKey(keys, "tsbCust1"));
            Assert.Equal(3, Query(clFaceSystemInfo.pFaceDBConnect, "select * from FaceEY2_feature").Rows.Count);

            // Users[1] is user 6; the second run must update its row in place, leaving one row for
            // 6 and three in all.
            terminal.Users[1]["face"] = "bmV3";
            TestUtil.AutoClose(() => TestUtil.ClickKey(keys, "tsbCust1"));
            DataTable face = Query(clFaceSystemInfo.pFaceDBConnect, "select * from FaceEY2_feature where Face_UserId='6'");
            Assert.Equal(1, face.Rows.Count);
            Assert.Equal("bmV3", face.Rows[0]["templateData"]);
            Assert.Equal(3, Query(clFaceSystemInfo.pFaceDBConnect, "select * from FaceEY2_feature").Rows.Count);
        }

        [Fact]
        public void ATerminalThatRejectsOrIsAbsentChangesNothing()
        {
            // With password "5" the terminal is expected to refuse the send: its volume stays "5"
            // and EETimeZone stays empty.
            AddDevice("5");
            var setup = OpenDeviceSetup(out var param);
            TestUtil.Field<NumericUpDown>(param, "num_Volume").Value = 9;
            TestUtil.AutoClose(() => Click(setup, "toolStripButton2"));
            Assert.Equal("5", (string)terminal.Settings["volume"]);
            Assert.Equal("", Device()["EETimeZone"].ToString());

            terminal.Dispose();
            AddUsers();
            var receive = OpenReceive();
            TestUtil.Field<TextBox>(receive, "txt_DeviceUserId").Text = "5";
            TestUtil.AutoClose(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(receive, "pelvobexFunctionKey1"), "tsbCust1"));
            // With the terminal gone, receiving adds no feature row.
            Assert.Equal(0, Query(clFaceSystemInfo.pFaceDBConnect, "select * from FaceEY2_feature").Rows.Count);
        }

        [Fact]
        public void StartAsksForTheLinkAndClearsCardsThatHamsNoLongerGivesTheEmployee()
        {
            Sql(clFaceSystemInfo.pFaceDBConnect, "insert into FaceEY2_feature (Face_UserId,Emp_Id,Card_Id) values ('5','0000009005','5')");
            Sql(clFaceSystemInfo.pFaceDBConnect, "insert into FaceEY2_feature (Face_UserId,Emp_Id,Card_Id) values ('6','0000009006','6')");
            // Only card 5 is still linked to its employee in HAMS, so after start user 6's Card_Id
            // must be emptied while user 5 keeps "5".
            Sql(clFaceSystemInfo.pUpDBConnect, "insert into Card_Emp (Card_ID,EMP_Id,IsDelete) values ('5','0000009005','1')");
            new XmlINI().SaveKey("FACELINK", "");
            bool asked = false;
            using (var again = new frmMainCaldeNo(""))
            {
                // The empty FACELINK makes the new form open frmSystem when shown; the dialog is
                // closed at once and the using block disposes this second form.
                OnDialog<HAMSFace.frmSystem>(dlg => { asked = true; dlg.Close(); }, () => again.Show());
                Application.DoEvents();
            }
            Assert.True(asked);
            Assert.Equal("5", Query(clFaceSystemInfo.pFaceDBConnect, "select Card_Id from FaceEY2_feature where Face_UserId='5'").Rows[0][0]);
            Assert.Equal("", Query(clFaceSystemInfo.pFaceDBConnect, "select Card_Id from FaceEY2_feature where Face_UserId='6'").Rows[0][0]);
        }

        [Fact]
        public void ProtocolReportsListsInfoAndPagedRecords()
        {
            AddUsers();
            var cal = new clCaldeNo();
            int h = 0;
            string port = terminal.Port.ToString();
            // ConnectDevice returns the handle in h, and the test connects again before each later
            // call on it.
            Assert.True(cal.ConnectDevice("127.0.0.1", port, 1, 0, 0, 0, ref h));
            var ids = new List<string>();
            Assert.True(cal.GetUserIdList(h, ids));
            Assert.Equal(new[] { "5", "6", "7" }, ids);
            cal.ConnectDevice("127.0.0.1", port, 1, 0, 0, 0, ref h);
            var info = new DeviceInfo();
            Assert.True(cal.GetDeviceInfo(h, info));
            Assert.Equal(3, info.usersCount);

            terminal.PageSize = 2;
            for (int i = 1; i <= 5; i++)
                terminal.Logs.Add(JObject.Parse("{userId:'5',time:'2024010" + i + "080000'}"));
            // With two logs per page, logs dated the 1st to the 5th at 08:00 and bounds from the
            // 2nd to the end of the 5th, four logs match, which come back as two pages.
            Assert.True(cal.GetLogData("127.0.0.1", port, 1, 0, 0, 0, 0, "20240102000000", "20240105235959"));
            Assert.Equal(2, cal.RecordInfoList.Count);
            Assert.Equal(4, cal.RecordInfoList[0].result_data.logsCount + cal.RecordInfoList[1].result_data.logsCount);

            // a page that does not decode ends the download instead of throwing
            terminal.Logs[0]["verifyMode"] = "face";
            // Empty bounds, and the undecodable field in Logs[0] leaves one page in RecordInfoList
            // while GetLogData still returns true.
            Assert.True(cal.GetLogData("127.0.0.1", port, 1, 0, 0, 0, 0, "", ""));
            Assert.Single(cal.RecordInfoList);

            cal.ConnectDevice("127.0.0.1", port, 1, 0, 0, 0, ref h);
            // A user id the terminal does not have makes GetUserInfo return false.
            Assert.False(cal.GetUserInfo(h, "99", new clFaceUserInfo()));
        }
    }
}
