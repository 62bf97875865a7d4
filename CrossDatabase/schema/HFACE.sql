-- HFACE.mdb: the face database beside the program (clFaceSystemInfo.pFaceDBConnect).
-- SQLite form of the Access file; off Windows the Jet stand-in (stubs/Jet) opens it at the .mdb path.
-- The build makes HFACE.mdb from this file with the sqlite3 CLI, only when the file is not there yet.
-- Only the columns the code uses. Keys are 10-digit text ('0000000001', select max(CLng(key)) + 1).
-- Text columns compare without case, as in Jet. MEMO columns are TEXT (SQLite gives MEMO numeric
-- affinity, which would store '0001' as 1).
-- Left out, because the program creates them at start: FaceDXPK_feature (frmMainTelroTix),
-- FaceEY_feature (frmMainBrilaLor), ScheduleAuto (both). Left out as well: AuthFPReader, which only
-- a start-up ALTER TABLE in an empty catch touches.

-- Face readers. FaceReader_License and EETimeTable are the columns the TelroTix and BrilaLor starts
-- add; the CaldeNo screens read them too.
CREATE TABLE FaceReader (
    FaceReader_Pkey      TEXT COLLATE NOCASE,
    FaceReader_IP        TEXT COLLATE NOCASE,
    FaceReader_Name      TEXT COLLATE NOCASE,
    FaceReader_No        INTEGER,
    FaceReader_Port      TEXT COLLATE NOCASE,
    DeployDevice_ID      TEXT COLLATE NOCASE,
    ReaderType_Id        TEXT COLLATE NOCASE,
    FaceReader_UserId    TEXT COLLATE NOCASE,
    FaceReader_UserPass  TEXT COLLATE NOCASE,
    FaceReader_SN        TEXT COLLATE NOCASE,
    maxfp                INTEGER,
    CMD58                TEXT COLLATE NOCASE,
    CMD100               TEXT,
    EETimeTable          TEXT COLLATE NOCASE,
    FaceReader_License   TEXT COLLATE NOCASE
);

-- Employees assigned to a reader.
CREATE TABLE Face_User (
    FaceReader_Pkey      TEXT COLLATE NOCASE,
    Emp_Id               TEXT COLLATE NOCASE
);

-- Face data, default build (006).
CREATE TABLE emp_facefeature (
    rowAutoID            INTEGER PRIMARY KEY AUTOINCREMENT,
    Emp_Id               TEXT COLLATE NOCASE,
    FaceReader_Pkey      TEXT COLLATE NOCASE,
    Card_Id              TEXT COLLATE NOCASE,
    Face_UserId          TEXT COLLATE NOCASE,
    Face_UserType        TEXT COLLATE NOCASE,
    Face_VerifyMode      TEXT COLLATE NOCASE,
    Face_UserName        TEXT COLLATE NOCASE,
    Face_PhotoData       TEXT,
    Face_Feature         TEXT
);

-- Face data, CaldeNo build (009); the TelroTix start also clears stale cards in it.
CREATE TABLE FaceEY2_feature (
    FaceReader_Pkey      TEXT COLLATE NOCASE,
    Emp_Id               TEXT COLLATE NOCASE,
    Card_Id              TEXT COLLATE NOCASE,
    Face_UserId          TEXT COLLATE NOCASE,
    Face_UserType        TEXT COLLATE NOCASE,
    Face_UserNo          TEXT COLLATE NOCASE,
    imageData TEXT, templateData TEXT,
    Face_FP0 TEXT, Face_FP1 TEXT, Face_FP2 TEXT, Face_FP3 TEXT, Face_FP4 TEXT,
    Face_FP5 TEXT, Face_FP6 TEXT, Face_FP7 TEXT, Face_FP8 TEXT, Face_FP9 TEXT
);

-- Face data, Torvinix build (012): the terminal's user record (clFaceUserInfo.strTorvinix*).
CREATE TABLE Torvinix_feature (
    rowAutoID            INTEGER PRIMARY KEY AUTOINCREMENT,
    FaceReader_Pkey      TEXT COLLATE NOCASE,
    Emp_Id               TEXT COLLATE NOCASE,
    Card_Id              TEXT COLLATE NOCASE,
    Face_UserId          TEXT COLLATE NOCASE,
    Face_VerifyMode      TEXT COLLATE NOCASE,
    Face_UserType        TEXT COLLATE NOCASE,
    Face_UserName        TEXT COLLATE NOCASE,
    Face_PinCode         TEXT COLLATE NOCASE,
    faceIndex            TEXT COLLATE NOCASE,
    numOfTemplate        TEXT COLLATE NOCASE,
    flag                 TEXT COLLATE NOCASE,
    imageData TEXT, templateData TEXT
);

-- Access groups: members and doors.
CREATE TABLE AuthGroupUsers (
    Pkey                 TEXT COLLATE NOCASE,
    Aut_Pkey             TEXT COLLATE NOCASE,
    Emp_Id               TEXT COLLATE NOCASE,
    Emp_CName            TEXT COLLATE NOCASE
);

CREATE TABLE AuthGroupDoors (
    Pkey                 TEXT COLLATE NOCASE,
    Aut_Pkey             TEXT COLLATE NOCASE,
    DeployDevice_Id      TEXT COLLATE NOCASE,
    TimeSecGP_Id         INTEGER,
    DoorName             TEXT COLLATE NOCASE,
    DoorSerial           TEXT COLLATE NOCASE,
    TimeSecEx1 INTEGER, TimeSecEx2 INTEGER, TimeSecEx3 INTEGER, TimeSecEx4 INTEGER,
    TimeSecEx5 INTEGER, TimeSecEx6 INTEGER, TimeSecEx7 INTEGER, TimeSecEx8 INTEGER
);

-- Deleting a terminal deletes its rows here (ucDeviceSetup, ucDeviceSetupCaldeNo).
CREATE TABLE AuthGroupDUMerge (
    DeployDevice_Id      TEXT COLLATE NOCASE
);

-- Access groups (ucAuthSetupTelroTix); their doors and members are AuthGroupDoors and AuthGroupUsers.
CREATE TABLE AuthGroup (
    Pkey                 TEXT COLLATE NOCASE,
    AuthName             TEXT COLLATE NOCASE
);
