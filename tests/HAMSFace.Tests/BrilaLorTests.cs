using System;
using System.Windows.Forms;
using CalreLin;
using FaceLibrary;
using FKAttend;
using TalriTix;
using Xunit;

namespace HAMSFace.Tests
{
    public class BrilaLorTests
    {
        private static FaceProfile readerProfile(int port)
        {
            return new FaceProfile { Deploydevice_ip = "127.0.0.1", Ip_port = port.ToString(), Deploydevice_no = 1, Userpass = "0", DeploydeviceSN = "1261", Facelicense = "1261" };
        }

        [Fact]
        public void ReaderParametersAndClockAreReadAndSetOnTheTerminal()
        {
            TestUtil.InitProgram();
            FKTerminal term = FKAttendDLL.Terminal("127.0.0.1", 5101);
            term.Info[1] = 4;
            term.Info[3] = 2;
            var form = new frmFaceReaderParamBrilaLor(readerProfile(5101));
            form.Show();
            var keys = TestUtil.Field<PelvobexFunctionKey>(form, "pelvobexFunctionKey1");
            TestUtil.AutoClose(() => TestUtil.ClickKey(keys, "tsbCust1"));
            Assert.Equal(4m, TestUtil.Field<NumericUpDown>(form, "num_DI_MANAGERS").Value);
            Assert.True(TestUtil.Field<RadioButton>(form, "rb_language_2").Checked);

            TestUtil.Field<NumericUpDown>(form, "num_DI_MANAGERS").Value = 7;
            TestUtil.Field<RadioButton>(form, "rb_language_0").Checked = true;
            TestUtil.AutoClose(() => TestUtil.ClickKey(keys, "tsbCust2"));
            Assert.Equal(7, term.Info[1]);
            Assert.Equal(0, term.Info[3]);

            TestUtil.Field<DateTimePicker>(form, "dt_adjust_date").Value = new DateTime(2020, 5, 6);
            TestUtil.Field<DateTimePicker>(form, "dt_adjust_time").Value = new DateTime(2020, 1, 1, 8, 30, 0);
            TestUtil.AutoClose(() => TestUtil.Field<Button>(form, "pelvobexButton2").PerformClick());
            TestUtil.Field<Button>(form, "pelvobexButton1").PerformClick();
            Assert.StartsWith("2020-05-06 08:30", TestUtil.Field<Label>(form, "lbl_devicetime").Text);
            Assert.True(term.Enabled);
            form.Close();
        }
    }
}
