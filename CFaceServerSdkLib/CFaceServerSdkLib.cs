/*
 * Declares the callback signatures for a set of COM events, one delegate type per event. The event
 * provider accepts each type in its add_/remove_ pair and stores it in a same-named delegate field
 * of a sink helper. Warning 1591, the compiler's missing-XML-comment warning, is switched off for
 * these public declarations and restored before the namespace closes.
 */
#pragma warning disable 1591

namespace CFaceServerSdkLib {
    
    
    public delegate void _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler(long equipId,
            string ParamName, long lParam3, long lParam4, byte byParamVal5, byte byParamVal6, byte byParamVal7, byte byParamVal8, 
            long result);

   
    public delegate void _DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler(long equipId, string keyValue,
            string GroupName, long result);

   
    /// <summary>
    /// GroupName is passed by reference and marshaled as a BSTR in both directions. A handler may
    /// read the incoming name and assign a replacement, and the invoker sees that replacement after
    /// the call returns.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler(long equipId, 
            string keyValue, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string GroupName, 
            long result);

   
    public delegate void _DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler(long equipId, string keyValue, 
            long result);

   
    /// <summary>
    /// ParamResult is the only by-reference parameter here. The eight long values and result arrive
    /// by value, so a handler can answer only through ParamResult.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler(long equipId, 
            string ParamName, long ParamValue1, long ParamValue2, long ParamValue3, long ParamValue4, long ParamValue5, long ParamValue6, long ParamValue7, long ParamValue8, long result, 
            [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ParamResult);
    
    
    /// <summary>
    /// This delegate and the TWXY record delegate are the only signatures without a leading
    /// equipId. Both start with a card-number string instead.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventTrapRecordEventHandler( 
            string wCardno, byte[] logPkg, long result);
 
    public delegate void _DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler(long equipId, 
            long roleId, string RoleName, string RoleRange, long result);

 
    /// <summary>
    /// RoleName and RoleRange are both in/out BSTR references, so a handler can replace two
    /// strings. roleId arrives by value.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler(long equipId, 
            long roleId, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string RoleName, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string RoleRange, 
            long result);

 
    /// <summary>
    /// Six parameters are ref: subCont, retSubLen and retSubCont for the first sub-code, and the
    /// same three for subCode2. A handler can therefore replace two byte arrays and a length in
    /// each group. result sits between the two groups, so argument order must be kept exactly when
    /// writing a handler.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler( 
            long equipId, string opCode,
            string subCode, long subLen, ref byte[] subCont, ref long retSubLen, ref byte[] retSubCont, long result, string subCode2, long subLen2, ref byte[] subCont2, ref long retSubLen2, ref byte[] retSubCont2);

    
    public delegate void _DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler(string cardNo, long logId, 
            string stuid, long recordType, long nRecordMask, string pictureName, byte[] Pdata, long mode, 
            long result, long cTime);

 
    /// <summary>
    /// Takes 33 parameters, with result in 16th place rather than last. The order matches the
    /// single-user delegate below, except for the extra getUsesCountOut in second position and the
    /// name groupListLenOut.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler(long equipId, 
            long getUsesCountOut, string wCardno, long nameLen, string personNameParam, long addressLen, byte[] byAddressParam, 
            long infoLen, byte[] byInfoParam, long nPhotoLen, byte[] byPhotoData, string cardExpried, long groupListLenOut, 
            long workNumberLen, string workNumberParam, long result, long startWorkTime, byte[] doorRight, 
            byte[] empRoleRight, byte[] blackWhiteRight, byte[] mutilVerifyRight, long sex, string msgId, long giftNum, 
            long bodyMeasureFlag, string phone, long bodyMeasureTime, double feverLowLimit, double feverHighLimit, byte[] bodyWindow, 
            double BMfeverThreshold, long BMHeight, double BMWeight);
    
   
    /// <summary>
    /// Takes 32 parameters in the same order as the all-users delegate without its count. A handler
    /// written for one can be adapted to the other by dropping or adding that second argument.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler(long equipId, string wCardno, 
            long nameLen, string personNameParam, long addressLen, byte[] byAddressParam, long infoLen, byte[] byInfoParam, long nPhotoLen, byte[] byPhotoData, string cardExpried, 
            long groupListLen, long workNumberLen, string workNumberParam, long result, long startWorkTime, byte[] doorRight, 
            byte[] empRoleRight, byte[] blackWhiteRight, byte[] mutilVerifyRight, long sex, string msgId, long giftNum, long bodyMeasureFlag, 
            string phone, long bodyMeasureTime, double feverLowLimit, double feverHighLimit, byte[] bodyWindow, double BMfeverThreshold, 
            long BMheight, double BMweight);
   
    /// <summary>
    /// nType and nVersion are int, bValid is bool and facedescription is byte. Every other
    /// parameter is a long or a string.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler(long equipId, string strCardNo, 
            string strPersonID, long nTimes, long nTotalEnrolNum, int nType, string fileTemplate, string fileJpegImage, long addrOffset, 
            bool bValid, byte facedescription, long nSize, int nVersion, string fileBmpImage, long result);

   
    /// <summary>
    /// The set and get device-ID delegates have the same shape. FromMacAdd and the product number
    /// are int, and every other numeric parameter is long.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler(long equipId, int FromMacAdd, 
            long iHardVer, long iSoftVer, int iProductNum, long id, string name, long result);

 
    public delegate void _DFaceServerSdkEvents_OnEventGetDeviceIDEventHandler(long equipId, int FromMacAdd, 
            long hardVer, long softVer, int productNum, long ID, string name, long result);

    
#pragma warning restore 1591
}
