/*
 * Bundles the argument lists of many callbacks into plain objects, one class per callback shape,
 * with each value held in a public field. Each constructor takes its values by position and copies
 * each one into the field of the same name, with no checks, conversion or decoding, so an instance
 * holds exactly what its creator passed. Most classes begin with the same four leading values: a
 * device string, an op code, user data and an extend parameter. One class drops those four and
 * another spells them with an n prefix. Instances share no state and need no call after
 * construction; consumers simply read the fields.
 */
namespace AxCFaceServerSdkLib
{
	/// <summary>
	/// Carries one name string after the four common leading values. It has no item counters, so
	/// one instance carries the whole result rather than one entry of a run.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventGetWorkSiteNameEvent
	{
		/// <summary>
		/// Assignments follow parameter order. lOpCode, lUserData and lExtendParam are all int, so
		/// a caller that swaps two of them still compiles, and the values land in the wrong fields
		/// without any error.
		/// </summary>
		public _DFaceServerSdkEvents_OnEventGetWorkSiteNameEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strWorkSiteName)
		{
			// The this. prefix is needed because each parameter has the same name as the field it
			// fills; without it the assignment would write the parameter to itself and leave the
			// field at its default.
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.strWorkSiteName = strWorkSiteName;
		}

		/// <summary>
		/// Public and mutable: any handler that receives the instance can overwrite this field, and
		/// every later reader of the same object sees the change.
		/// </summary>
		public string strDevSn;

		/// <summary>
		/// Copied unchanged; this type defines no set of allowed codes, so any int, negative ones
		/// included, is accepted.
		/// </summary>
		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public string strWorkSiteName;
	}

	/// <summary>
	/// Holds only the four common leading values and no payload, so a consumer learns nothing from
	/// it beyond those four.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventSetWorkSiteNameEvent
	{
		/// <summary>
		/// This is the only constructor, so callers must supply all four values even when the two
		/// int extras carry nothing of interest.
		/// </summary>
		public _DFaceServerSdkEvents_OnEventSetWorkSiteNameEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;
	}

	/// <summary>
	/// A list-style holder: lCurrentItem and lTotalItems travel with each instance, so a consumer
	/// can track its position within a run of instances. The constructor does not check that the
	/// current index stays within the total, so a pair such as 5 and 3 is stored as given.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEvent
	{
		/// <summary>
		/// The photo length and its Base64 text arrive as separate arguments and are stored
		/// independently. Nothing here compares lPhotoLen with the string, decodes the text or
		/// rejects a null string, so consumers that decode must handle a mismatch themselves.
		/// </summary>
		public _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, string strWorkSiteName, string strWorkSiteUserClass, int lPhotoLen, string strBase64PhotoData)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lCurrentItem = lCurrentItem;
			this.lTotalItems = lTotalItems;
			this.lUserType = lUserType;
			this.lUserId = lUserId;
			this.strCardNo = strCardNo;
			this.strUserName = strUserName;
			this.lVerifyMode = lVerifyMode;
			this.lRegStatus = lRegStatus;
			this.strWorkSiteName = strWorkSiteName;
			this.strWorkSiteUserClass = strWorkSiteUserClass;
			this.lPhotoLen = lPhotoLen;
			this.strBase64PhotoData = strBase64PhotoData;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lCurrentItem;

		public int lTotalItems;

		public int lUserType;

		public int lUserId;

		public string strCardNo;

		public string strUserName;

		public int lVerifyMode;

		public int lRegStatus;

		public string strWorkSiteName;

		public string strWorkSiteUserClass;

		public int lPhotoLen;

		public string strBase64PhotoData;
	}

	/// <summary>
	/// Single-user shape without lCurrentItem and lTotalItems. It adds two period bounds that are
	/// kept as raw strings.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEvent
	{
		public _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCardNo, string strCardPeriodBeginTime, string strCardPeriodEndTime, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lUserType = lUserType;
			this.lUserId = lUserId;
			this.strCardNo = strCardNo;
			// Begin and end times are stored as text without parsing. No format is enforced, and
			// nothing checks that the begin value comes before the end value.
			this.strCardPeriodBeginTime = strCardPeriodBeginTime;
			this.strCardPeriodEndTime = strCardPeriodEndTime;
			this.strUserName = strUserName;
			this.lVerifyMode = lVerifyMode;
			this.lRegStatus = lRegStatus;
			this.lPhotoLen = lPhotoLen;
			this.strBase64PhotoData = strBase64PhotoData;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lUserType;

		public int lUserId;

		public string strCardNo;

		public string strCardPeriodBeginTime;

		public string strCardPeriodEndTime;

		public string strUserName;

		public int lVerifyMode;

		public int lRegStatus;

		public int lPhotoLen;

		public string strBase64PhotoData;
	}

	/// <summary>
	/// Matches the single-user period holder field for field, with lCurrentItem and lTotalItems
	/// inserted after the four leading values. A caller moving between the two types must shift
	/// every later positional argument by two.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEvent
	{
		/// <summary>
		/// Sixteen positional parameters. The three strings after strCardNo are all of type string,
		/// so a swapped begin time, end time or user name compiles silently.
		/// </summary>
		public _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strCardPeriodBeginTime, string strCardPeriodEndTime, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lCurrentItem = lCurrentItem;
			this.lTotalItems = lTotalItems;
			this.lUserType = lUserType;
			this.lUserId = lUserId;
			this.strCardNo = strCardNo;
			this.strCardPeriodBeginTime = strCardPeriodBeginTime;
			this.strCardPeriodEndTime = strCardPeriodEndTime;
			this.strUserName = strUserName;
			this.lVerifyMode = lVerifyMode;
			this.lRegStatus = lRegStatus;
			this.lPhotoLen = lPhotoLen;
			this.strBase64PhotoData = strBase64PhotoData;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lCurrentItem;

		public int lTotalItems;

		public int lUserType;

		public int lUserId;

		public string strCardNo;

		public string strCardPeriodBeginTime;

		public string strCardPeriodEndTime;

		public string strUserName;

		public int lVerifyMode;

		public int lRegStatus;

		public int lPhotoLen;

		public string strBase64PhotoData;
	}

	/// <summary>
	/// Identical in shape to the by-user-id holder below and to the other four-value holders.
	/// Because the types remain distinct, a handler typed for one cannot receive the other even
	/// though the fields match.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEvent
	{
		public _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;
	}

	public class _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEvent
	{
		/// <summary>
		/// Plain copy of four values; the types alone tell this result apart from the
		/// by-card-number one above.
		/// </summary>
		public _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;
	}

	/// <summary>
	/// Returns only the two period bounds, as strings, after the common values; the by-user-id
	/// holder below has the same fields in the same order.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEvent
	{
		public _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strBeginTime, string strEndTime)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.strBeginTime = strBeginTime;
			this.strEndTime = strEndTime;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public string strBeginTime;

		public string strEndTime;
	}

	/// <summary>
	/// Same layout as the by-card-number holder above. The two types differ only by name, so a
	/// field added to one does not appear in the other.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEvent
	{
		public _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strBeginTime, string strEndTime)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.strBeginTime = strBeginTime;
			this.strEndTime = strEndTime;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public string strBeginTime;

		public string strEndTime;
	}

	/// <summary>
	/// Adds a single card-number string. Because it is kept as text, leading zeros and non-digit
	/// characters survive unchanged.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventTrapReadCardNoEvent
	{
		public _DFaceServerSdkEvents_OnEventTrapReadCardNoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strCardNo)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.strCardNo = strCardNo;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public string strCardNo;
	}

	/// <summary>
	/// Four-value holder with no payload, like the other set-style holders in this namespace.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEvent
	{
		public _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;
	}

	public class _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEvent
	{
		/// <summary>
		/// Start and end times are split into separate hour and minute ints and stored unchecked.
		/// Values such as 25 for an hour or 75 for a minute are kept as given, and nothing ensures
		/// that the end comes after the start.
		/// </summary>
		public _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lStartHour, int lStartMinite, int lEndHour, int lEndMinite)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lStartHour = lStartHour;
			this.lStartMinite = lStartMinite;
			this.lEndHour = lEndHour;
			this.lEndMinite = lEndMinite;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lStartHour;

		public int lStartMinite;

		public int lEndHour;

		public int lEndMinite;
	}

	/// <summary>
	/// Carries three Base64 payloads, each with its own length int placed just before its text. As
	/// elsewhere, the lengths are not checked against the strings.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEvent
	{
		/// <summary>
		/// Fourteen parameters, several of them int lengths; swapping two of the same type, such as
		/// lFeaLen and lPhotoLen, compiles silently and mislabels the payloads.
		/// </summary>
		public _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strUserName, string strCardNo, int lVerifyMode, int lFeaLen, string strBase64Feature, int lPhotoLen, string strBase64Photo, int l2DBarCodeLen, string strBase642DBarCode)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lUserId = lUserId;
			this.strUserName = strUserName;
			this.strCardNo = strCardNo;
			this.lVerifyMode = lVerifyMode;
			this.lFeaLen = lFeaLen;
			this.strBase64Feature = strBase64Feature;
			this.lPhotoLen = lPhotoLen;
			this.strBase64Photo = strBase64Photo;
			this.l2DBarCodeLen = l2DBarCodeLen;
			this.strBase642DBarCode = strBase642DBarCode;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lUserId;

		public string strUserName;

		public string strCardNo;

		public int lVerifyMode;

		public int lFeaLen;

		public string strBase64Feature;

		public int lPhotoLen;

		public string strBase64Photo;

		public int l2DBarCodeLen;

		public string strBase642DBarCode;
	}

	/// <summary>
	/// Holds two device strings, strDevSn and strSourceDevSn, plus a user id. Both strings are
	/// stored as passed, so they may be equal or differ.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEvent
	{
		public _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strSourceDevSn, int lUserId)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.strSourceDevSn = strSourceDevSn;
			this.lUserId = lUserId;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public string strSourceDevSn;

		public int lUserId;
	}

	/// <summary>
	/// The only holder here without strDevSn, lOpCode, lUserData and lExtendParam; it starts
	/// directly with the item counters. Code that reads those four fields from every holder cannot
	/// treat this type the same way.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEvent
	{
		/// <summary>
		/// The feature pair comes after the photo pair, with lFeatureLen as the feature length.
		/// Both payloads are stored undecoded.
		/// </summary>
		public _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEvent(int lCurrentItem, int lTotalItems, int lUserType, int lUserId, int lId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData, int lFeatureLen, string strBase64FeatureData)
		{
			this.lCurrentItem = lCurrentItem;
			this.lTotalItems = lTotalItems;
			this.lUserType = lUserType;
			this.lUserId = lUserId;
			// lId is stored next to lUserId as a separate value. The constructor copies both and
			// does not relate them to each other.
			this.lId = lId;
			this.strCardNo = strCardNo;
			this.strUserName = strUserName;
			this.lVerifyMode = lVerifyMode;
			this.lRegStatus = lRegStatus;
			this.lPhotoLen = lPhotoLen;
			this.strBase64PhotoData = strBase64PhotoData;
			this.lFeatureLen = lFeatureLen;
			this.strBase64FeatureData = strBase64FeatureData;
		}

		public int lCurrentItem;

		public int lTotalItems;

		public int lUserType;

		public int lUserId;

		public int lId;

		public string strCardNo;

		public string strUserName;

		public int lVerifyMode;

		public int lRegStatus;

		public int lPhotoLen;

		public string strBase64PhotoData;

		public int lFeatureLen;

		public string strBase64FeatureData;
	}

	/// <summary>
	/// Access-record shape that carries a photo type as well as a photo length. lRecType, lScore,
	/// lStatus and lReason are kept as raw ints with no range check or enum mapping, so this type
	/// gives them no meaning of its own.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEvent
	{
		public _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lUserId = lUserId;
			this.strCardNo = strCardNo;
			this.strRecTime = strRecTime;
			this.lRecType = lRecType;
			this.lScore = lScore;
			this.lStatus = lStatus;
			this.lPhotoType = lPhotoType;
			this.lPhotoLen = lPhotoLen;
			this.lReason = lReason;
			this.strBase64PhotoData = strBase64PhotoData;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lUserId;

		public string strCardNo;

		public string strRecTime;

		public int lRecType;

		public int lScore;

		public int lStatus;

		public int lPhotoType;

		public int lPhotoLen;

		public int lReason;

		public string strBase64PhotoData;
	}

	/// <summary>
	/// Same fields as the single access-record holder, minus lPhotoType and plus lCurrentItem and
	/// lTotalItems. Apart from its name, its layout is identical to the NoUpload and
	/// SingleUserSuccess holders below.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEvent
	{
		public _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strCardNo, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lCurrentItem = lCurrentItem;
			this.lTotalItems = lTotalItems;
			this.lUserId = lUserId;
			this.strCardNo = strCardNo;
			this.strRecTime = strRecTime;
			this.lRecType = lRecType;
			this.lScore = lScore;
			this.lStatus = lStatus;
			this.lPhotoLen = lPhotoLen;
			this.lReason = lReason;
			this.strBase64PhotoData = strBase64PhotoData;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lCurrentItem;

		public int lTotalItems;

		public int lUserId;

		public string strCardNo;

		public string strRecTime;

		public int lRecType;

		public int lScore;

		public int lStatus;

		public int lPhotoLen;

		public int lReason;

		public string strBase64PhotoData;
	}

	/// <summary>
	/// Field-for-field copy of the holder above. As a separate type, it lets a consumer tell the
	/// two apart by type alone.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEvent
	{
		/// <summary>
		/// Fifteen positional parameters in the same order as the holder above, so arguments built
		/// for one constructor fit the other unchanged.
		/// </summary>
		public _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strCardNo, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lCurrentItem = lCurrentItem;
			this.lTotalItems = lTotalItems;
			this.lUserId = lUserId;
			this.strCardNo = strCardNo;
			this.strRecTime = strRecTime;
			this.lRecType = lRecType;
			this.lScore = lScore;
			this.lStatus = lStatus;
			this.lPhotoLen = lPhotoLen;
			this.lReason = lReason;
			this.strBase64PhotoData = strBase64PhotoData;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lCurrentItem;

		public int lTotalItems;

		public int lUserId;

		public string strCardNo;

		public string strRecTime;

		public int lRecType;

		public int lScore;

		public int lStatus;

		public int lPhotoLen;

		public int lReason;

		public string strBase64PhotoData;
	}

	/// <summary>
	/// lVerifyResult and lScore arrive as separate ints, so a consumer must read both. Neither is
	/// range-checked, and the photo length is not checked against the text.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventVerifyUserWithNameEvent
	{
		public _DFaceServerSdkEvents_OnEventVerifyUserWithNameEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lUserId = lUserId;
			this.lVerifyResult = lVerifyResult;
			this.lScore = lScore;
			this.lPhotoType = lPhotoType;
			this.lPhotoLen = lPhotoLen;
			this.strBase64PhotoData = strBase64PhotoData;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lUserId;

		public int lVerifyResult;

		public int lScore;

		public int lPhotoType;

		public int lPhotoLen;

		public string strBase64PhotoData;
	}

	/// <summary>
	/// lOnline is an int rather than a bool, so any value, not just 0 or 1, is stored as given.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventGetGPSOnLineEvent
	{
		public _DFaceServerSdkEvents_OnEventGetGPSOnLineEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lOnline)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lOnline = lOnline;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lOnline;
	}

	/// <summary>
	/// Coordinates and radius are doubles despite the f prefix on their names. They are stored
	/// without range checks, so a longitude outside -180 to 180 or a negative radius is kept
	/// unchanged.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventGetGPSInfoEvent
	{
		public _DFaceServerSdkEvents_OnEventGetGPSInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, double fLongitude, double fLatitude, double fRadius)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.fLongitude = fLongitude;
			this.fLatitude = fLatitude;
			this.fRadius = fRadius;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public double fLongitude;

		public double fLatitude;

		public double fRadius;
	}

	/// <summary>
	/// Eighteen-parameter record holder that adds strRiNO and the x and y doubles to the
	/// access-record fields. x and y are copied as given and are not linked to the GPS info
	/// holder's longitude and latitude fields.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventGetUserRecordGPSEvent
	{
		public _DFaceServerSdkEvents_OnEventGetUserRecordGPSEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, string strRiNO, string strCardNo, double x, double y, int lPhotoLen, int lReason, string strBase64PhotoData)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lCurrentItem = lCurrentItem;
			this.lTotalItems = lTotalItems;
			this.lUserId = lUserId;
			this.strRecTime = strRecTime;
			this.lRecType = lRecType;
			this.lScore = lScore;
			this.lStatus = lStatus;
			// Here strRiNO comes before strCardNo, the reverse of the user-info holders further
			// down. Positional string arguments must follow this order, or the two strings swap
			// with no compile error.
			this.strRiNO = strRiNO;
			this.strCardNo = strCardNo;
			this.x = x;
			this.y = y;
			this.lPhotoLen = lPhotoLen;
			this.lReason = lReason;
			this.strBase64PhotoData = strBase64PhotoData;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lCurrentItem;

		public int lTotalItems;

		public int lUserId;

		public string strRecTime;

		public int lRecType;

		public int lScore;

		public int lStatus;

		public string strRiNO;

		public string strCardNo;

		public double x;

		public double y;

		public int lPhotoLen;

		public int lReason;

		public string strBase64PhotoData;
	}

	/// <summary>
	/// Same eighteen fields in the same order as the record holder above, so the fields of one can
	/// rebuild the other when passed through unchanged.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEvent
	{
		public _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, string strRiNO, string strCardNo, double x, double y, int lPhotoLen, int lReason, string strBase64PhotoData)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lCurrentItem = lCurrentItem;
			this.lTotalItems = lTotalItems;
			this.lUserId = lUserId;
			this.strRecTime = strRecTime;
			this.lRecType = lRecType;
			this.lScore = lScore;
			this.lStatus = lStatus;
			this.strRiNO = strRiNO;
			this.strCardNo = strCardNo;
			this.x = x;
			this.y = y;
			this.lPhotoLen = lPhotoLen;
			this.lReason = lReason;
			this.strBase64PhotoData = strBase64PhotoData;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lCurrentItem;

		public int lTotalItems;

		public int lUserId;

		public string strRecTime;

		public int lRecType;

		public int lScore;

		public int lStatus;

		public string strRiNO;

		public string strCardNo;

		public double x;

		public double y;

		public int lPhotoLen;

		public int lReason;

		public string strBase64PhotoData;
	}

	/// <summary>
	/// Four-value holder with no payload beyond the common leading values.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventSetGPSOnLineEvent
	{
		public _DFaceServerSdkEvents_OnEventSetGPSOnLineEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;
	}

	/// <summary>
	/// Same four fields as the holder above; only the type name separates the two results.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventSetGPSInfoEvent
	{
		public _DFaceServerSdkEvents_OnEventSetGPSInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;
	}

	/// <summary>
	/// Layout matches the all-users access holder exactly; only the type name differs.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEvent
	{
		public _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strCardNo, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lCurrentItem = lCurrentItem;
			this.lTotalItems = lTotalItems;
			this.lUserId = lUserId;
			this.strCardNo = strCardNo;
			this.strRecTime = strRecTime;
			this.lRecType = lRecType;
			this.lScore = lScore;
			this.lStatus = lStatus;
			this.lPhotoLen = lPhotoLen;
			this.lReason = lReason;
			this.strBase64PhotoData = strBase64PhotoData;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lCurrentItem;

		public int lTotalItems;

		public int lUserId;

		public string strCardNo;

		public string strRecTime;

		public int lRecType;

		public int lScore;

		public int lStatus;

		public int lPhotoLen;

		public int lReason;

		public string strBase64PhotoData;
	}

	/// <summary>
	/// Carries a user id and a card number together. The constructor checks neither, so both are
	/// stored even if the caller leaves one at zero or null.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventTrapUserCheckEvent
	{
		public _DFaceServerSdkEvents_OnEventTrapUserCheckEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lUserId = lUserId;
			this.strCardNo = strCardNo;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lUserId;

		public string strCardNo;
	}

	/// <summary>
	/// Four-value holder with no payload; everything a consumer gets is the common leading values.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventPutServerReqEvent
	{
		public _DFaceServerSdkEvents_OnEventPutServerReqEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;
	}

	/// <summary>
	/// Single-user holder that carries lUserStatus where the card-period holders carry lVerifyMode.
	/// It also adds strRiNO right after strCardNo.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventGetUserInfo2Event
	{
		public _DFaceServerSdkEvents_OnEventGetUserInfo2Event(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCardNo, string strRiNO, string strUserName, int lUserStatus, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lUserType = lUserType;
			this.lUserId = lUserId;
			this.strCardNo = strCardNo;
			this.strRiNO = strRiNO;
			this.strUserName = strUserName;
			this.lUserStatus = lUserStatus;
			this.lRegStatus = lRegStatus;
			this.lPhotoLen = lPhotoLen;
			this.strBase64PhotoData = strBase64PhotoData;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lUserType;

		public int lUserId;

		public string strCardNo;

		public string strRiNO;

		public string strUserName;

		public int lUserStatus;

		public int lRegStatus;

		public int lPhotoLen;

		public string strBase64PhotoData;
	}

	/// <summary>
	/// The fields after strDevSn are named nOpCode, nUserData and nExtendParam rather than the
	/// l-prefixed names used by the other holders. Code that reads lOpCode across types needs a
	/// separate path for this one.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventSetIpPortEvent
	{
		public _DFaceServerSdkEvents_OnEventSetIpPortEvent(string strDevSn, int nOpCode, int nUserData, int nExtendParam)
		{
			this.strDevSn = strDevSn;
			this.nOpCode = nOpCode;
			this.nUserData = nUserData;
			this.nExtendParam = nExtendParam;
		}

		public string strDevSn;

		public int nOpCode;

		public int nUserData;

		public int nExtendParam;
	}

	/// <summary>
	/// List-style counterpart of the GetUserInfo2 holder: the same fields with lCurrentItem and
	/// lTotalItems inserted after lExtendParam.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventGetAllUsersInfo2Event
	{
		/// <summary>
		/// Two strings sit side by side here, strCardNo then strRiNO, so swapped positional
		/// arguments compile and exchange their contents.
		/// </summary>
		public _DFaceServerSdkEvents_OnEventGetAllUsersInfo2Event(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strRiNO, string strUserName, int lUserStatus, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lCurrentItem = lCurrentItem;
			this.lTotalItems = lTotalItems;
			this.lUserType = lUserType;
			this.lUserId = lUserId;
			this.strCardNo = strCardNo;
			this.strRiNO = strRiNO;
			this.strUserName = strUserName;
			this.lUserStatus = lUserStatus;
			this.lRegStatus = lRegStatus;
			this.lPhotoLen = lPhotoLen;
			this.strBase64PhotoData = strBase64PhotoData;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lCurrentItem;

		public int lTotalItems;

		public int lUserType;

		public int lUserId;

		public string strCardNo;

		public string strRiNO;

		public string strUserName;

		public int lUserStatus;

		public int lRegStatus;

		public int lPhotoLen;

		public string strBase64PhotoData;
	}

	/// <summary>
	/// This holder names its card-position string strCarNo where the others use strCardNo, so code
	/// that reads strCardNo across holders will not find it here. Its photo pair comes before its
	/// feature pair, the reverse of the 2D-bar-code enroll holder, so copying arguments between the
	/// two means reordering them.
	/// </summary>
	public class _DFaceServerSdkEvents_OnEventTrapAddUserEvent
	{
		/// <summary>
		/// Thirteen positional parameters; lPhotoLen and lFeaLen are both int, so passing them in
		/// the other holder's order compiles and pairs each length with the wrong payload.
		/// </summary>
		public _DFaceServerSdkEvents_OnEventTrapAddUserEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCarNo, string strUserName, int lVerifyMode, int lPhotoLen, string strBase64Photo, int lFeaLen, string strBase64Feature)
		{
			this.strDevSn = strDevSn;
			this.lOpCode = lOpCode;
			this.lUserData = lUserData;
			this.lExtendParam = lExtendParam;
			this.lUserType = lUserType;
			this.lUserId = lUserId;
			this.strCarNo = strCarNo;
			this.strUserName = strUserName;
			this.lVerifyMode = lVerifyMode;
			this.lPhotoLen = lPhotoLen;
			this.strBase64Photo = strBase64Photo;
			this.lFeaLen = lFeaLen;
			this.strBase64Feature = strBase64Feature;
		}

		public string strDevSn;

		public int lOpCode;

		public int lUserData;

		public int lExtendParam;

		public int lUserType;

		public int lUserId;

		public string strCarNo;

		public string strUserName;

		public int lVerifyMode;

		public int lPhotoLen;

		public string strBase64Photo;

		public int lFeaLen;

		public string strBase64Feature;
	}
}
