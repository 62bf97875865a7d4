/*
 * Runs CDBHelper's query, scalar, non-query and transaction calls against the Access databases,
 * using the same SQL and connection strings that the forms and controls build. Each test instance
 * copies HFACE.mdb and HAMS.mdb from the output folder into its own temporary folder. It then
 * points the static clFaceSystemInfo connection strings at those copies, so a test's writes never
 * reach the shipped files. Dispose removes the folder afterwards. Two tests switch process-wide
 * state, the current directory and the XmlINI keys, and restore it in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;
using TalriTix;
using Xunit;

namespace HAMSFace.Tests
{
    /// <summary>
    /// The databases through CDBHelper, as the program calls it, on copies of the HFACE.mdb and
    /// HAMS.mdb that the build makes in the output folder.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets a fresh folder named with
        /// a GUID.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "hamsface-db-" + Guid.NewGuid().ToString("N"));
        private readonly CDBHelper _db = new CDBHelper();

        public DatabaseTests()
        {
            // The copies must exist before the connection strings below point at them.
            Directory.CreateDirectory(_dir);
            foreach (string name in new[] { "HFACE.mdb", "HAMS.mdb" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(_dir, name));
            // As frmMain* builds them.
            clFaceSystemInfo.pFaceDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + _dir + "\\HFACE.mdb";
            // These are static fields, so every CDBHelper and form call made during the test opens
            // the temporary copies.
            clFaceSystemInfo.pUpDBConnect = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + _dir + "\\HAMS.mdb";
        }

        public void Dispose()
        {
            // The recursive delete also removes the config.xml that one test writes into the
            // folder.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Shortens the parameter lists, which bind by their position in the list.
        /// </summary>
        private static KeyValuePair<string, object> P(string name, object value)
        {
            return new KeyValuePair<string, object>(name, value);
        }

        [Fact]
        public void TheShippedSettingsOpenTheShippedDatabasesFromTheOutputFolder()
        {
            string cwd = Environment.CurrentDirectory;
            // XmlINI is built only after this switch, so the Config.xml it reads is the one in the
            // output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                // As frmMain*_Load builds the two connections from Config.xml.
                var ini = new XmlINI();
                Assert.Equal("HAMS", ini.GetKey("FACELINK", ""));
                // HAMSMDB holds only a file path; the provider prefix is added here, as the forms
                // add it.
                string up = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + ini.GetKey("HAMSMDB", "");
                // This opens the shipped HFACE.mdb in the output folder, not the temporary copy.
                string face = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\HFACE.mdb";
                // The shipped HAMS database must already hold at least one program user.
                Assert.True((int)_db.ExecuteScalar(up, CommandType.Text, "SELECT COUNT(*) From UserPgm") > 0);
                Assert.NotNull(_db.ExecuteQuery(face, CommandType.Text, "SELECT FaceReader.*, '' as DeployDeviceName FROM FaceReader"));
            }
            finally
            {
                // The directory is restored even when an assertion fails, so later tests see the
                // original one.
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void DoorOfAnAccessGroupGoesInIsRenamedAndDeletedWithParameters()
        {
            // The door name holds a quote, an @ and a ?, and it reads back unchanged, so the value
            // is bound as a parameter and is not spliced into the SQL text.
            string face = clFaceSystemInfo.pFaceDBConnect;
            // frmAuthDoorSelect's statements; the values bind in list order.
            Assert.Equal(1, _db.ExecuteNonQuery(face, CommandType.Text,
                "INSERT INTO AuthGroupDoors (pkey, Aut_Pkey, DeployDevice_Id,TimeSecGP_Id,DoorName,DoorSerial) VALUES(@pkey, @Aut_Pkey, @DeployDevice_Id,@TimeSecGP_Id,@DoorName,@DoorSerial )", "",
                new List<KeyValuePair<string, object>> { P("@pkey", "0000000001"), P("@Aut_Pkey", "0000000007"), P("@DeployDevice_Id", "0000000003"), P("@TimeSecGP_Id", 0), P("@DoorName", "O'Neil @door?"), P("@DoorSerial", "1") }));
            // DelMark is a constant column. Every row comes back with the text '1' in it.
            DataTable doors = _db.ExecuteQuery(face, CommandType.Text, "SELECT '1'as DelMark, * FROM AuthGroupDoors WHERE Aut_Pkey='0000000007'");
            Assert.Equal("O'Neil @door?", doors.Rows[0]["DoorName"]);
            Assert.Equal("0000000003", doors.Rows[0]["DeployDevice_Id"]);
            Assert.Equal("1", doors.Rows[0]["DelMark"]);

            // The parameters are listed as DoorName and then Pkey, the same order their
            // placeholders appear in the SQL.
            Assert.Equal(1, _db.ExecuteNonQuery(face, CommandType.Text, "UPDATE AuthGroupDoors SET TimeSecGP_Id=0,DoorName=@DoorName WHERE Pkey=@Pkey", "",
                new List<KeyValuePair<string, object>> { P("@DoorName", "Front"), P("@Pkey", "0000000001") }));
            Assert.Equal("Front", _db.ExecuteScalar(face, CommandType.Text, "select DoorName from AuthGroupDoors where pkey='0000000001'"));

            Assert.Equal(1, _db.ExecuteNonQuery(face, CommandType.Text, "DELETE FROM AuthGroupDoors WHERE Pkey=@Pkey", "",
                new List<KeyValuePair<string, object>> { P("@Pkey", "0000000001") }));
            // Once the row is deleted, ExecuteScalar finds no row and returns null.
            Assert.Null(_db.ExecuteScalar(face, CommandType.Text, "select DoorName from AuthGroupDoors where pkey='0000000001'"));
        }

        [Fact]
        public void NewKeysFollowTheNumericMaximum()
        {
            // On the untouched copy, with no rows yet, the first key is "0000000001".
            Assert.Equal("0000000001", clFaceSQL.NewGen10("FaceReader_Pkey", "FaceReader"));
            _db.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "insert into FaceReader (FaceReader_Pkey, FaceReader_No, maxfp) values ('99', 1, 500)");
            _db.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "insert into FaceReader (FaceReader_Pkey, FaceReader_No, maxfp) values ('0000000100', 2, 500)");
            // The key column is text. Compared as text, '99' would be the highest value, but
            // compared as a number 100 is higher than 99, so the next key is 101, padded to ten
            // digits.
            Assert.Equal("0000000101", clFaceSQL.NewGen10("FaceReader_Pkey", "FaceReader"));
            // The second generator must give the same key for the same data.
            Assert.Equal("0000000101", clGenPkey.doGenKey("FaceReader_Pkey", "FaceReader"));
        }

        [Fact]
        public void FrmSystemLinksTheHamsDatabaseOnlyWhenItHasProgramUsers()
        {
            TestUtil.InitProgram();
            var ini = new XmlINI();
            // The real config values are saved here, because frmSystem writes its keys into the
            // shared configuration.
            string oldMdb = ini.GetKey("HAMSMDB", ""), oldLink = ini.GetKey("FACELINK", "");
            string mdb = Path.Combine(_dir, "HAMS.mdb");
            File.WriteAllText(Path.Combine(_dir, "config.xml"), "<Settings></Settings>");
            try
            {
                // With UserPgm empty, confirming the path must leave the stored HAMSMDB unchanged.
                _db.ExecuteNonQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "delete from UserPgm");
                ConfirmHamsPath(mdb);
                Assert.Equal(oldMdb, new XmlINI().GetKey("HAMSMDB", ""));

                // A fresh shipped copy brings the program users back. Confirming the same path is
                // then accepted.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HAMS.mdb"), mdb, true);
                ConfirmHamsPath(mdb);
                // frmSystem stores the path upper-cased; the database still opens from it.
                Assert.Equal(mdb.ToUpper(), new XmlINI().GetKey("HAMSMDB", ""));
                Assert.EndsWith(mdb.ToUpper(), clFaceSystemInfo.pUpDBConnect);
                // The shipped HAMS database holds exactly one UserPgm row.
                Assert.Equal(1, (int)_db.ExecuteScalar(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "SELECT COUNT(*) From UserPgm"));
            }
            finally
            {
                // The keys are restored whatever happened, so other tests and runs read the
                // original paths.
                ini.SaveKey("HAMSMDB", oldMdb);
                ini.SaveKey("FACELINK", oldLink);
            }
        }

        /// <summary>
        /// Shows frmSystem, types the path into its private text box and presses the confirm key on
        /// its function-key bar. The click runs inside TestUtil.AutoClose, and the form is disposed
        /// afterwards.
        /// </summary>
        private static void ConfirmHamsPath(string mdb)
        {
            var form = new frmSystem();
            form.Show();
            TestUtil.Field<TextBox>(form, "txtHAMSmdb").Text = mdb;
            TestUtil.AutoClose(() => TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(form, "pelvobexFunctionKey1"), "tsbConfrim"));
            form.Dispose();
        }

        [Fact]
        public void AFailingBatchLeavesNothingBehind()
        {
            string face = clFaceSystemInfo.pFaceDBConnect;
            // Seeds the link that the batch below moves from reader 1 to reader 2.
            _db.ExecuteNonQuery(face, CommandType.Text, "insert into face_user (FaceReader_Pkey,Emp_id) values ('0000000001','0000000005')");
            // ucFaceReader's batch: take the employee off one reader, put it on another.
            var batch = new List<string>
            {
                "DELETE FROM Face_User WHERE FaceReader_Pkey='0000000001' and Emp_Id='0000000005'",
                "insert into face_user (FaceReader_Pkey,Emp_id) values ('0000000002','0000000005')",
                "insert into face_user (FaceReader_Pkey,NoSuchColumn) values ('0000000003','0000000005')",
            };
            // The third statement names a column that does not exist. The delete and the first
            // insert before it must be rolled back with it.
            Assert.ThrowsAny<Exception>(() => _db.ExecuteNonQueryTransaction(face, CommandType.Text, batch));
            Assert.Equal("0000000001", _db.ExecuteScalar(face, CommandType.Text, "select FaceReader_Pkey from Face_User where Emp_Id='0000000005'"));

            batch.RemoveAt(2);
            // The two-statement batch deletes one row and inserts one, but the call returns 1, not
            // 2.
            Assert.Equal(1, _db.ExecuteNonQueryTransaction(face, CommandType.Text, batch));
            Assert.Equal("0000000002", _db.ExecuteScalar(face, CommandType.Text, "select FaceReader_Pkey from Face_User where Emp_Id='0000000005'"));

            // ucFaceReceive links a card without IsDelete; the screens read only IsDelete='1' links.
            Assert.Equal(1, _db.ExecuteNonQueryTransaction(clFaceSystemInfo.pUpDBConnect, CommandType.Text, new List<string>
            {
                " insert into Card (Card_ID, Card_Type, Card_Status) values('12345', '1', 1) ",
                " insert into Card_Emp (Card_ID, EMP_Id ) values('12345', '0000000005') ",
            }));
            // The insert does not name IsDelete, yet exactly one link is found under isDelete='1'.
            Assert.Equal(1, _db.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, "select * from card_emp where isDelete='1'").Rows.Count);
        }

        [Fact]
        public void TheStartUpDdlOfTheMainFormsRunsOnTheShippedFaceDatabase()
        {
            string face = clFaceSystemInfo.pFaceDBConnect;
            // as on the first start, before any main form has run
            _db.ExecuteNonQuery(face, CommandType.Text, "DROP TABLE IF EXISTS FaceDXPK_feature");
            _db.ExecuteNonQuery(face, CommandType.Text, "DROP TABLE IF EXISTS ScheduleAuto");
            // frmMainTelroTix.frmMain_Load, in its order.
            string create = "CREATE TABLE FaceDXPK_feature ([rowAutoID] autoincrement(1,1),FaceReader_Pkey TEXT(10), Emp_Id TEXT(10),Card_Id TEXT(20), Face_UserId TEXT(10), "
                + "Face_VerifyMode TEXT(2),faceIndex TEXT(10), numOfTemplate TEXT(10), flag TEXT(10), Face_UserName TEXT(50), "
                + "imageData MEMO, templateData MEMO, Face_FP0 MEMO, Face_FP1 MEMO, Face_FP2 MEMO, "
                + "Face_FP3 MEMO, Face_FP4 MEMO, Face_FP5 MEMO, Face_FP6 MEMO, Face_FP7 MEMO, Face_FP8 MEMO, Face_FP9 MEMO,"
                + " Face_UserType Text(1) ) ";
            _db.ExecuteNonQuery(face, CommandType.Text, create);
            // A second CREATE of the same table fails because it already exists.
            Assert.ThrowsAny<Exception>(() => _db.ExecuteNonQuery(face, CommandType.Text, create));
            // The shipped FaceReader table already has this column, so adding it again fails.
            Assert.ThrowsAny<Exception>(() => _db.ExecuteNonQuery(face, CommandType.Text, "ALTER TABLE FaceReader ADD COLUMN FaceReader_License Text(20) "));
            // Selecting the column fails before it is added and succeeds after the ALTER below.
            Assert.ThrowsAny<Exception>(() => _db.ExecuteNonQuery(face, CommandType.Text, "select Face_PinCode from FaceDXPK_feature  "));
            _db.ExecuteNonQuery(face, CommandType.Text, "ALTER TABLE FaceDXPK_feature ADD COLUMN Face_PinCode Text(20) ");
            _db.ExecuteNonQuery(face, CommandType.Text, "select Face_PinCode from FaceDXPK_feature  ");
            _db.ExecuteNonQuery(face, CommandType.Text, "CREATE TABLE [ScheduleAuto](\r\n\t[rowAutoID] autoincrement(1,1),\r\n\t[ScheduleAuto_Id] TEXT(10),\r\n"
                + "\t[AutoStartDate] TEXT(10),\r\n\t[LastRunResult] MEMO,\r\n\t[AutoFunction] MEMO,\r\nPRIMARY KEY (ScheduleAuto_Id) ) ");

            _db.ExecuteNonQuery(face, CommandType.Text, "insert into FaceDXPK_feature (Emp_Id, templateData) values ('0000000005', '0001')");
            _db.ExecuteNonQuery(face, CommandType.Text, "insert into FaceDXPK_feature (Emp_Id, templateData) values ('0000000006', '0002')");
            DataTable rows = _db.ExecuteQuery(face, CommandType.Text, "select * from FaceDXPK_feature where Emp_Id='0000000006'");
            Assert.Equal("0002", rows.Rows[0]["templateData"]);
            // autoincrement(1,1) numbers the rows from 1, so the second insert gets 2.
            Assert.Equal(2, rows.Rows[0]["rowAutoID"]);
            _db.ExecuteNonQuery(face, CommandType.Text, "insert into ScheduleAuto (ScheduleAuto_Id) values ('0000000001')");
            // ScheduleAuto_Id is the primary key, so inserting the same id twice fails.
            Assert.ThrowsAny<Exception>(() => _db.ExecuteNonQuery(face, CommandType.Text, "insert into ScheduleAuto (ScheduleAuto_Id) values ('0000000001')"));
        }

        [Fact]
        public void AMissingDatabaseFileFailsAndIsNotCreated()
        {
            string missing = Path.Combine(_dir, "HCOS.mdb");
            Assert.ThrowsAny<Exception>(() => _db.ExecuteQuery("Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + missing, CommandType.Text, "select * from card_emp where isDelete='1'"));
            // The failed open must not leave a new empty file at the missing path.
            Assert.False(File.Exists(missing));
        }
    }
}
