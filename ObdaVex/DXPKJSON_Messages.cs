/*
 * Defines the request and reply shapes that are turned to and from JSON with Newtonsoft.Json when
 * talking to a TelroTix terminal. Most request types come in pairs: an outer DXPKJSON_ class whose
 * only property is named after the JSON root object, and an inner class holding the fields, so
 * serializing the outer object yields {"UserInfo":{...}}. Lower-case properties are written under
 * their own names; PascalCase ones carry a JsonProperty attribute, and that attribute string is
 * the name on the wire. frmFaceReaderDLTelroTix builds UserInfo, CardInfo, SetFaceRecord and
 * UserInfoDetail objects from these types.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace ObdaVex
{
    /// <summary>
    /// The HTTP verbs clTelroTix.CallWuDiWebApi sends (values are case labels there).
    /// </summary>
    public enum HttpMethod { Get, Post, Put }

    /// <summary>
    /// How a request or reply body is written and read: JSON or XML.
    /// </summary>
    public enum DataMode { Json, Xml }

    /// <summary>
    /// The terminal's JSON status reply; statusCode 0 or 1 and statusString "OK" mean success.
    /// </summary>
    public class DXPKJSON_ResponseStatus
    {
        [JsonProperty("statusCode")]
        public int StatusCode { get; set; }
        [JsonProperty("statusString")]
        public string StatusString { get; set; }
        /// <summary>
        /// Kept as a string, unlike the integer StatusCode.
        /// </summary>
        [JsonProperty("subStatusCode")]
        public string SubStatusCode { get; set; }
    }

    /// <summary>
    /// Root of a delete request; frmFaceReaderDLTelroTix puts every selected employee number into
    /// EmployeeNoList as one request.
    /// </summary>
    public class DXPKJSON_UserInfoDetail
    {
        public UserInfoDetail UserInfoDetail { get; set; }
    }
    public class UserInfoDetail
    {
        /// <summary>
        /// frmFaceReaderDLTelroTix never sets mode, so it stays null there.
        /// </summary>
        public string mode { get; set; }
        public List<EmployeeNoList> EmployeeNoList { get; set; }
    }
    public class EmployeeNoList
    {
        public string employeeNo { get; set; }
    }

    /// <summary>
    /// Root of a user add or update; the form fills employeeNo with the terminal user id and always
    /// sends userType "normal".
    /// </summary>
    public class DXPKJSON_UserInfo
    {
        public UserInfo UserInfo { get; set; }
    }
    public class UserInfo
    {
        public string employeeNo { get; set; }
        public string name { get; set; }
        public string userType { get; set; }
    }

    /// <summary>
    /// The form sends one of these per user that has a Card_Id, always with cardType "normalCard",
    /// and only after the user itself was accepted.
    /// </summary>
    public class DXPKJSON_CardInfo
    {
        public CardInfo CardInfo { get; set; }
    }
    public class CardInfo
    {
        public string employeeNo { get; set; }
        public string cardNo { get; set; }
        public string cardType { get; set; }
    }

    /// <summary>
    /// Body of FDSetUp (deleteFP removes the face FPID from library FDID) and the JSON part of a
    /// FaceDataRecord upload.
    /// </summary>
    public class DXPKJSON_SetFaceRecord
    {
        /// <summary>
        /// The form always uses library type "blackFD" and FDID "1" and sets FPID to the employee
        /// number, so each face is keyed by its user.
        /// </summary>
        public string faceLibType { get; set; }
        public string FDID { get; set; }
        public string FPID { get; set; }
        /// <summary>
        /// A bool defaults to false, so an upload body built without setting it still carries
        /// deleteFP as false.
        /// </summary>
        public bool deleteFP { get; set; }
    }

    public class DXPKJSON_AcsEventCond
    {
        public AcsEventCond AcsEventCond { get; set; }
    }
    /// <summary>
    /// Query for access events; searchResultPosition and maxResults page through matches, and
    /// searchID names the search across pages.
    /// </summary>
    public class AcsEventCond
    {
        public string searchID { get; set; }
        public int searchResultPosition { get; set; }
        public int maxResults { get; set; }
        public int major { get; set; }
        public int minor { get; set; }
        public string startTime { get; set; }
        public string endTime { get; set; }
        public int beginSerialNo { get; set; }
        public int endSerialNo { get; set; }
        public string thermometryUnit { get; set; }
        public int currTemperature { get; set; }
    }

    public class DXPKJSON_AcsEvent
    {
        public AcsEvent AcsEvent { get; set; }
    }
    public class AcsEvent
    {
        /// <summary>
        /// numOfMatches is the count the terminal reports, which can differ from the size of
        /// InfoList in one page.
        /// </summary>
        public int numOfMatches { get; set; }
        public List<AcsEventInfo> InfoList { get; set; }
    }
    public class AcsEventInfo
    {
        public int serialNo { get; set; }
        public string employeeNoString { get; set; }
        /// <summary>
        /// Parsed into a DateTime by the deserializer from the terminal's time text, so an
        /// unparsable value fails the whole reply.
        /// </summary>
        public DateTime time { get; set; }
        public int minor { get; set; }
        public string attendanceStatus { get; set; }
        /// <summary>
        /// A string here, while the query's currTemperature is an int.
        /// </summary>
        public string currTemperature { get; set; }
    }

    public class DXPKJSON_CardReaderCfg
    {
        /// <summary>
        /// The wire name is the attribute text, so renaming a C# property here keeps the JSON key
        /// unchanged.
        /// </summary>
        [JsonProperty("CardReaderCfg")]
        public CardReaderCfg CardReaderCfg { get; set; }
    }
    public class CardReaderCfg
    {
        [JsonProperty("liveDetLevelSet")]
        public string LiveDetLevelSet { get; set; }
        [JsonProperty("envirMode")]
        public string EnvirMode { get; set; }
        /// <summary>
        /// The misspelt key is used as written; changing it changes what the terminal receives.
        /// </summary>
        [JsonProperty("faceRecogizeInterval")]
        public int FaceRecogizeInterval { get; set; }
        [JsonProperty("faceMatchThreshold1")]
        public int FaceMatchThreshold1 { get; set; }
        [JsonProperty("faceMatchThresholdN")]
        public int FaceMatchThresholdN { get; set; }
        [JsonProperty("faceRecogizeTimeOut")]
        public int FaceRecogizeTimeOut { get; set; }
        [JsonProperty("maskFaceMatchThresholdN")]
        public int MaskFaceMatchThresholdN { get; set; }
        [JsonProperty("independSwipeIntervals")]
        public int IndependSwipeIntervals { get; set; }
        [JsonProperty("maxReadCardFailNum")]
        public int MaxReadCardFailNum { get; set; }
        /// <summary>
        /// These three switches are plain JSON booleans true or false.
        /// </summary>
        [JsonProperty("enableTamperCheck")]
        public bool EnableTamperCheck { get; set; }
        [JsonProperty("enableReverseCardNo")]
        public bool EnableReverseCardNo { get; set; }
        [JsonProperty("enableFailAlarm")]
        public bool EnableFailAlarm { get; set; }
    }

    public class DXPKJSON_FaceRecognizeMode
    {
        public FaceRecognizeMode FaceRecognizeMode { get; set; }
    }
    public class FaceRecognizeMode
    {
        public string mode { get; set; }
    }

    public class DXPKJSON_SafetyHelmetDetection
    {
        public SafetyHelmetDetection SafetyHelmetDetection { get; set; }
    }
    public class SafetyHelmetDetection
    {
        /// <summary>
        /// Same enable-plus-strategy shape as MaskDetection below.
        /// </summary>
        [JsonProperty("enable")]
        public bool Enable { get; set; }
        [JsonProperty("noHelmetStrategy")]
        public string NoHelmetStrategy { get; set; }
    }

    public class DXPKJSON_MaskDetection
    {
        public MaskDetection MaskDetection { get; set; }
    }
    public class MaskDetection
    {
        [JsonProperty("enable")]
        public bool Enable { get; set; }
        [JsonProperty("noMaskStrategy")]
        public string NoMaskStrategy { get; set; }
    }

    public class DXPKJSON_UserInfoCount
    {
        public UserInfoCount UserInfoCount { get; set; }
    }
    public class UserInfoCount
    {
        /// <summary>
        /// A single count of users stored on the terminal.
        /// </summary>
        public int userNumber { get; set; }
    }

    public class DXPKJSON_UserInfoSearchCond
    {
        public UserInfoSearchCond UserInfoSearchCond { get; set; }
    }
    /// <summary>
    /// Paging query for users; it pairs with the reply UserInfoSearch.
    /// </summary>
    public class UserInfoSearchCond
    {
        public string searchID { get; set; }
        public int searchResultPosition { get; set; }
        public int maxResults { get; set; }
    }

    public class DXPKJSON_UserInfoSearch
    {
        public UserInfoSearch UserInfoSearch { get; set; }
    }
    public class UserInfoSearch
    {
        /// <summary>
        /// The reply's list is also named UserInfo in JSON but uses SearchUserInfo items, which add
        /// numOfFace.
        /// </summary>
        public List<SearchUserInfo> UserInfo { get; set; }
    }
    public class SearchUserInfo
    {
        public string employeeNo { get; set; }
        public string name { get; set; }
        public int numOfFace { get; set; }
    }

    /// <summary>
    /// No wrapper class: these fields sit at the JSON root.
    /// </summary>
    public class DXPKJSON_SearchFaceRecordCond
    {
        public int searchResultPosition { get; set; }
        public int maxResults { get; set; }
        public string faceLibType { get; set; }
        public string FDID { get; set; }
        public string FPID { get; set; }
        public bool isDisplayCaptureNum { get; set; }
        public bool transfer { get; set; }
    }

    /// <summary>
    /// Each match gives a faceURL from which the stored picture can be fetched.
    /// </summary>
    public class DXPKJSON_SearchFaceRecordResult
    {
        public List<FaceRecordMatch> MatchList { get; set; }
    }
    public class FaceRecordMatch
    {
        public string faceURL { get; set; }
    }
}
