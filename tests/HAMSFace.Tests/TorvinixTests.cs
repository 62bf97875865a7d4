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
    /// clicked, then the databases and the SDK stand-in's terminal read back. Each test uses its
    /// own keys and its own terminal port.
    /// </summary>
    public class TorvinixTests
    {
        private static readonly CDBHelper db = new CDBHelper();
        private static readonly string face = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + AppDomain.CurrentDomain.BaseDirectory + "\\HFACE.mdb";
        private static readonly string hams = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + AppDomain.CurrentDomain.BaseDirectory + "\\HAMS.mdb";

        private static frmMainTorvinix StartMain(string link = "HAMS")
        {
            TestUtil.InitProgram();
            XmlINI ini = new XmlINI();
            ini.SaveKey("FACELINK", link);
            ini.SaveKey("HAMSMDB", AppDomain.CurrentDomain.BaseDirectory + "HAMS.mdb");
            frmMainTorvinix main = new frmMainTorvinix("");
            main.Show();
            return main;
        }

        /// <summary>Runs act on the dialog of type T that open shows; message boxes opened meanwhile get their default answer.</summary>
        private static void OnDialog<T>(Action open, Action<T> act) where T : Form
        {
            bool started = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (top is T)
                {
                    if (started) return;
                    started = true;
                    act((T)top);
                    if (!top.IsDisposed) top.Close();
                }
                else if (top != null)
                {
                    top.DialogResult = DialogResult.OK;
                    top.Close();
                }
            };
            timer.Start();
            try { open(); } finally { timer.Stop(); timer.Dispose(); }
            Assert.True(started, typeof(T).Name + " did not open");
        }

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
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Cells[0];
            return grid;
        }

        private static string Scalar(string conn, string sql)
        {
            object o = db.ExecuteScalar(conn, CommandType.Text, sql);
            return o == null ? null : o.ToString();
        }

        private static void Exec(string conn, string sql)
        {
            db.ExecuteNonQuery(conn, CommandType.Text, sql);
        }

        private static void AddReader(string key, string port)
        {
            Exec(face, "delete from FaceReader where FaceReader_Pkey='" + key + "'");
            Exec(face, "insert into FaceReader (FaceReader_Pkey, FaceReader_IP, FaceReader_Name, FaceReader_No, FaceReader_Port, DeployDevice_ID, ReaderType_Id, maxfp) values ('" + key + "', '127.0.0.1', 'R" + key + "', 1, '" + port + "', 'D" + key + "', 'MiviDexDX-FS', 500)");
        }

        /// <summary>The terminal at 127.0.0.1:port, through the program's own device classes.</summary>
        private static void OnTerminal(string port, Action<IntPtr, uint> act)
        {
            clMiviDexDXFS sdk = new clMiviDexDXFS();
            uint device = 0;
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
                users.doMakeUserBlob(user, card == null ? new List<string>() : new List<string> { card }, template == null ? new List<string>() : new List<string> { template }, ref blob);
                Assert.True(users.insertUserIntoDevice(ctx, dev, blob));
            });
        }

        [Fact]
        public void StartShowsTheDatabaseLinkWhenFacelinkIsEmptyAndMakesTheFeatureTable()
        {
            frmMainTorvinix main = null;
            OnDialog<frmSystemTorvinix>(() => main = StartMain(""), f => { });
            Assert.EndsWith("HFACE.mdb", clFaceSystemInfo.pFaceDBConnect);
            Assert.EndsWith("HAMS.mdb", clFaceSystemInfo.pUpDBConnect);
            Assert.NotNull(db.ExecuteQuery(face, CommandType.Text, "select Face_UserId, templateData, imageData, numOfTemplate, flag from Torvinix_feature"));
            main.Close();
        }

        [Fact]
        public void DeviceAndReaderAreAddedFromTheirLists()
        {
            frmMainTorvinix main = StartMain();
            Click(main, "tsb01");
            string name = "TvDev" + DateTime.Now.Ticks % 100000;
            OnDialog<frmFaceSetupTorvinix>(() => Click(main, "tsbAdd"), f =>
            {
                TestUtil.Field<TextBox>(f, "txt_name").Text = name;
                TestUtil.Field<TextBox>(f, "txt_ip").Text = "127.0.0.1";
                ClickKey(f, "tsbConfrim");
            });
            string deviceId = Scalar(hams, "select DeployDevice_Id from DeployDevice where DeployDeviceName='" + name + "' and DeviceType_Id='MiviDexDX-FS' and IP_Port='51211'");
            Assert.NotNull(deviceId);
            Assert.Equal(name, Scalar(hams, "select doorname from door where holiday_id='" + deviceId + "'"));

            // A reader under the device; saving it renames the device's doors in the access groups.
            Exec(face, "insert into AuthGroupDoors (Pkey, Aut_Pkey, DeployDevice_Id, DoorName) values ('T" + deviceId + "', 'X', '" + deviceId + "', 'old')");
            Click(main, "tsb05");
            ToolStripComboBox devices = TestUtil.Field<ToolStripComboBox>(main, "tscDevice");
            devices.SelectedItem = devices.Items.Cast<clAuthGroupSelect>().First(d => d.Augroup_pkeyid == deviceId);
            OnDialog<frmFaceSetupTorvinix>(() => Click(main, "tsbAdd"), f =>
            {
                TestUtil.Field<TextBox>(f, "txt_name").Text = name + "R";
                TestUtil.Field<TextBox>(f, "txt_ip").Text = "127.0.0.1";
                TestUtil.Field<TextBox>(f, "txt_port").Text = "51300";
                ClickKey(f, "tsbConfrim");
            });
            Assert.Equal("51300", Scalar(face, "select FaceReader_Port from FaceReader where DeployDevice_ID='" + deviceId + "' and ReaderType_Id='MiviDexDX-FS'"));
            Assert.Equal(name + "R", Scalar(face, "select DoorName from AuthGroupDoors where Pkey='T" + deviceId + "'"));
            Assert.Contains(TestUtil.Field<DataGridView>(main, "dgvList").Rows.Cast<DataGridViewRow>(), r => r.Cells["FaceReader_Name"].Value.ToString() == name + "R");
            main.Close();
        }

        [Fact]
        public void ParametersAndClockAreReadAndSetOnTheReader()
        {
            AddReader("TP01", "51301");
            OnTerminal("51301", (ctx, dev) =>
            {
                BS2Configs cfg = new BS2Configs();
                TorvinixAPI.BS2_GetConfig(ctx, dev, ref cfg);
                cfg.displayConfig.background = 2;
                TorvinixAPI.BS2_SetConfig(ctx, dev, ref cfg);
            });
            frmMainTorvinix main = StartMain();
            Click(main, "tsb05");
            List(main, "FaceReader_Pkey", "TP01");
            DateTime picked = new DateTime(2030, 5, 6, 7, 8, 9);
            OnDialog<frmFaceReaderParamTorvinix>(() => Click(main, "tsbParam"), f =>
            {
                ClickKey(f, "tsbCust1");
                Assert.Equal(5, TestUtil.Field<ComboBox>(f, "comb_voice_volume").SelectedIndex);
                TestUtil.Field<ComboBox>(f, "comb_voice_volume").SelectedIndex = 8;
                ClickKey(f, "tsbCust2");
                TestUtil.Field<DateTimePicker>(f, "dt_adjust_date").Value = picked;
                TestUtil.Field<DateTimePicker>(f, "dt_adjust_time").Value = picked;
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
                Assert.InRange((now - picked).TotalSeconds, 0, 30);
            });
            main.Close();
        }

        [Fact]
        public void ReaderThatCannotBeReachedLeavesSetDisabled()
        {
            AddReader("TP02", "0");
            frmMainTorvinix main = StartMain();
            Click(main, "tsb05");
            List(main, "FaceReader_Pkey", "TP02");
            OnDialog<frmFaceReaderParamTorvinix>(() => Click(main, "tsbParam"), f =>
            {
                ClickKey(f, "tsbCust1");
                Assert.False(TestUtil.Field<PelvobexFunctionKey>(f, "pelvobexFunctionKey1").tsbCust2.Enabled);
            });
            main.Close();
        }
    }
}
