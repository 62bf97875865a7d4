/*
 * Wraps TorvinixAPI user calls for one SDK context and device. A caller builds a BS2UserBlob with
 * doMakeUserBlob, which allocates unmanaged card and face arrays, and then passes it to
 * insertUserIntoDevice, which enrols it and frees those arrays. The two readers fetch records,
 * decode each into a clFaceUserInfo and look up its operator level through GetAuthOperatorLevel.
 * They report each user through d_CallBack_UpdateGetAll. Deletion and operator-level setting each
 * pass user IDs as zero-padded 32-byte slots. The bool methods that call the API return true only
 * on BS_SDK_SUCCESS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Data;
using FaceLibrary;
using SOLTENOR_Multi_Language;

namespace RalnoTia
{
    public class TorvinixUserControl
    {
        /// <summary>
        /// Caps how many records one BS2_GetUserDatas call fetches, and sizes the users buffer that
        /// both readers pass to it.
        /// </summary>
        private const int USER_PAGE_SIZE = 100;

        public delegate void dgCallBack_Fail(string strFail);
        public delegate void dgCallBack_Finish(string strOK);
        /// <summary>
        /// strUserId repeats the decoded ID in cUser. totalUsers is the device's list count for the
        /// full read, or 1 for the single read. The shown code ignores the returned string.
        /// </summary>
        public delegate string dgCallBack_UpdateGetAll(string strUserId,clFaceUserInfo cUser, uint totalUsers);
        public delegate string dgCallBack_UpdateAddAuth(string strUserId, clFaceUserInfo cUser, uint totalUsers);

        public event dgCallBack_UpdateGetAll d_CallBack_UpdateGetAll;
        public event dgCallBack_Fail d_CallBack_Fail;
        public event dgCallBack_Finish d_CallBack_Finish;
        public event dgCallBack_UpdateAddAuth d_CallBack_UpdateAddAuth;

		/// <summary>
		/// Enrols one blob by passing it as a one-element array with count 1. The card, finger and
		/// face buffers are freed whether or not enrolment succeeded. The array element is a copy
		/// of userData, so the caller's blob still holds the freed pointers and must not be
		/// enrolled or freed again.
		/// </summary>
		public bool insertUserIntoDevice(IntPtr sdkContext, uint deviceID, BS2UserBlob userData)
        {
            bool bRes = false;
			List<BS2User> userList = new List<BS2User>();  // List<Object> BS2User
			BS2UserBlob[] users = TorvinixUtil.AllocateStructureArray<BS2UserBlob>(1);   // Array<Object> BS2User
			
            Console.WriteLine("Trying to enroll user."); // "Enrolling User" -> Add User

			users[0] = userData; // copy user structure to be added

			BS2ErrorCode err = (BS2ErrorCode)TorvinixAPI.BS2_EnrolUser(sdkContext, deviceID, users, 1, 1);

            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                Console.WriteLine("Got error({0}).", err);
            }
            else
            {
                bRes = true;
            }

            if (users[0].cardObjs != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(users[0].cardObjs);
            }
            if (users[0].fingerObjs != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(users[0].fingerObjs);
            }
            if (users[0].faceObjs != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(users[0].faceObjs);
            }

            return bRes;
        }

		/// <summary>
		/// Fills a fresh blob from userData and allocates unmanaged card and face arrays, one
		/// element per list entry (a card number; a Base64 face template, with the image, index,
		/// template count and flag taken from userData). The caller owns those buffers until
		/// insertUserIntoDevice frees them. The counts are cast to byte, so more than 255 entries
		/// wrap around.
		/// </summary>
		public bool doMakeUserBlob(clFaceUserInfo userData, List<String> userCards, List<String> userFaces, ref BS2UserBlob userBlob)
		{
			userBlob = TorvinixUtil.AllocateStructure<BS2UserBlob>();

			userBlob.user.version = 0; // depreciated
			userBlob.user.formatVersion = 0; // lib will update
			// The counts are taken from the list sizes and must match the number of elements
			// written into the card and face blocks below.
			userBlob.user.numFaces = (byte)userFaces.Count;
			userBlob.user.numFingers = (byte)0;
			userBlob.user.numCards = (byte)userCards.Count;

			userBlob.user.faceChecksum = 0; // lib will update
			userBlob.user.fingerChecksum = 0; // lib will update
			userBlob.user.flag = 0; // update flag

			// Zero pointers make insertUserIntoDevice skip freeing any array that is not allocated
			// below; the finger array is never allocated here.
			userBlob.cardObjs = IntPtr.Zero;
			userBlob.fingerObjs = IntPtr.Zero;
			userBlob.faceObjs = IntPtr.Zero;

			// init settings
			userBlob.setting.startTime = 0;
			userBlob.setting.endTime = 65535;
			userBlob.setting.cardAuthMode = (byte)0xFF;
			userBlob.setting.fingerAuthMode = (byte)0xFF;
			userBlob.setting.idAuthMode = (byte)0xFF;
			userBlob.accessGroupId[0] = 0;

            // The ID is copied into the fixed 32-byte buffer, zero-padded; a longer ID makes
            // Array.Copy throw.
            byte[] bUserID = System.Text.Encoding.UTF8.GetBytes(userData.strTorvinixUserID);
            Array.Copy(bUserID, userBlob.user.userID, bUserID.Length);

            // The first 24 * 8 = 192 bytes are cleared so a shorter name is zero-padded; a UTF-8
            // name longer than the buffer makes Array.Copy throw.
            Array.Clear(userBlob.name, 0, 24 * 8);
            byte[] bName = System.Text.Encoding.UTF8.GetBytes(userData.strUserName);
            Array.Copy(bName, 0, userBlob.name, 0, bName.Length);

            userBlob.photo.size = 0;
            Array.Clear(userBlob.photo.data, 0, 16384);
            uint nPhotoLen = 0;
            // A null or non-Base64 image string throws here, before any card or face block is
            // allocated.
            byte[] bTmpPhoto = Convert.FromBase64String(userData.strTorviniximageData);
            userBlob.photo.size = nPhotoLen;
            if (nPhotoLen != 0)
            {
                Array.Copy(bTmpPhoto, 0, userBlob.photo.data, 0, nPhotoLen);
            }

            // The first 32 PIN bytes are cleared so a short PIN is zero-padded. Encoding is ASCII,
            // so non-ASCII characters become '?', and a null PIN throws in GetBytes.
            Array.Clear(userBlob.pin, 0, 8 * 4);
            byte[] bPincode = System.Text.Encoding.ASCII.GetBytes(userData.strTorvinixPincode);
            Array.Copy(bPincode, 0, userBlob.pin, 0, bPincode.Length);
			

			if (userCards.Count > 0)
			{
				// Cards are written back to back into one block of Count * SizeOf(BS2CSNCard)
				// bytes. For example, three cards of size S land at offsets 0, S and 2S.
				userBlob.cardObjs = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(BS2CSNCard)) * userCards.Count);
				IntPtr p_card_ch = userBlob.cardObjs;
				// add cards!!!
				foreach (var sCardCSN in userCards)
				{
					BS2CSNCard card = TorvinixUtil.AllocateStructure<BS2CSNCard>();
					byte[] cardSN = System.Text.Encoding.ASCII.GetBytes(sCardCSN);
					// A card number longer than the 32-byte buffer makes Array.Copy throw.
					Array.Copy(cardSN, card.data, cardSN.Length);
					// size records the ASCII byte count, not the buffer length, so a 10-character
					// card number gives size 10.
					card.size = (byte)cardSN.Length;
					// fDeleteOld is false because the block from AllocHGlobal holds no earlier
					// structure to release.
					Marshal.StructureToPtr(card, p_card_ch, false);
					p_card_ch += Marshal.SizeOf(typeof(BS2CSNCard));
				}				
			}
			else
			{
				userBlob.cardObjs = IntPtr.Zero;
			}
			if (userFaces.Count > 0)
			{
				// One element is allocated per face string, written through the BS2Face layout.
				userBlob.faceObjs = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(BS2Face)) * userFaces.Count);
				IntPtr p_face_ch = userBlob.faceObjs;
				foreach (var sTmp in userFaces)
				{
					BS2Face face = TorvinixUtil.AllocateStructure<BS2Face>();
					byte[] byTemplateData = Convert.FromBase64String(sTmp);
					// The same image, index, template count, flag and length go into every face;
					// only the template differs per list entry.
					byte[] byImageData = Convert.FromBase64String(userData.strTorviniximageData ?? "");
					// A null or empty numeric string becomes 0. A non-numeric value throws
					// FormatException, and a value over 255 throws OverflowException; either
					// happens after the blocks are allocated.
					face.faceIndex = Convert.ToByte(string.IsNullOrEmpty(userData.strTorvinixfaceIndex) ? "0" : userData.strTorvinixfaceIndex);
					face.numOfTemplate = Convert.ToByte(string.IsNullOrEmpty(userData.strTorvinixnumOfTemplate) ? "0" : userData.strTorvinixnumOfTemplate);
					face.flag = Convert.ToByte(string.IsNullOrEmpty(userData.strTorvinixflag) ? "0" : userData.strTorvinixflag);
					face.imageLen = Convert.ToUInt32(string.IsNullOrEmpty(userData.strTorviniximageLen) ? "0" : userData.strTorviniximageLen);
					// Data longer than the fixed buffers (16384 image, 90240 template bytes) makes
					// Array.Copy throw.
					Array.Copy(byImageData, face.imageData, byImageData.Length);
					Array.Copy(byTemplateData, face.templateData, byTemplateData.Length);
					Marshal.StructureToPtr(face, p_face_ch, false);
					p_face_ch += Marshal.SizeOf(typeof(BS2Face));
				}				
			}
			else
			{
				userBlob.faceObjs = IntPtr.Zero;
			}
			return true;
		}

		/// <summary>
		/// Failure is reported only on the console and through the return value; no event is
		/// raised.
		/// </summary>
		public bool deleteAllUserFromDevice(IntPtr sdkContext, uint deviceID)
        {
            bool bRes = false;

            BS2ErrorCode err = BS2ErrorCode.BS_SDK_SUCCESS;
            err = (BS2ErrorCode)TorvinixAPI.BS2_RemoveAllUser(sdkContext, deviceID);
            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                Console.WriteLine("Got error({0}).", err);
            }
            else
            {
                bRes = true;
            }
            return bRes;
        }

        public bool deleteUserFromDevice(IntPtr sdkContext, uint deviceID, string userID)
        {
            bool bRes = false;

            BS2ErrorCode err = BS2ErrorCode.BS_SDK_SUCCESS;

            // The ID is zero-padded into one 32-byte slot and passed with count 1. A UTF-8 ID over
            // 32 bytes makes Array.Copy throw before the API call.
            byte[] temp_Array = new byte[32];

            // string to byte
            byte[] bData = System.Text.Encoding.UTF8.GetBytes(userID);

            IntPtr p_users = Marshal.AllocHGlobal(32);
            Array.Clear(temp_Array, 0, 32);
            Array.Copy(bData, 0, temp_Array, 0, bData.Length);
            Marshal.Copy(temp_Array, 0, p_users, 32);

            Console.WriteLine("Trying to remove a user.");
            err = (BS2ErrorCode)TorvinixAPI.BS2_RemoveUser(sdkContext, deviceID, p_users, 1);

            // The buffer is freed before the result is checked, because nothing after the call
            // reads it.
            Marshal.FreeHGlobal(p_users);

            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                Console.WriteLine("Got error({0}).", err);
            }
            else
            {
                bRes = true;
            }

            return bRes;
        }

		/// <summary>
		/// Reads the device's user ID list, then fetches full records in pages of USER_PAGE_SIZE.
		/// d_CallBack_UpdateGetAll fires once per user, carrying the last face read, if any.
		/// d_CallBack_Finish fires after the loop even if a page failed part-way.
		/// </summary>
		public void GetAllUserFromDevice(IntPtr sdkContext, uint deviceID)
        {
            clFaceUserInfo objUserInfo;
            IntPtr p_users = IntPtr.Zero;
            uint nNumOfUsers = 0;

            TorvinixAPI.IsAcceptableUserID funcIsAcceptableUserID = null;

            Console.WriteLine("Trying to get user list.");

            // p_users receives the list as packed 32-byte IDs, as the cursor stride below shows.
            // It is handed back through BS2_ReleaseObject after the paging loop.
            BS2ErrorCode err = (BS2ErrorCode)TorvinixAPI.BS2_GetUserList(sdkContext, deviceID, out p_users, out nNumOfUsers, funcIsAcceptableUserID);
            if (err == BS2ErrorCode.BS_SDK_SUCCESS)
            {
                if(nNumOfUsers > 0)
                {
                    // A separate cursor walks the list so that p_users keeps the start address
                    // needed for the release.
                    IntPtr p_users_ch = new IntPtr(p_users.ToInt64());

                    // One buffer of USER_PAGE_SIZE blobs is reused for every page. Each page is
                    // decoded and reported before the next call overwrites it.
                    BS2UserBlob[] users = new BS2UserBlob[USER_PAGE_SIZE];
                    Console.WriteLine("Number of users : ({0}).", nNumOfUsers);

                    UInt32 i = 0;
                    while (i < nNumOfUsers)
                    {
                        // The page is the remaining count capped at USER_PAGE_SIZE. For example,
                        // with 250 users i goes 0, 100, 200 and the pages are 100, 100 and 50.
                        UInt32 numUsers = nNumOfUsers - i;
                        if (numUsers > USER_PAGE_SIZE)
                        {
                            numUsers = USER_PAGE_SIZE;
                        }

                        err = (BS2ErrorCode)TorvinixAPI.BS2_GetUserDatas(sdkContext, deviceID, p_users_ch, numUsers, users, 0xFFFFU);
                        if (err == BS2ErrorCode.BS_SDK_SUCCESS)
                        {
                            for (uint j = 0; j < numUsers; j++)
                            {
                                objUserInfo = new clFaceUserInfo();
                                objUserInfo.strTorvinixUserID = System.Text.Encoding.UTF8.GetString(users[j].user.userID).TrimEnd('\0');
                                objUserInfo.strUserName = System.Text.Encoding.UTF8.GetString(users[j].name).TrimEnd('\0');
                                // The PIN is Base64 of the whole fixed PIN buffer, padding
                                // included. The photo likewise encodes the whole data buffer
                                // whatever photo.size says.
                                objUserInfo.strTorvinixPincode = Convert.ToBase64String(users[j].pin);
                                objUserInfo.strTorvinixPhotoLen = users[j].photo.size.ToString();
                                objUserInfo.strTorvinixPhotoData = Convert.ToBase64String(users[j].photo.data);

                                int fSize = Marshal.SizeOf(typeof(BS2Face));
                                Type typ = typeof(BS2Face);
                                IntPtr face = users[j].faceObjs;

                                // Faces are read at SizeOf(BS2Face) strides from faceObjs. When
                                // numFaces is zero, the face fields stay unset.
                                for (byte k = 0; k < users[j].user.numFaces; k++)
                                {
                                    BS2Face info = (BS2Face)Marshal.PtrToStructure(face, typ);
                                    objUserInfo.strTorviniximageData = Convert.ToBase64String(info.imageData);
                                    objUserInfo.strTorviniximageLen = info.imageLen.ToString();
                                    objUserInfo.strTorvinixnumOfTemplate = Convert.ToInt16(info.numOfTemplate).ToString();
                                    objUserInfo.strTorvinixtemplateData = Convert.ToBase64String(info.templateData);
                                    objUserInfo.strTorvinixflag = Convert.ToInt16(info.flag).ToString();
                                    objUserInfo.strTorvinixfaceIndex = info.faceIndex.ToString();
                                    face = face + fSize;
                                }
                                // This makes one extra device round trip for each user read.
                                objUserInfo.lUserType = GetAuthOperatorLevel(sdkContext, deviceID, objUserInfo.strTorvinixUserID);

                                if (d_CallBack_UpdateGetAll != null)
                                {
                                    // The total passed is the whole list count, not the page size,
                                    // so a handler can show progress across pages.
                                    d_CallBack_UpdateGetAll(objUserInfo.strTorvinixUserID, objUserInfo, nNumOfUsers);
                                }
                            }

                            i += numUsers;
                            // Moves the cursor past this page's IDs at 32 bytes each, for example
                            // 3200 bytes after a full page of 100.
                            p_users_ch = p_users_ch + (int)numUsers * 32;
                        }
                        else
                        {
                            // Breaking here keeps the users already reported. The list is still
                            // released and Finish still fires, not Fail.
                            Console.WriteLine("Got error({0}).", err);
                            break;
                        }
                    }

                    TorvinixAPI.BS2_ReleaseObject(p_users);

                    if (d_CallBack_Finish != null)
                    {
                        d_CallBack_Finish("OK-All");
                    }
                }
                else
                {
                    // An empty list counts as success and raises Finish with the same text.
                    if (d_CallBack_Finish != null)
                    {
                        d_CallBack_Finish("OK-All");
                    }
                }                
            }
            else
            {
                Console.WriteLine("Got error({0}).", err);

                if (d_CallBack_Fail != null)
                {
                    d_CallBack_Fail(err.ToString());
                }
            }
        }

        public void GetSingleUserFromDevice(IntPtr sdkContext, uint deviceID, string inUserID)
        {
            clFaceUserInfo objUserInfo;
            IntPtr p_users = IntPtr.Zero;
            uint nNumOfUsers = 0;

            TorvinixAPI.IsAcceptableUserID funcIsAcceptableUserID = null;

            Console.WriteLine("Trying to get user list.");

            // The list is read only for the count printed below. err is replaced by the data
            // call's result, so a list failure does not stop the single read.
            BS2ErrorCode err = (BS2ErrorCode)TorvinixAPI.BS2_GetUserList(sdkContext, deviceID, out p_users, out nNumOfUsers, funcIsAcceptableUserID);

            IntPtr p_user = new IntPtr();
            // The ID is passed zero-padded in one 32-byte slot, as the device reads it, and this
            // buffer is never freed.
            byte[] bUserID = new byte[32];
            byte[] bData = System.Text.Encoding.UTF8.GetBytes(inUserID);
            Array.Copy(bData, 0, bUserID, 0, bData.Length);
            p_user = Marshal.AllocHGlobal(32);
            Marshal.Copy(bUserID, 0, p_user, 32);

            BS2UserBlob[] users = new BS2UserBlob[USER_PAGE_SIZE];
            Console.WriteLine("Number of users : ({0}).", nNumOfUsers);
            uint nNumOfUser = 1;

            // Any exception inside this block is caught without raising Fail or Finish, and
            // control continues to the list release below.
            try {
                err = (BS2ErrorCode)TorvinixAPI.BS2_GetUserDatas(sdkContext, deviceID, p_user, nNumOfUser, users, 0xFFFFU);
                if (err == BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    objUserInfo = new clFaceUserInfo();
                    objUserInfo.strTorvinixUserID = System.Text.Encoding.UTF8.GetString(users[0].user.userID).TrimEnd('\0');
                    objUserInfo.strUserName = System.Text.Encoding.UTF8.GetString(users[0].name).TrimEnd('\0');
                    objUserInfo.strTorvinixPincode = Convert.ToBase64String(users[0].pin);
                    objUserInfo.strTorvinixPhotoLen = users[0].photo.size.ToString();
                    // Unlike the full read, the photo is encoded only when photo.size is non-zero;
                    // otherwise the photo data is an empty string.
                    objUserInfo.strTorvinixPhotoData = users[0].photo.size > 0 ? Convert.ToBase64String(users[0].photo.data) : "";

                    int fSize = Marshal.SizeOf(typeof(BS2Face));
                    Type typ = typeof(BS2Face);
                    IntPtr face = users[0].faceObjs;

                    for (byte k = 0; k < users[0].user.numFaces; k++)
                    {
                        BS2Face info = (BS2Face)Marshal.PtrToStructure(face, typ);
                        objUserInfo.strTorviniximageData = Convert.ToBase64String(info.imageData);
                        objUserInfo.strTorviniximageLen = info.imageLen.ToString();
                        objUserInfo.strTorvinixnumOfTemplate = Convert.ToInt16(info.numOfTemplate).ToString();
                        objUserInfo.strTorvinixtemplateData = Convert.ToBase64String(info.templateData);
                        objUserInfo.strTorvinixflag = Convert.ToInt16(info.flag).ToString();
                        objUserInfo.strTorvinixfaceIndex = info.faceIndex.ToString();
                        face = face + fSize;
                    }

                    // Cards are read at SizeOf(BS2CSNCard) strides, and only cardInfo.size bytes
                    // of each are decoded.
                    Type cardTyp = typeof(BS2CSNCard);
                    IntPtr card = users[0].cardObjs;

                    // Each card's number is read in turn, so the last card's number is kept.
                    for (byte k = 0; k < users[0].user.numCards; k++)
                    {
                        BS2CSNCard cardInfo = (BS2CSNCard)Marshal.PtrToStructure(card, cardTyp);
                        objUserInfo.strCardNo = System.Text.Encoding.ASCII.GetString(cardInfo.data, 0, cardInfo.size);
                        card = card + Marshal.SizeOf(cardTyp);
                    }
                    // The level is looked up with the requested ID, not the one decoded from the
                    // record.
                    objUserInfo.lUserType = GetAuthOperatorLevel(sdkContext, deviceID, inUserID);

                    if (d_CallBack_UpdateGetAll != null)
                    {
                        d_CallBack_UpdateGetAll(objUserInfo.strTorvinixUserID, objUserInfo, 1);
                    }

                    // Finish follows the single update, and its text distinguishes it from the
                    // full read.
                    if (d_CallBack_Finish != null)
                    {
                        d_CallBack_Finish("OK-Single");
                    }
                }
                else
                {
                    Console.WriteLine("Got error({0}).", err);

                    if (d_CallBack_Fail != null)
                    {
                        d_CallBack_Fail(err.ToString());
                    }
                }
            }
            catch
            {}

            TorvinixAPI.BS2_ReleaseObject(p_users);
        }

		/// <summary>
		/// Returns the level of the first entry reported for one 32-byte ID, or 0 when the call
		/// fails or reports no entries. An ID over 32 UTF-8 bytes is truncated here by Math.Min,
		/// whereas the other methods throw.
		/// </summary>
		private int GetAuthOperatorLevel(IntPtr sdkContext, uint deviceID, string inUserID)
        {
            int nRetAuthOperatorLevel = 0;
            int bufLen = 32;
            byte[] bData = new byte[bufLen];
            IntPtr p_user_ids = Marshal.AllocHGlobal(bufLen);
            IntPtr p_user_ids_ch = p_user_ids;
            byte[] bUserID = System.Text.Encoding.UTF8.GetBytes(inUserID);
            Array.Copy(bUserID, bData, Math.Min(bUserID.Length, bData.Length));

            Marshal.Copy(bData, 0, p_user_ids_ch, bData.Length);
            p_user_ids_ch = p_user_ids_ch + bufLen;

            IntPtr oAuthOperatorLevels = IntPtr.Zero;
            uint nAuthOperatorLevelLength = 0;
            BS2ErrorCode err = (BS2ErrorCode)TorvinixAPI.BS2_GetAuthOperatorLevelEx(sdkContext, deviceID, p_user_ids, 1, out oAuthOperatorLevels, out nAuthOperatorLevelLength);
            // The ID buffer is freed straight after the call, whatever its result, since nothing
            // later reads it.
            Marshal.FreeHGlobal(p_user_ids);
            if (err == BS2ErrorCode.BS_SDK_SUCCESS)
            {
                if (nAuthOperatorLevelLength > 0)
                {
                    IntPtr p_context_ch = oAuthOperatorLevels;
                    bufLen = Marshal.SizeOf(typeof(BS2AuthOperatorLevel));
                    BS2AuthOperatorLevel context = new BS2AuthOperatorLevel();
                    context = (BS2AuthOperatorLevel)Marshal.PtrToStructure(p_context_ch, typeof(BS2AuthOperatorLevel));
                    nRetAuthOperatorLevel = context.level;
                }
            }

            return nRetAuthOperatorLevel;
        }

        /// <summary>
        /// Sends every listed ID with level 1 in one call. When the list is empty, it calls the
        /// remove-all function instead, and the zero-size block goes unused.
        /// </summary>
        public bool SetAuthOperatorLevel(IntPtr sdkContext, uint deviceID, List<String> inUserIDs)
        {
            bool bRes = false;

            BS2AuthOperatorLevel op = TorvinixUtil.AllocateStructure<BS2AuthOperatorLevel>();
            int fSize = Marshal.SizeOf(typeof(BS2AuthOperatorLevel));
            IntPtr p_operators = Marshal.AllocHGlobal(fSize * inUserIDs.Count);
            IntPtr p_operators_ch = p_operators;
            // One structure is reused: its ID field is cleared for each ID, so a shorter ID leaves
            // no bytes from the previous one. Each copy goes into the next slot of the block. An
            // ID over 32 UTF-8 bytes throws.
            foreach (var inUserID in inUserIDs)
            {
                byte[] bData = System.Text.Encoding.UTF8.GetBytes(inUserID);
                Array.Clear(op.userID, 0, 32);
                Array.Copy(bData, op.userID, bData.Length);
                op.level = 1;
                Marshal.StructureToPtr(op, p_operators_ch, false);
                p_operators_ch = p_operators_ch + fSize;
            }

            Console.WriteLine("Trying to set auth operator level ex to device.");
            if (inUserIDs.Count == 0)
            {
                BS2ErrorCode err = (BS2ErrorCode)TorvinixAPI.BS2_RemoveAllAuthOperatorLevelEx(sdkContext, deviceID);
                if (err == BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    bRes = true;
                }
            }
            else
            {
                BS2ErrorCode err = (BS2ErrorCode)TorvinixAPI.BS2_SetAuthOperatorLevelEx(sdkContext, deviceID, p_operators, (uint)inUserIDs.Count);
                if (err == BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    bRes = true;
                }
            }

            return bRes;
        }

		/// <summary>
		/// Writes one line with a user's ID and card, finger and face counts to the console.
		/// </summary>
		private void print(IntPtr sdkContext, BS2User user)
        {
            Console.WriteLine(">>>> User id[{0}] numCards[{1}] numFingers[{2}] numFaces[{3}]",
                System.Text.Encoding.UTF8.GetString(user.userID).TrimEnd('\0'),
                user.numCards,
                user.numFingers,
                user.numFaces);
        }

		public TorvinixUserControl()
        {
        }
    }
}
