-- HAMS.mdb: the upstream access-control database (clFaceSystemInfo.pUpDBConnect; Config.xml HAMSMDB,
-- or HCOSMDB for an HCOS link, which has the same tables).
-- SQLite form of the Access file; off Windows the Jet stand-in (stubs/Jet) opens it at the .mdb path.
-- The build makes HAMS.mdb from this file with the sqlite3 CLI, only when the file is not there yet.
-- The program creates none of these tables; only the columns it uses are here. Text columns compare
-- without case, as in Jet. IsDelete='1' marks a live row; the inserts of Card and Card_Emp leave it
-- out, so it defaults to '1'.
-- Left out: Card_FPReader, read only by doLoadDataAll, which nothing calls.

-- Controllers and terminals; face terminals are the rows of DeviceType_Id 'HTA-HFCM', 'MiviDexDX-FS',
-- 'BrilaLor', 'TelroTix', 'CaldeNo'.
CREATE TABLE DeployDevice (
    DeployDevice_Id      TEXT COLLATE NOCASE,
    Dep_DeployDevice_Id  TEXT COLLATE NOCASE,
    IsDelete             TEXT COLLATE NOCASE DEFAULT '1',
    SortNo               INTEGER,
    DeviceType_Id        TEXT COLLATE NOCASE,
    CustomDevice         TEXT COLLATE NOCASE,
    DeployDevice_No      INTEGER,
    DeployDeviceName     TEXT COLLATE NOCASE,
    DeployDevice_IP      TEXT COLLATE NOCASE,
    DeployConnType       TEXT COLLATE NOCASE,
    IP_Port              TEXT COLLATE NOCASE,
    BaudRate             TEXT COLLATE NOCASE,
    diagup               INTEGER,
    EEData               TEXT COLLATE NOCASE,
    EEContinue           TEXT COLLATE NOCASE,
    door_id              TEXT COLLATE NOCASE,
    IsDefault            TEXT COLLATE NOCASE,
    EETimeTable          TEXT COLLATE NOCASE,
    EETimeZone           TEXT,
    EEBell               TEXT COLLATE NOCASE
);

CREATE TABLE door (
    door_id              TEXT COLLATE NOCASE,
    doorname             TEXT COLLATE NOCASE,
    doorid               TEXT COLLATE NOCASE,
    doorserial           TEXT COLLATE NOCASE,
    readerin_id          TEXT COLLATE NOCASE,
    holiday_id           TEXT COLLATE NOCASE
);

CREATE TABLE Emp (
    Emp_Id               TEXT COLLATE NOCASE,
    Dep_Id               TEXT COLLATE NOCASE,
    Emp_No               TEXT COLLATE NOCASE,
    Emp_CName            TEXT COLLATE NOCASE,
    Emp_EName            TEXT COLLATE NOCASE,
    Emp_Tel1             TEXT COLLATE NOCASE,
    Emp_Tel2             TEXT COLLATE NOCASE,
    Emp_Birth            TEXT COLLATE NOCASE,
    Emp_Email            TEXT COLLATE NOCASE,
    Param1               TEXT COLLATE NOCASE,
    Param2               TEXT COLLATE NOCASE,
    Emp_Photo            BLOB,
    Emp_Addr1            TEXT COLLATE NOCASE,
    Emp_BuildDate        TEXT COLLATE NOCASE,
    Emp_LeaveDate        TEXT COLLATE NOCASE,
    Emp_Password         TEXT COLLATE NOCASE,
    Emp_Idno             TEXT COLLATE NOCASE,
    Door_IsHoliday       TEXT COLLATE NOCASE,
    Door_IsTimeZone      TEXT COLLATE NOCASE,
    UseFingerPinter      TEXT COLLATE NOCASE,
    ClassTypeNo          TEXT COLLATE NOCASE,
    IsDelete             TEXT COLLATE NOCASE DEFAULT '1'
);

CREATE TABLE Dept (
    code                 TEXT COLLATE NOCASE,
    name                 TEXT COLLATE NOCASE,
    parentCode           TEXT COLLATE NOCASE,
    IsDelete             TEXT COLLATE NOCASE DEFAULT '1'
);

CREATE TABLE Card (
    Card_ID              TEXT COLLATE NOCASE,
    Card_Type            TEXT COLLATE NOCASE,
    Card_Status          INTEGER,
    IsDelete             TEXT COLLATE NOCASE DEFAULT '1'
);

CREATE TABLE Card_Emp (
    Card_ID              TEXT COLLATE NOCASE,
    Emp_Id               TEXT COLLATE NOCASE,
    IsDelete             TEXT COLLATE NOCASE DEFAULT '1'
);

-- Program users. Linking to a HAMS database (frmSystem) checks SELECT COUNT(*) From UserPgm > 0.
CREATE TABLE UserPgm (
    UserPgm_Id           TEXT COLLATE NOCASE
);
INSERT INTO UserPgm (UserPgm_Id) VALUES ('0000000001');

-- Access events received from the TelroTix terminals (ucFaceMonitorTelroTix, ucDeviceSetupTelroTix);
-- ReaderNo is the terminal's DeployDevice_Id, Seq its event serial number.
CREATE TABLE PubEvent (
    MachineType          TEXT COLLATE NOCASE,
    EventDate            TEXT COLLATE NOCASE,
    EventTime            TEXT COLLATE NOCASE,
    EventCode            TEXT COLLATE NOCASE,
    EventCard            TEXT COLLATE NOCASE,
    EventShift           TEXT COLLATE NOCASE,
    ReaderNo             TEXT COLLATE NOCASE,
    Seq                  TEXT COLLATE NOCASE,
    Temperature          TEXT COLLATE NOCASE
);
