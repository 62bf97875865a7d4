using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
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
        private readonly string _base = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "hamsface-default-" + Guid.NewGuid().ToString("N"));
        private readonly CDBHelper _db = new CDBHelper();
        private readonly XmlINI _ini = new XmlINI();
        private readonly string _hamsmdb;
        private readonly frmMain _main;

        public DefaultRouteTests()
        {
            TestUtil.InitProgram();
            Directory.CreateDirectory(_dir);
            // frmMain opens HFACE.mdb beside the program; it is restored afterwards.
            File.Copy(Path.Combine(_base, "HFACE.mdb"), Path.Combine(_dir, "HFACE.orig"));
            File.Copy(Path.Combine(_base, "HAMS.mdb"), Path.Combine(_dir, "HAMS.mdb"));
            _hamsmdb = _ini.GetKey("HAMSMDB", "");
            _ini.SaveKey("FACELINK", "HAMS");
            _ini.SaveKey("HAMSMDB", Path.Combine(_dir, "HAMS.mdb"));
            FaceServerSdkStandIn.Terminals.Clear();

            _main = new HAMSFace.frmMain();
            _main.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            _main.Dispose();
            _ini.SaveKey("HAMSMDB", _hamsmdb);
            File.Copy(Path.Combine(_dir, "HFACE.orig"), Path.Combine(_base, "HFACE.mdb"), true);
            Directory.Delete(_dir, true);
        }

        private string Face { get { return clFaceSystemInfo.pFaceDBConnect; } }
        private string Up { get { return clFaceSystemInfo.pUpDBConnect; } }

        /// <summary>Clicks a toolbar button of frmMain and gives the panel it opened.</summary>
        private T Open<T>(string button) where T : Control
        {
            TestUtil.Field<ToolStripButton>(_main, button).PerformClick();
            Application.DoEvents();
            return (T)TestUtil.Field<Control>(_main, "ucControl");
        }

        /// <summary>Pumps the message loop (the terminal's answers) until done() or 20 s.</summary>
        private static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static FaceServerSdkStandIn.Terminal Terminal(string sn, params int[] userIds)
        {
            var t = new FaceServerSdkStandIn.Terminal(sn);
            foreach (int id in userIds)
                t.Users[id] = new FaceServerSdkStandIn.User { UserId = id, UserName = "u" + id, VerifyMode = 5, Base64Photo = "PHOTO" + id, Base64Feature = new string('F', 60) + id };
            FaceServerSdkStandIn.Terminals[sn] = t;
            return t;
        }

        private void AddTerminalRow(string id, string sn)
        {
            _db.ExecuteNonQuery(Up, CommandType.Text, "insert into DeployDevice (DeployDevice_Id, Dep_DeployDevice_Id, IsDelete, DeviceType_Id, DeployDeviceName, BaudRate, IsDefault) values ('" + id + "', '', '1', 'HTA-HFCM', 'T" + id + "', '" + sn + "', '0')");
        }

        [Fact]
        public void FaceReceiveTakesAllUsersAndTheirFeaturesFromTheTerminal()
        {
            Terminal("SN100", 7, 9);
            AddTerminalRow("0000000001", "SN100");
            var uc = Open<ucFaceReceive>("tsb03");
            TestUtil.Field<PelvobexRadioButton>(uc, "rbDeviceAll").Checked = true;

            TestUtil.AutoClose(() =>
            {
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(uc, "pelvobexFunctionKey1"), "tsbCust1");
                PumpUntil(() => _db.ExecuteScalar(Face, CommandType.Text, "select count(*) from emp_facefeature where Face_Feature like 'FFFF%'").ToString() == "2");
            });

            DataTable dt = _db.ExecuteQuery(Face, CommandType.Text, "select * from emp_facefeature order by Face_UserId");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("7", dt.Rows[0]["Face_UserId"]);
            Assert.Equal("PHOTO7", dt.Rows[0]["Face_PhotoData"]);
            Assert.Equal(new string('F', 60) + "9", dt.Rows[1]["Face_Feature"]);
            Assert.Equal("0000000001", dt.Rows[0]["FaceReader_Pkey"]);
        }
    }
}
