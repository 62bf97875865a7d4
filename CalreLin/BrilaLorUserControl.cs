/*
 * Moves user records between clFaceUserInfo objects and an attendance terminal reached through
 * FKAttendDLL and an integer handle. It can write one user, delete one user or all users, and read
 * one user or all users back. Each device operation first disables the terminal with
 * FK_EnableDevice(handle, 0) and turns it back on afterwards. All but deleteAllUserFromDevice
 * choose between the string-ID and numeric-ID call families by asking FK_GetIsSupportStringID.
 * Enrollment data passes through the shared mbytCurEnrollData buffer at fixed backup numbers: 0–9
 * fingerprints, 10 password, 11 card, 12 face. Reads report through the d_CallBack_* events, while
 * inserts and deletes return a bool.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Windows.Forms;

using Microsoft.Win32.TaskScheduler;


using CrossDatabase;
using TalriTix;
using BriveZo;
using FaceLibrary;
using CommLibrary;

using FKAttend;

namespace CalreLin
{
    /// <summary>
    /// One instance holds one scratch buffer and one password value across calls, so calls on the
    /// same instance share that state and must not overlap. GetAllUserFromDevice pumps the message
    /// loop with Application.DoEvents, which lets UI handlers run in the middle of a read.
    /// </summary>
    public class BrilaLorUserControl
    {
        /// <summary>
        /// Scratch buffer used for every enroll-data put and get. The write steps clear it and then
        /// copy their payload to its start, and the whole buffer is passed to the DLL. The reads
        /// fill it in place, and showCardorPasswd decodes it from there.
        /// </summary>
        private byte[] mbytCurEnrollData = new byte[FACE_DATA_SIZE];
        /// <summary>
        /// Sent by every put and passed by ref to every get. Whatever a read leaves in it is
        /// therefore sent by later writes on the same instance.
        /// </summary>
        private int mnCurPassword = 0;
        /// <summary>
        /// Pairs of a backup-number value and its label, 17 pairs in 34 entries.
        /// deleteUserFromDevice walks the values, backup numbers 0 to 16.
        /// </summary>
        private object[] mListBoxItemBackupNumber = {
			enumBackupNumberType.BACKUP_FP_0,
			"Fp-0",
			enumBackupNumberType.BACKUP_FP_1,
			"Fp-1",
			enumBackupNumberType.BACKUP_FP_2,
			"Fp-2",
			enumBackupNumberType.BACKUP_FP_3,
			"Fp-3",
			enumBackupNumberType.BACKUP_FP_4,
			"Fp-4",
			enumBackupNumberType.BACKUP_FP_5,
			"Fp-5",
			enumBackupNumberType.BACKUP_FP_6,
			"Fp-6",
			enumBackupNumberType.BACKUP_FP_7,
			"Fp-7",
			enumBackupNumberType.BACKUP_FP_8,
			"Fp-8",
			enumBackupNumberType.BACKUP_FP_9,
			"Fp-9",
			enumBackupNumberType.BACKUP_PSW,
			"Pass",
			enumBackupNumberType.BACKUP_CARD,
			"Card",
			enumBackupNumberType.BACKUP_FACE,
			"Face",
			enumBackupNumberType.BACKUP_PALMVEIN_0,
			"PmVein-0",
			enumBackupNumberType.BACKUP_PALMVEIN_1,
			"PmVein-1",
			enumBackupNumberType.BACKUP_PALMVEIN_2,
			"PmVein-2",
			enumBackupNumberType.BACKUP_PALMVEIN_3,
			"PmVein-3"
		};
        /// <summary>
        /// Size of mbytCurEnrollData and of the working copy in showCardorPasswd. A template, face
        /// feature or card payload longer than this makes the Array.Copy into the buffer throw.
        /// </summary>
        private const int FACE_DATA_SIZE = 20080;

        public delegate void dgCallBack_Finish(string strOK);

        /// <summary>
        /// Raised with "OK-All" after a full read, or "OK-Single" after a lone
        /// GetSingleUserFromDevice read succeeds.
        /// </summary>
        public event dgCallBack_Finish d_CallBack_Finish;

        public delegate void dgCallBack_Fail(string strFail);

        /// <summary>
        /// Raised with a DLL result code as text, or with an exception message from
        /// GetSingleUserFromDevice.
        /// </summary>
        public event dgCallBack_Fail d_CallBack_Fail;

        public delegate string dgCallBack_UpdateGetAll(string strUserId, clFaceUserInfo cUser,uint totalUsers);

        /// <summary>
        /// Raised once for each user that GetSingleUserFromDevice reads successfully, with the ID,
        /// the filled record and the total count. The string it returns is ignored here.
        /// </summary>
        public event dgCallBack_UpdateGetAll d_CallBack_UpdateGetAll;

        public delegate string dgCallBack_UpdateAddAuth(string strUserId, clFaceUserInfo cUser, uint totalUsers);

        public event dgCallBack_UpdateAddAuth d_CallBack_UpdateAddAuth;

        /// <summary>
        /// Writes one user and returns true only when FK_SaveEnrollData returns 1. Photo, name and
        /// privilege updates that come after the save do not change the result.
        /// </summary>
        public bool insertUserIntoDevice(int iHandle, string indeploydeviceID, object userData)
        {
            bool flag = false;
            // Any other object type returns false and never touches the device.
            if (userData is clFaceUserInfo)
            {
                string enrollnumber=((clFaceUserInfo)userData).strTorvinixUserID;
                // The numeric ID is used only on the non-string path. The string path passes
                // enrollnumber exactly as given.
                uint enrollid=FKAttendDLL.GetInt(enrollnumber);
                int enrollidx = 0;
                int privilege;
                int fpIndex;
                // lUserType 1 maps to privilege 1, and every other value maps to 0. This privilege
                // goes with every put and with the later ModifyPrivilege loop.
                if (((clFaceUserInfo)userData).lUserType == 1)
                    privilege = 1;
                else
                    privilege = 0;
                // If disabling fails, nothing is written, the device is not re-enabled, and false
                // is returned.
                int result = FKAttendDLL.FK_EnableDevice(iHandle, 0);
                if (result == 1)
                {
                    // One flag per backup number written in this call, indexed by backup number:
                    // 0–9 fingerprints, 10 password, 11 card, 12 face. The privilege loop after
                    // the save reads these flags.
                    byte[] buffer = new byte[20];
                    Array.Clear(buffer, 0, buffer.Length);
                    Array.Clear(mbytCurEnrollData, 0, mbytCurEnrollData.Length);
                    // Any value of 1 or more selects the _StringID calls keyed by enrollnumber.
                    // Zero selects the calls keyed by enrollid.
                    int supportStringId = FKAttendDLL.FK_GetIsSupportStringID(iHandle);
                    if (supportStringId >= 1)
                    {
                        // Verify modes 0, 1 and 2 send fingerprints and the face feature. Modes 0,
                        // 2 and 3 send the card. So mode 0 and mode 2 send both, mode 1 sends no
                        // card, and mode 3 sends no biometrics.
                        if (((clFaceUserInfo)userData).lVerifyMode == 0 | ((clFaceUserInfo)userData).lVerifyMode == 1 | ((clFaceUserInfo)userData).lVerifyMode == 2)
                        {
                            // Fingerprints are sent only when FP0 is present. A user with FP1 but
                            // no FP0 gets no fingerprints at all.
                            if (((clFaceUserInfo)userData).strFaceEY_FP0.Length > 0)
                            {
                                // Stops at the first empty hex string. For example, with FP0 and
                                // FP1 set, FP2 empty and FP3 set, only backups 0 and 1 are written
                                // and flagged.
                                for (fpIndex = 0; fpIndex <= 9; fpIndex++)
                                {
                                    byte[] bytes = new byte[0];
                                    switch (fpIndex)
                                    {
                                        case 0:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP0);
                                            break;
                                        case 1:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP1);
                                            break;
                                        case 2:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP2);
                                            break;
                                        case 3:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP3);
                                            break;
                                        case 4:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP4);
                                            break;
                                        case 5:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP5);
                                            break;
                                        case 6:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP6);
                                            break;
                                        case 7:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP7);
                                            break;
                                        case 8:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP8);
                                            break;
                                        case 9:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP9);
                                            break;
                                    }
                                    if (bytes.Length == 0)
                                    {
                                        break;
                                    }
                                    buffer[fpIndex] = 1;
                                    // Each template is copied to offset 0, and the whole
                                    // 20080-byte buffer is handed to the put call.
                                    Array.Copy(bytes, 0, mbytCurEnrollData, 0, bytes.Length);
                                    enrollidx = fpIndex;
                                    result = FKAttendDLL.FK_PutEnrollData_StringID(iHandle, enrollnumber, enrollidx, privilege, mbytCurEnrollData, mnCurPassword);
                                }
                            }
                            // The face feature goes to backup 12 only if strBase64Feature is
                            // non-empty. The hex text is decoded with HexStrToBytes, like the
                            // fingerprints.
                            enrollidx = 12;
                            if (((clFaceUserInfo)userData).strBase64Feature.Length > 0)
                            {
                                buffer[12] = 1;
                                byte[] src = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strBase64Feature);
                                Array.Clear(mbytCurEnrollData, 0, mbytCurEnrollData.Length);
                                Array.Copy(src, 0, mbytCurEnrollData, 0, src.Length);
                                result = FKAttendDLL.FK_PutEnrollData_StringID(iHandle, enrollnumber, enrollidx, privilege, mbytCurEnrollData, mnCurPassword);
                            }
                        }
                        // The password goes to backup 10 on every insert, whatever the verify
                        // mode. Its bytes come from BrilaLorUtil.getPWD, and showCardorPasswd
                        // expects them to carry a "PWD" header when read back.
                        buffer[10] = 1;
                        enrollidx = 10;
                        byte[] pasword = BrilaLorUtil.getPWD(((clFaceUserInfo)userData).strTorvinixPincode);
                        Array.Clear(mbytCurEnrollData, 0, mbytCurEnrollData.Length);
                        Array.Copy(pasword, 0, mbytCurEnrollData, 0, pasword.Length);
                        result = FKAttendDLL.FK_PutEnrollData_StringID(iHandle, enrollnumber, enrollidx, privilege, mbytCurEnrollData, mnCurPassword);
                        // Card write, gated by verify mode and a non-empty card number.
                        if (((clFaceUserInfo)userData).lVerifyMode == 0 | ((clFaceUserInfo)userData).lVerifyMode == 2 | ((clFaceUserInfo)userData).lVerifyMode == 3)
                        {
                            if (((clFaceUserInfo)userData).strCardNo.Length > 0)
                            {
                                // Backup number 11 holds the card, in the same tagged layout as
                                // the numeric branch, so that the read side finds its "IDC" tag.
                                buffer[11] = 1;
                                enrollidx = 11;
                                byte[] card = BrilaLorUtil.getCard(((clFaceUserInfo)userData).strCardNo);
                                Array.Clear(mbytCurEnrollData, 0, mbytCurEnrollData.Length);
                                Array.Copy(card, 0, mbytCurEnrollData, 0, card.Length);
                                result = FKAttendDLL.FK_PutEnrollData_StringID(iHandle, enrollnumber, enrollidx, privilege, mbytCurEnrollData, mnCurPassword);
                            }
                        }
                    }
                    else
                    {
                        // Numeric-ID branch. It mirrors the string branch step for step, but each
                        // put is keyed by enrollid through FK_PutEnrollData.
                        if (((clFaceUserInfo)userData).lVerifyMode == 0 | ((clFaceUserInfo)userData).lVerifyMode == 1 | ((clFaceUserInfo)userData).lVerifyMode == 2)
                        {
                            if (((clFaceUserInfo)userData).strFaceEY_FP0.Length > 0)
                            {
                                // Same first-empty-stops rule as the string branch. A gap after
                                // FP0 ends the fingerprint writes.
                                for (fpIndex = 0; fpIndex <= 9; fpIndex++)
                                {
                                    byte[] bytes = new byte[0];
                                    switch (fpIndex)
                                    {
                                        case 0:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP0);
                                            break;
                                        case 1:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP1);
                                            break;
                                        case 2:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP2);
                                            break;
                                        case 3:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP3);
                                            break;
                                        case 4:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP4);
                                            break;
                                        case 5:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP5);
                                            break;
                                        case 6:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP6);
                                            break;
                                        case 7:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP7);
                                            break;
                                        case 8:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP8);
                                            break;
                                        case 9:
                                            bytes = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strFaceEY_FP9);
                                            break;
                                    }
                                    if (bytes.Length == 0)
                                    {
                                        break;
                                    }
                                    buffer[fpIndex] = 1;
                                    Array.Copy(bytes, 0, mbytCurEnrollData, 0, bytes.Length);
                                    enrollidx = fpIndex;
                                        result = FKAttendDLL.FK_PutEnrollData(iHandle, enrollid, enrollidx, privilege, mbytCurEnrollData, mnCurPassword);
                                }
                            }
                            enrollidx = 12;
                            if (((clFaceUserInfo)userData).strBase64Feature.Length > 0)
                            {
                                buffer[12] = 1;
                                byte[] src = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strBase64Feature);
                                Array.Clear(mbytCurEnrollData, 0, mbytCurEnrollData.Length);
                                Array.Copy(src, 0, mbytCurEnrollData, 0, src.Length);
                                    result = FKAttendDLL.FK_PutEnrollData(iHandle, enrollid, enrollidx, privilege, mbytCurEnrollData, mnCurPassword);
                            }
                        }
                        // Password write to backup 10, done unconditionally as on the string path.
                        enrollidx = 10;
                        buffer[10] = 1;
                        byte[] pasword = BrilaLorUtil.getPWD(((clFaceUserInfo)userData).strTorvinixPincode);
                        Array.Clear(mbytCurEnrollData, 0, mbytCurEnrollData.Length);
                        Array.Copy(pasword, 0, mbytCurEnrollData, 0, pasword.Length);
                            result = FKAttendDLL.FK_PutEnrollData(iHandle, enrollid, enrollidx, privilege, mbytCurEnrollData, mnCurPassword);
                        // Card write for verify modes 0, 2 and 3. Here it is wrapped in a try.
                        if (((clFaceUserInfo)userData).lVerifyMode == 0 | ((clFaceUserInfo)userData).lVerifyMode == 2 | ((clFaceUserInfo)userData).lVerifyMode == 3)
                        {
                            if (((clFaceUserInfo)userData).strCardNo.Length > 0)
                            {
                                try
                                {
                                    enrollidx = 11;
                                    buffer[11] = 1;
                                    byte[] card = System.Text.Encoding.ASCII.GetBytes(((clFaceUserInfo)userData).strCardNo);
                                    // BrilaLorUtil.getCard supplies the encoded card, and exactly
                                    // 40 bytes of it are copied. A shorter array throws, and the
                                    // empty catch then skips the card write but still goes on to
                                    // the save.
                                    byte[] bcard = BrilaLorUtil.getCard(((clFaceUserInfo)userData).strCardNo);
                                    Array.Clear(mbytCurEnrollData, 0, mbytCurEnrollData.Length);
                                    Array.Copy(bcard, 0, mbytCurEnrollData, 0, 40);
                                        result = FKAttendDLL.FK_PutEnrollData(iHandle, enrollid, enrollidx, privilege, mbytCurEnrollData, mnCurPassword);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    // result holds only the return of the last put made, which is the password put
                    // or the card put. That single value decides whether the save runs, so an
                    // earlier fingerprint or face put that failed does not stop the save.
                    if (result == 1)
                    {
                        // FK_SaveEnrollData commits the puts. Photo, name and privilege are set
                        // only after a successful save.
                        result = FKAttendDLL.FK_SaveEnrollData(iHandle);
                        if (result == 1)
                        {
                            // The photo travels as hex text in strBase64PhotoData. It is decoded
                            // and sent with its byte length, through the string-ID or numeric
                            // call. The photo result is not checked.
                            if (((clFaceUserInfo)userData).strBase64PhotoData.Length > 0)
                            {
                                byte[] data = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strBase64PhotoData);
                                int photolen = data.Length;
                                int resultphoto = 0;
                                if (supportStringId >= 1)
                                    resultphoto = FKAttendDLL.FK_SetEnrollPhoto_StringID(iHandle, enrollnumber, data, photolen);
                                else
                                    resultphoto = FKAttendDLL.FK_SetEnrollPhoto(iHandle, enrollid, data, photolen);
                            }
                            // The name is set through the string-ID or numeric call whenever
                            // strUserName is non-empty. The result of that call is not checked.
                            if (((clFaceUserInfo)userData).strUserName.Length > 0)
                            {
                                byte[] data = CommMsg.HexStrToBytes(((clFaceUserInfo)userData).strBase64PhotoData);
                                int namelen = data.Length;
                                int resultname = 0;
                                if (supportStringId >= 1)
                                    resultname = FKAttendDLL.FK_SetUserName_StringID(iHandle, enrollnumber, ((clFaceUserInfo)userData).strUserName);
                                else
                                    resultname = FKAttendDLL.FK_SetUserName(iHandle, enrollid, ((clFaceUserInfo)userData).strUserName);
                            }
                            // For users of type 1, privilege 1 is applied again to each backup
                            // number flagged in buffer during this call. Its results do not affect
                            // the return value.
                            if (((clFaceUserInfo)userData).lUserType == 1)
                            {
                                // Covers all 20 flag slots, although only indexes 0–12 can be set
                                // above.
                                for (int i = 0; i <= 20 - 1; i++)
                                {
                                    if (buffer[i] == 1)
                                    {
                                        enrollidx = i;
                                        // String-ID support is queried again for every flagged
                                        // slot before the privilege call is chosen.
                                        supportStringId = FKAttendDLL.FK_GetIsSupportStringID(iHandle);
                                        if (supportStringId >= 1)
                                        {
                                            result = FKAttendDLL.FK_ModifyPrivilege_StringID(iHandle, enrollnumber, enrollidx, privilege);
                                        }
                                        else
                                        {
                                            result = FKAttendDLL.FK_ModifyPrivilege(iHandle, enrollid, enrollidx, privilege);
                                        }
                                    }
                                }
                            }
                            // Set once the save returns 1, even if the photo, name or privilege
                            // calls that followed failed.
                            flag = true;
                        }
                    }
                    // Reached only when the disable at the top succeeded, so every disable in this
                    // method is paired with this re-enable.
                    FKAttendDLL.FK_EnableDevice(iHandle, 1);
                }
            }
            return flag;
        }

        /// <summary>
        /// Erases all enrollment data on the terminal. Returns true only when FK_EmptyEnrollData
        /// returns 1.
        /// </summary>
        public bool deleteAllUserFromDevice(int iHandle, string inDeployDevice_id)
        {
            bool flag = false;
            int result = FKAttendDLL.FK_EnableDevice(iHandle, 0);
            // A failed disable is only logged to the console, and the method returns false without
            // re-enabling.
            if (!(result == 1))
            {
                Console.WriteLine("Got error({0}).", result);
            }
            else
            {
                result = FKAttendDLL.FK_EmptyEnrollData(iHandle);
                // The device is re-enabled before the empty result is checked, so it comes back on
                // whether or not the erase worked.
                FKAttendDLL.FK_EnableDevice(iHandle, 1);
                if (result == 1)
                {
                    flag = true;
                }
            }
            return flag;
        }

        /// <summary>
        /// Deletes every backup number listed in mListBoxItemBackupNumber for one user. Returns
        /// true only when each delete returns 1 or -6.
        /// </summary>
        public bool deleteUserFromDevice(int iHandle, string inDeviceID, string userID)
        {
            bool flag = false;

            int result = FKAttendDLL.FK_EnableDevice(iHandle, 0);
            // If disabling fails, false is returned without any delete and without re-enabling.
            if (result == 1)
            {
                string enrollnumber = userID;
                // Numeric form of the ID, used only by FK_DeleteEnrollData on the non-string path.
                uint userid = FKAttendDLL.GetInt(enrollnumber);
                int errorCount = 0;
                int backupnum = 0;
                int supportStringId = FKAttendDLL.FK_GetIsSupportStringID(iHandle);
                if (supportStringId >= 1)
                {
                    int lastIndex = mListBoxItemBackupNumber.Length - 1;
                    // Steps by 2 so that only the enum values at even indexes are read, never the
                    // label strings at odd ones.
                    for (int i = 0; i <= lastIndex; i += 2)
                    {
                        // Unboxes the object as enumBackupNumberType, then converts it to int.
                        // Only an element of exactly that enum type can be unboxed here.
                        backupnum = (int)(enumBackupNumberType)mListBoxItemBackupNumber[i];
                        result = FKAttendDLL.FK_DeleteEnrollData_StringID(iHandle, enrollnumber, backupnum);
                        // Both 1 and -6 count as success. Any other code raises errorCount, and
                        // the loop still goes on through the rest of the backup numbers.
                        if (result == 1 | result == -6)
                        {
                            continue;
                        }
                        errorCount++;
                    }
                }
                else
                {
                    int lastIndex = mListBoxItemBackupNumber.Length - 1;
                    for (int i = 0; i <= lastIndex; i += 2)
                    {
                        // Numeric-ID deletes, with the same counting rule as the string branch.
                        backupnum = (int)(enumBackupNumberType)mListBoxItemBackupNumber[i];
                        result = FKAttendDLL.FK_DeleteEnrollData(iHandle, userid, backupnum);
                        if (result == 1 | result == -6)
                        {
                            continue;
                        }
                        errorCount++;
                    }
                }
                // Only the result of the last delete reaches the error log below, even when an
                // earlier backup number was the one that failed.
                if (errorCount == 0)
                {
                    flag = true;
                }
                else
                    Console.WriteLine("Delete Error :" + FKAttendDLL.ReturnResultPrint(result));
                // Re-enabled on both outcomes once the disable has succeeded.
                FKAttendDLL.FK_EnableDevice(iHandle, 1);
                return flag;
            }
            return flag;
        }

        /// <summary>
        /// Reads the ID list from the terminal, then fetches each user in full through
        /// GetSingleUserFromDevice. It raises d_CallBack_Finish("OK-All") after the list is read
        /// successfully, and d_CallBack_Fail when disabling the device fails or stepping through
        /// the list ends on an error.
        /// </summary>
        public void GetAllUserFromDevice(int iHandle, string inDeployDeviceId)
        {
            int mnResultCode;
            uint iEnrollNumber = 0;
            int iBackupNumber = 0;
            int privilege = 0;
            int status = 0;
            string strEnrollNumbar;
            string strID;
            // Keyed by ID. The device list can name the same user more than once, and this keeps
            // one entry per ID, so each user is fetched once.
            Dictionary<string, string> userlist = new Dictionary<string, string>();
            Console.WriteLine("Trying to get user list.");
            // If disabling fails, d_CallBack_Fail gets the code. The final FK_EnableDevice still
            // runs.
            mnResultCode = FKAttendDLL.FK_EnableDevice(iHandle, 0);
            if (mnResultCode == 1)
            {
                // If FK_ReadAllUserID does not return 1, neither callback is raised. Only the
                // final re-enable runs.
                mnResultCode = FKAttendDLL.FK_ReadAllUserID(iHandle);
                if (mnResultCode == 1)
                {
                    int supportStringId = FKAttendDLL.FK_GetIsSupportStringID(iHandle);
                    if (supportStringId >= 1)
                    {
                        while (true)
                        {
                            strID = new string(' ', 256);
                            // The ID string is passed by ref and pre-filled with spaces: 32 when
                            // the support value is 0x20, otherwise 16. This gives the call room to
                            // write the ID, and Trim later removes the padding.
                            if (supportStringId == 0x20)
                            {
                                strEnrollNumbar = new string(' ', 0x20);
                            }
                            else
                            {
                                strEnrollNumbar = new string(' ', 0x10);
                            }
                            // Each call returns the next entry of the list that FK_ReadAllUserID
                            // loaded. Backup number, privilege and status are also returned but
                            // are not used here.
                            mnResultCode = FKAttendDLL.FK_GetAllUserID_StringID(iHandle, ref strEnrollNumbar, ref iBackupNumber, ref privilege, ref status);
                            if (mnResultCode != 1)
                            {
                                // -7 ends the listing normally and is turned into 1, so Finish is
                                // raised. Any other code ends the loop with that code kept, so
                                // Fail is raised after the users already listed have been read.
                                if (mnResultCode == -7)
                                {
                                    mnResultCode = 1;
                                }
                                break;
                            }
                            // Removes the space padding, so the ID matches the form passed to
                            // GetSingleUserFromDevice and the _StringID reads.
                            strEnrollNumbar = strEnrollNumbar.Trim();
                            string temp = "";
                            if (!userlist.TryGetValue(strEnrollNumbar, out temp))
                            {
                                userlist.Add(strEnrollNumbar, strEnrollNumbar);
                            }
                            // Lets queued window messages run during a long listing. Handlers that
                            // run here must not call into this instance.
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        while (true)
                        {
                            strID = new string(' ', 0x100);
                            // Numeric listing. IDs are stored as decimal text, so GetInt can turn
                            // them back into numbers in GetSingleUserFromDevice.
                            mnResultCode = FKAttendDLL.FK_GetAllUserID(iHandle, ref iEnrollNumber, ref iBackupNumber, ref privilege, ref status);
                            if (mnResultCode != 1)
                            {
                                if (mnResultCode == -7)
                                {
                                    mnResultCode = 1;
                                }
                                break;
                            }
                            string temp = "";
                            if (!userlist.TryGetValue(iEnrollNumber.ToString(), out temp))
                            {
                                userlist.Add(iEnrollNumber.ToString(), iEnrollNumber.ToString());
                            }
                            Application.DoEvents();
                        }
                    }
                    // Reading starts only after the whole list has been collected. Each
                    // GetSingleUserFromDevice call disables and re-enables the device on its own,
                    // so the device is enabled between users.
                    foreach (KeyValuePair<string, string> user in userlist)
                    {
                        // "GetALL" in the device-id slot stops per-user Finish and Fail callbacks.
                        // It also becomes strDevSn of every record, unless a record is marked
                        // "NONData".
                        GetSingleUserFromDevice(iHandle, "GetALL", user.Key, userlist.Count);
                    }
                    // A list read that ended on an error code other than -7 reports that code.
                    if (mnResultCode != 1)
                    {
                        if (this.d_CallBack_Fail != null)
                        {
                            d_CallBack_Fail(mnResultCode.ToString());
                        }
                    }
                    else if (this.d_CallBack_Finish != null)
                    {
                        d_CallBack_Finish("OK-All");
                    }
                }
            }
            else
            {
                if (this.d_CallBack_Fail != null)
                {
                    d_CallBack_Fail(mnResultCode.ToString());
                }
            }
            // Runs on every path, including after a failed disable.
            FKAttendDLL.FK_EnableDevice(iHandle, 1);
        }

        /// <summary>
        /// Reads one user's templates, face, photo, password and card into a clFaceUserInfo and
        /// reports it through d_CallBack_UpdateGetAll. An exception re-enables the device and, on a
        /// lone read, is reported through d_CallBack_Fail.
        /// </summary>
        public void GetSingleUserFromDevice(int iHandle, string inDeviceid, string vStrEnrollNumber, int iTotal)
        {
            int mnResultCode;
            uint iEnrollNumber;
            int iBackupNumber;
            int iPhotoLen = 0;
            int mnResultCode2 = 0;
            int status = 1;
            // Rebuilds the same backup-number list on each call, so deleteUserFromDevice is
            // unaffected.
            mListBoxItemBackupNumber = new object[]
			{
				enumBackupNumberType.BACKUP_FP_0, "Fp-0", enumBackupNumberType.BACKUP_FP_1, "Fp-1", enumBackupNumberType.BACKUP_FP_2, "Fp-2", enumBackupNumberType.BACKUP_FP_3, "Fp-3", enumBackupNumberType.BACKUP_FP_4, "Fp-4",
				enumBackupNumberType.BACKUP_FP_5, "Fp-5", enumBackupNumberType.BACKUP_FP_6, "Fp-6", enumBackupNumberType.BACKUP_FP_7, "Fp-7", enumBackupNumberType.BACKUP_FP_8, "Fp-8", enumBackupNumberType.BACKUP_FP_9, "Fp-9",
				enumBackupNumberType.BACKUP_PSW, "Pass", enumBackupNumberType.BACKUP_CARD, "Card", enumBackupNumberType.BACKUP_FACE, "Face", enumBackupNumberType.BACKUP_PALMVEIN_0, "PmVein-0",
				enumBackupNumberType.BACKUP_PALMVEIN_1, "PmVein-1", enumBackupNumberType.BACKUP_PALMVEIN_2, "PmVein-2", enumBackupNumberType.BACKUP_PALMVEIN_3, "PmVein-3"
			};
            // The buffer is cleared once here. Later reads overwrite it in place without clearing
            // in between.
            Array.Clear(mbytCurEnrollData, 0, mbytCurEnrollData.Length);
            try
            {
                mnResultCode = FKAttendDLL.FK_EnableDevice(iHandle, 0);
                if (mnResultCode != 1)
                {
                    // If the disable fails, the method returns silently. No callback is raised and
                    // no re-enable is made.
                    return;
                }
                iEnrollNumber = FKAttendDLL.GetInt(vStrEnrollNumber);

                clFaceUserInfo ptCLFaceUserInfo = new clFaceUserInfo();
                // The device id passed in becomes the record's source id. For bulk reads this is
                // the literal "GetALL".
                ptCLFaceUserInfo.strDevSn = inDeviceid;
                int supportStringId = FKAttendDLL.FK_GetIsSupportStringID(iHandle);
                // Becomes true when a fingerprint, the face or the card is found. The password
                // alone does not set it, so a user who has only a password is marked "NONData".
                bool flag = false;
                if (supportStringId >= 1)
                {
                    // Fingerprint reads stop at the first index that does not return 1. Templates
                    // stored after a gap are not read.
                    for (int i = 0; i <= 9; i++)
                    {
                        iBackupNumber = i;
                        // Fills mbytCurEnrollData and mnCurPassword by ref. The whole 20080-byte
                        // buffer is then hex-encoded, so each string covers the full buffer
                        // length.
                        mnResultCode = FKAttendDLL.FK_GetEnrollData_StringID(iHandle, vStrEnrollNumber, iBackupNumber, ref status, mbytCurEnrollData, ref mnCurPassword);
                        if (mnResultCode == 1)
                        {
                            flag = true;
                            switch (i)
                            {
                                case 0:
                                    ptCLFaceUserInfo.strFaceEY_FP0 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 1:
                                    ptCLFaceUserInfo.strFaceEY_FP1 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 2:
                                    ptCLFaceUserInfo.strFaceEY_FP2 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 3:
                                    ptCLFaceUserInfo.strFaceEY_FP3 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 4:
                                    ptCLFaceUserInfo.strFaceEY_FP4 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 5:
                                    ptCLFaceUserInfo.strFaceEY_FP5 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 6:
                                    ptCLFaceUserInfo.strFaceEY_FP6 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 7:
                                    ptCLFaceUserInfo.strFaceEY_FP7 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 8:
                                    ptCLFaceUserInfo.strFaceEY_FP8 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 9:
                                    ptCLFaceUserInfo.strFaceEY_FP9 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    // The face is stored at backup 12. Its status becomes lUserType, so lUserType
                    // stays at its default when the user has no face data.
                    iBackupNumber = 12;
                    mnResultCode = FKAttendDLL.FK_GetEnrollData_StringID(iHandle, vStrEnrollNumber, iBackupNumber, ref status, mbytCurEnrollData, ref mnCurPassword);
                    if (mnResultCode == 1)
                    {
                        if (!flag)
                        {
                            flag = true;
                        }
                        ptCLFaceUserInfo.strBase64Feature = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                        ptCLFaceUserInfo.lUserType = status;
                    }
                    // Two-step photo read. The first call with an empty array reports the size in
                    // iPhotoLen. The second call fills an array of exactly that size. If the first
                    // call fails, no photo is read.
                    byte[] photodata = new byte[0];
                    mnResultCode2 = FKAttendDLL.FK_GetEnrollPhoto_StringID(iHandle, vStrEnrollNumber, photodata, ref iPhotoLen);
                    if (mnResultCode2 == 1)
                    {
                        photodata = new byte[iPhotoLen];
                        mnResultCode2 = FKAttendDLL.FK_GetEnrollPhoto_StringID(iHandle, vStrEnrollNumber, photodata, ref iPhotoLen);
                        ptCLFaceUserInfo.strBase64PhotoData = CommMsg.Bytes2HexStr(photodata, false);
                    }
                    // Backup 10 is decoded as a password, and NUL characters are trimmed from the
                    // result. showCardorPasswd leaves password empty unless the data carries a
                    // "PWD" header.
                    iBackupNumber = 10;
                    mnResultCode = FKAttendDLL.FK_GetEnrollData_StringID(iHandle, vStrEnrollNumber, iBackupNumber, ref status, mbytCurEnrollData, ref mnCurPassword);
                    if (mnResultCode == 1)
                    {
                        string cardno = "";
                        string password = "";
                        showCardorPasswd(mbytCurEnrollData, ref cardno, ref password);
                        ptCLFaceUserInfo.strTorvinixPincode = password.Trim(new char[1]);
                    }
                    // Backup 11 is decoded as a card number, and NUL characters are trimmed. It is
                    // empty unless the data carries an "IDC" header.
                    iBackupNumber = 11;
                    mnResultCode = FKAttendDLL.FK_GetEnrollData_StringID(iHandle, vStrEnrollNumber, iBackupNumber, ref status, mbytCurEnrollData, ref mnCurPassword);
                    if (mnResultCode == 1)
                    {
                        if (!flag)
                        {
                            flag = true;
                        }
                        string cardno = "";
                        string password = "";
                        showCardorPasswd(mbytCurEnrollData, ref cardno, ref password);
                        ptCLFaceUserInfo.strCardNo = cardno.Trim(new char[1]);
                    }
                }
                else
                {
                    // Numeric-ID reads, keyed by the GetInt value, with the same stop-at-first-gap
                    // fingerprint rule.
                    for (int i = 0; i <= 9; i++)
                    {
                        iBackupNumber = i;
                        mnResultCode = FKAttendDLL.FK_GetEnrollData(iHandle, iEnrollNumber, iBackupNumber, ref status, mbytCurEnrollData, ref mnCurPassword);
                        if (mnResultCode == 1)
                        {
                            if (!flag)
                            {
                                flag = true;
                            }
                            switch (i)
                            {
                                case 0:
                                    ptCLFaceUserInfo.strFaceEY_FP0 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 1:
                                    ptCLFaceUserInfo.strFaceEY_FP1 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 2:
                                    ptCLFaceUserInfo.strFaceEY_FP2 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 3:
                                    ptCLFaceUserInfo.strFaceEY_FP3 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 4:
                                    ptCLFaceUserInfo.strFaceEY_FP4 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 5:
                                    ptCLFaceUserInfo.strFaceEY_FP5 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 6:
                                    ptCLFaceUserInfo.strFaceEY_FP6 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 7:
                                    ptCLFaceUserInfo.strFaceEY_FP7 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 8:
                                    ptCLFaceUserInfo.strFaceEY_FP8 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                                case 9:
                                    ptCLFaceUserInfo.strFaceEY_FP9 = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                                    break;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Face read for the numeric path. On success it hex-encodes the buffer into
                    // strBase64Feature and sets lUserType from the returned status.
                    iBackupNumber = 12;
                    mnResultCode = FKAttendDLL.FK_GetEnrollData(iHandle, iEnrollNumber, iBackupNumber, ref status, mbytCurEnrollData, ref mnCurPassword);
                    if (mnResultCode == 1)
                    {
                        if (!flag)
                        {
                            flag = true;
                        }
                        ptCLFaceUserInfo.strBase64Feature = CommMsg.Bytes2HexStr(mbytCurEnrollData, false);
                        ptCLFaceUserInfo.lUserType = status;
                    }
                    // Same two-step photo read on the numeric path: a size query, then a read into
                    // a buffer of that size.
                    byte[] photodata = new byte[0];
                    mnResultCode2 = FKAttendDLL.FK_GetEnrollPhoto(iHandle, iEnrollNumber, photodata, ref iPhotoLen);
                    if (mnResultCode2 == 1)
                    {
                        photodata = new byte[iPhotoLen];
                        mnResultCode2 = FKAttendDLL.FK_GetEnrollPhoto(iHandle, iEnrollNumber, photodata, ref iPhotoLen);
                        ptCLFaceUserInfo.strBase64PhotoData = CommMsg.Bytes2HexStr(photodata, false);
                    }
                    iBackupNumber = 10;
                    mnResultCode = FKAttendDLL.FK_GetEnrollData(iHandle, iEnrollNumber, iBackupNumber, ref status, mbytCurEnrollData, ref mnCurPassword);
                    if (mnResultCode == 1)
                    {
                        string cardno = "";
                        string password = "";
                        showCardorPasswd(mbytCurEnrollData, ref cardno, ref password);
                        ptCLFaceUserInfo.strTorvinixPincode = password.Trim(new char[1]);
                    }
                    // Numeric card read. It is the last FK_GetEnrollData call, so its code decides
                    // which branch runs next.
                    iBackupNumber = 11;
                    mnResultCode = FKAttendDLL.FK_GetEnrollData(iHandle, iEnrollNumber, iBackupNumber, ref status, mbytCurEnrollData, ref mnCurPassword);
                    if (mnResultCode == 1)
                    {
                        if (!flag)
                        {
                            flag = true;
                        }
                        string cardno = "";
                        string password = "";
                        showCardorPasswd(mbytCurEnrollData, ref cardno, ref password);
                        ptCLFaceUserInfo.strCardNo = cardno.Trim(new char[1]);
                    }
                }
                // mnResultCode here is the code from the card read at backup 11. A code of 1 or -6
                // counts as success, and any other code goes to the failure branch, even when
                // fingerprints or the face were read.
                if (mnResultCode == 1 | mnResultCode == -6)
                {
                    if (!flag)
                    {
                        // A user with no fingerprint, face or card is still reported through
                        // d_CallBack_UpdateGetAll, but with strDevSn set to "NONData".
                        ptCLFaceUserInfo.strDevSn = "NONData";
                    }
                    // Re-enables before raising the callback, as the failure branch and the catch
                    // below do.
                    FKAttendDLL.FK_EnableDevice(iHandle, 1);
                    if (this.d_CallBack_UpdateGetAll != null)
                    {
                        d_CallBack_UpdateGetAll(vStrEnrollNumber, ptCLFaceUserInfo,Convert.ToUInt32(iTotal));
                    }
                    // The string compare against "GetALL" is the only thing that tells a bulk read
                    // from a lone read.
                    if (!(inDeviceid == "GetALL"))
                    {
                        if (this.d_CallBack_Finish != null)
                        {
                            d_CallBack_Finish("OK-Single");
                        }
                    }
                }
                else
                {
                    // Failure path: logs the code and re-enables the device. On a lone read it
                    // also reports the code through d_CallBack_Fail.
                    Console.WriteLine("Got error({0}).", mnResultCode);
                    FKAttendDLL.FK_EnableDevice(iHandle, 1);
                    if (!(inDeviceid == "GetALL"))
                    {
                        if (this.d_CallBack_Fail != null)
                        {
                            d_CallBack_Fail(mnResultCode.ToString());
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The device is re-enabled first. Any exception after a successful disable, such
                // as a bad card number in showCardorPasswd, still leaves the device enabled.
                FKAttendDLL.FK_EnableDevice(iHandle, 1);
                if (!(inDeviceid == "GetALL"))
                {
                    if (this.d_CallBack_Fail != null)
                    {
                        d_CallBack_Fail(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Decodes a password or card blob. Bytes 0–7 are an ASCII tag, and the payload runs from
        /// byte 8 up to the first zero byte. Only a tag starting "IDC" sets cardno, and only one
        /// starting "PWD" sets password. Otherwise both stay as the caller set them.
        /// </summary>
        private void showCardorPasswd(byte[] byteCurrEnrollDate, ref string cardno, ref string password)
        {
            // Works on a FACE_DATA_SIZE copy. Every caller passes mbytCurEnrollData, which is the
            // same size, so the copy fits exactly.
            byte[] temp = new byte[FACE_DATA_SIZE];
            Array.Copy(byteCurrEnrollDate, temp, byteCurrEnrollDate.Length);

            byte[] byteCardorPswLen = new byte[8];
            byte[] byteCardorPsw = new byte[byteCurrEnrollDate.Length - 8];
            string cardorPasswd = "";

            int resultlen = temp.Length;

            // Stops at the first zero byte. Bytes before index 8 build the tag, and later bytes
            // build the payload.
            for (int i = 0; i < temp.Length; i++)
            {
                if (temp[i] == 0)
                {
                    // The payload length is the zero's index minus the 8 header bytes. For
                    // example, "IDC" padded to 8 bytes, then "12345", then a zero at index 13,
                    // gives resultlen 5.
                    resultlen = i - 8;
                    break;
                }
                if (i < 8)
                {
                    byteCardorPswLen[i] = temp[i];
                    // The tag becomes a string only once byte 7 has been read. A zero earlier in
                    // the header leaves cardorPasswd empty, so neither branch below matches.
                    if (i == 7)
                        cardorPasswd = System.Text.Encoding.ASCII.GetString(byteCardorPswLen);
                }
                else
                {
                    // Payload bytes are taken from the field mbytCurEnrollData, which is the array
                    // every caller passes in.
                    byteCardorPsw[i-8] = mbytCurEnrollData[i];
                }
            }

            // A zero at index 8 or earlier gives a length of 0 or less, so the method returns with
            // no output.
            if (resultlen < 1)
                return;

            // Cuts the payload down to exactly the bytes before the terminating zero.
            byte[] bytevalue=new byte[resultlen];
            Array.Copy(byteCardorPsw,bytevalue,bytevalue.Length);

            if (cardorPasswd.StartsWith("IDC"))
            {
                // The card payload must be decimal ASCII text. Anything else makes Convert.ToInt64
                // throw, and GetSingleUserFromDevice catches that exception.
                long cardnoInt = Convert.ToInt64(System.Text.Encoding.ASCII.GetString(bytevalue));

                if (cardnoInt < 0)
                {
                    // A negative value is wrapped into the unsigned 32-bit range. For example,
                    // "-1" becomes 0xffffffff - 1 + 1 = 4294967295, and "-2" becomes 4294967294.
                    cardnoInt = 0xffffffff + cardnoInt + 1;
                }

                cardno = cardnoInt.ToString();

            }
            else if (cardorPasswd.StartsWith("PWD"))
            {
                byte[] psw = new byte[bytevalue.Length];
                // The password payload is decrypted by BrilaLorUtil.FKHS3760_DecryptPwd into a
                // buffer of the same length, then read as ASCII. Callers trim the trailing NUL
                // characters.
                BrilaLorUtil.FKHS3760_DecryptPwd(bytevalue,ref psw,psw.Length);
                string newpsw=System.Text.Encoding.ASCII.GetString(psw);
                password = newpsw;
            }

        }
    }
}
