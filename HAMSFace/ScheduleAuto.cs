/*
 * Holds one automatic schedule entry as plain string properties: when it starts, what action it
 * takes, the day flags, the last run's outcome and who last changed it. Each property is a direct
 * get and set over its own private field, with no conversion, no validation and no state shared
 * between properties, so callers decide every format written into them. Each instance also builds
 * its own CDBHelper when constructed.
 */
using System;
using CrossDatabase;
namespace HAMSFace
{
    public class ScheduleAuto 
    {
        /// <summary>
        /// The field initializer runs once per instance, so constructing a ScheduleAuto also
        /// constructs a CDBHelper.
        /// </summary>
        private CDBHelper _dbHelper = new CDBHelper();
 	    #region Property
	    /// <summary>
	    /// The backing fields match the public properties one to one; _W1 through _W7 back Weekday1
	    /// through Weekday7 in the same order.
	    /// </summary>
	    private string	_ScheduleAuto_Id;
	    private string	_AutoStartDate;
	    private string	_AutoStartTime;
	    private string	_ActionType;
	    private string	_W1;
	    private string	_W2;
	    private string	_W3;
	    private string	_W4;
	    private string	_W5;
	    private string	_W6;
	    private string	_W7;
	    private string	_LastRunDate;
	    private string	_LastRunResult;
	    private string	_modifyman;
	    private string	_modifydate;
	    private string	_modifytime;
	    ///<summary>
	    ///Key
	    ///</summary>
	    public string ScheduleAuto_Id
	    {
		    // Stored as given, so an empty, null or duplicate id is accepted; nothing here checks
		    // uniqueness.
		    set 
		    {
			    _ScheduleAuto_Id = value;
		    }
		    get
		    {
			    return _ScheduleAuto_Id;
		    }
	    }
	    /// <summary>
	    /// Kept as a string with no parsing, so its date format is whatever the caller writes;
	    /// together with AutoStartTime, it gives the scheduled start.
	    /// </summary>
	    public string AutoStartDate
	    {
		    set 
		    {
			    _AutoStartDate = value;
		    }
		    get
		    {
			    return _AutoStartDate;
		    }
	    }
	    ///<summary>
	    ///排程設定的時間
	    ///</summary>
	    public string AutoStartTime
	    {
		    // The time is stored apart from the date as a separate string, and the two are never
		    // combined or checked against each other here.
		    set 
		    {
			    _AutoStartTime = value;
		    }
		    get
		    {
			    return _AutoStartTime;
		    }
	    }
	    ///<summary>
	    ///執行動作
	    ///</summary>
	    public string ActionType
	    {
		    // Any string is accepted; nothing in this class maps it to a specific action.
		    set 
		    {
			    _ActionType = value;
		    }
		    get
		    {
			    return _ActionType;
		    }
	    }
	    ///<summary>
	    ///週一執行
	    ///</summary>
	    public string Weekday1
	    {
		    // Each WeekdayN is an independent string flag; no code in this class reads them
		    // together or decides which day runs.
		    set 
		    {
			    _W1 = value;
		    }
		    get
		    {
			    return _W1;
		    }
	    }
	    ///<summary>
	    ///週二執行
	    ///</summary>
	    public string Weekday2
	    {
		    set 
		    {
			    _W2 = value;
		    }
		    get
		    {
			    return _W2;
		    }
	    }
	    ///<summary>
	    ///週三執行
	    ///</summary>
	    public string Weekday3
	    {
		    set 
		    {
			    _W3 = value;
		    }
		    get
		    {
			    return _W3;
		    }
	    }
	    ///<summary>
	    ///週四執行
	    ///</summary>
	    public string Weekday4
	    {
		    set 
		    {
			    _W4 = value;
		    }
		    get
		    {
			    return _W4;
		    }
	    }
	    ///<summary>
	    ///週五執行
	    ///</summary>
	    public string Weekday5
	    {
		    set 
		    {
			    _W5 = value;
		    }
		    get
		    {
			    return _W5;
		    }
	    }
	    ///<summary>
	    ///週六執行
	    ///</summary>
	    public string Weekday6
	    {
		    set 
		    {
			    _W6 = value;
		    }
		    get
		    {
			    return _W6;
		    }
	    }
	    ///<summary>
	    ///週日執行
	    ///</summary>
	    public string Weekday7
	    {
		    set 
		    {
			    _W7 = value;
		    }
		    get
		    {
			    return _W7;
		    }
	    }
	    ///<summary>
	    ///上次執行的日期
	    ///</summary>
	    public string LastRunDate
	    {
		    // Changes only when a caller sets it; neither DoUpdate nor DoSelect here writes this
		    // field.
		    set 
		    {
			    _LastRunDate = value;
		    }
		    get
		    {
			    return _LastRunDate;
		    }
	    }
	    ///<summary>
	    ///上次執行的結果
	    ///</summary>
	    public string LastRunResult
	    {
		    // Free text with no fixed set of values enforced here.
		    set 
		    {
			    _LastRunResult = value;
		    }
		    get
		    {
			    return _LastRunResult;
		    }
	    }
	    ///<summary>
	    ///異動員工
	    ///</summary>
	    public string ModifyMan
	    {
		    // ModifyMan, ModifyDate and ModifyTime use lowercase backing fields; the date and time
		    // are again separate strings, like AutoStartDate and AutoStartTime.
		    set 
		    {
			    _modifyman = value;
		    }
		    get
		    {
			    return _modifyman;
		    }
	    }
	    ///<summary>
	    ///異動日期
	    ///</summary>
	    public string ModifyDate
	    {
		    set 
		    {
			    _modifydate = value;
		    }
		    get
		    {
			    return _modifydate;
		    }
	    }
	    ///<summary>
	    ///異動時間
	    ///</summary>
	    public string ModifyTime
	    {
		    set 
		    {
			    _modifytime = value;
		    }
		    get
		    {
			    return _modifytime;
		    }
	    }
	    #endregion
	
	    #region BaseMethods
	    public Int32 DoUpdate()
	    {
            return 0;
	    }
        public void DoSelect()
        {
        }
	    /// <summary>
	    /// Returns true without reading any field, so every instance passes, including one whose
	    /// properties are all null.
	    /// </summary>
	    public bool IsValid()
	    {
		    return true;
	    }
    
	    #endregion
    }
}
