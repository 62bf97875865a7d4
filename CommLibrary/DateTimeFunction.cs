/*
 * Formats the current date and time as fixed-pattern strings, and validates, shifts and compares
 * dates and times given as strings. Parsing goes through Convert.ToDateTime, so accepted input
 * depends on the current culture. getDateTime builds on calcWeekday, and the time checks build on
 * getToday. No state is kept, and only getCultureDateTime is static.
 */
using System;

namespace CommLibrary
{
    /// <summary>
    /// DateTimeFunction 的摘要描述
    /// </summary>
        
    public class DateTimeFunction
    {
        //=================Calendar==============

        /// <summary>
        /// 該程式將時間依據指定的文化表示，取得該文化在世界的本地日期時
        /// 間值。
        /// </summary>
        public static DateTime getCultureDateTime()
        {
            DateTime dt = DateTime.Now; // 取得系統日期時間值
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.Name); // 取得系統文化名稱
            // Convert.ToDateTime on a DateTime returns that value as is, so the result is the
            // current local time and the culture does not change it.
            return System.Convert.ToDateTime(dt, ci); // 回傳日期時間值
        }
        //===========================================================
        /// <summary>
        /// 由系統取得當年月份
        /// </summary>
        public String getTodayMonth()
        {
            DateTime cDateTime = DateTime.Today;
            // The month is zero-padded and joined with a literal slash, e.g. month 3 gives
            // yyyy/03.
            return cDateTime.Year.ToString() + "/" + String.Format("{0:00}", cDateTime.Month);
        }

        /// <summary>
        ///  由系統取得當天日期
        /// </summary>
        public string getToday()
        {
            // In a custom format the / stands for the current culture's date separator, so the
            // output can differ by culture, unlike getNextDate, which joins with a literal slash.
            return DateTime.Now.ToString("yyyy/MM/dd");
        }

        /// <summary>
        ///  由系統取得當天日期
        /// </summary>
        public string getTodayYYYYMMDD()
        {
            return DateTime.Now.ToString("yyyyMMdd");
        }

        /// <summary>
        ///  由系統取得當時時間
        /// </summary>
        public string getNow()
        {
            return DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// 由系統取得當天日期時間
        /// 參數1 回傳為 YYYYMMDD HHmmss
        /// 參數2 回傳為 YYYYMMDD + 星期 + HHmmss
        /// else  回傳為 YYYY/MM/DD HH:mm:ss
        /// </summary>
        public string getDateTime(string sOption)
        {
            DateTime cNow = DateTime.Now;
            string sTodayTime = "";
            switch (sOption)
            {
                case "1":
                    sTodayTime = cNow.ToString("yyyyMMdd HHmmss");
                    break;
                case "2":
                    // An 8-digit date, one weekday digit from calcWeekday (Monday 1 to Sunday 7),
                    // then a 6-digit time, 15 characters with no separators; a Wednesday at
                    // 09:05:07 ends in 3090507.
                    sTodayTime = cNow.ToString("yyyyMMdd")
                                 + calcWeekday(cNow.ToString("yyyy/MM/dd")).ToString()
                                 + cNow.ToString("HHmmss");
                    break;
                // Any other option, including null, gives the yyyy/MM/dd HH:mm:ss form.
                default:
                    sTodayTime = cNow.ToString("yyyy/MM/dd HH:mm:ss");
                    break;
            }
            return sTodayTime;
        }

        /// <summary>
        /// 檢查日期是否正確?
        /// 格式限定:
        /// 長度為10 (如 yyyy/MM/dd)
        /// yyyyMMdd 長度為8
        /// </summary>
        public bool isValidDate(string sDate)
        {
            try
            {
                // Only lengths 10 and 8 are accepted. A 10-character value is parsed as is, so any
                // 10-character form the culture parses passes. Null input throws inside the try
                // and gives false.
                if (sDate.Length == 10)
                {
                    DateTime cDateTime = System.Convert.ToDateTime(sDate);
                    return true;
                }
                else if (sDate.Length == 8)
                {
                    // The 8-digit form is split into yyyy/MM/dd before parsing, so an invalid part
                    // such as month 13, or non-digits, fails and returns false.
                    DateTime cDateTime = System.Convert.ToDateTime(sDate.Substring(0, 4) + "/" + sDate.Substring(4, 2) + "/" + sDate.Substring(6, 2));
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 檢查時間是否正確?
        /// </summary>
        public bool isValidTime(string sTime)
        {
            try
            {
                // Today's date is prepended so that only the time part decides; an hour of 25 or a
                // minute of 60 fails to parse and gives false.
                string sDate = getToday() + " " + sTime;
                DateTime cDateTime = System.Convert.ToDateTime(sDate);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        ///檢查HH:MM格式時間是否正確?
        /// </summary>
        public bool isValidTimeMM(string sTime) //add in 2022/2/24
        {
            try
            {
                // ":00" is appended so HH:mm input forms a full time, e.g. 08:30 becomes 08:30:00.
                string sDate = getToday() + " " + sTime + ":00";
                DateTime cDateTime = System.Convert.ToDateTime(sDate);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 從某日計算出未來的天數的日期
        /// </summary>
        public string getNextDate(string strDate, int iDays)
        {
            // An unparsable strDate throws to the caller. A negative iDays moves back, e.g. -1
            // from the first of a month gives the previous month's last day.
            DateTime dt = System.Convert.ToDateTime(strDate);

            dt = dt.AddDays(iDays);

            return dt.Year.ToString() + "/" + String.Format("{0:00}", dt.Month) + "/" + String.Format("{0:00}", dt.Day);
        }

        /// <summary>
        ///LCD-BUG-PS-2010-0207取兩個日期時間的時間差
        /// </summary>
        public double calcTimeDiff(string strDT1, string strDT2)
        {
            DateTime Dt1;
            // A 19-character value such as yyyy/MM/dd HH:mm:ss is cut to 16 characters, dropping
            // the seconds, while other lengths keep them; 10:30:59 minus 10:00:00 gives 30
            // minutes, not about 30.98.
            if (strDT1.Length == 19)
            {
                Dt1 = System.Convert.ToDateTime(strDT1.Substring(0, 16).ToString());
            }
            else
            {
                Dt1 = System.Convert.ToDateTime(strDT1);
            }
            DateTime Dt2;
            if (strDT2.Length == 19)
            {
                Dt2 = System.Convert.ToDateTime(strDT2.Substring(0, 16).ToString());
            }
            else
            {
                Dt2 = System.Convert.ToDateTime(strDT2);
            }

            TimeSpan ts;
            // Signed: positive when strDT1 is later than strDT2. Parse failures are not caught.
            ts = Dt1 - Dt2;
            return ts.TotalMinutes;
        }
        /// <summary>
        ///(新增DateTime) to calcTimeDiff(string strDT1 , string strDT2)
        ///回傳兩個日期時間相差的分鐘數(絕對值)
        /// </summary>
        public double calcTimeDiff(DateTime dtDT1, DateTime dtDT2)
        {
            TimeSpan tsResult;
            tsResult = new TimeSpan();
            // The earlier value is always subtracted from the later one, so the result is never
            // negative.
            if (DateTime.Compare(dtDT1, dtDT2) > 0)
            {
                tsResult = dtDT1 - dtDT2;
            }
            else
            {
                tsResult = dtDT2 - dtDT1;
            }
            return tsResult.TotalMinutes;
        }


        /// <summary>
        /// 算出該日期為一週的第幾日
        /// Week(一~日), 為 1 ~ 7
        /// </summary>
        public int calcWeekday(String sdate)
        {
            DateTime cDateTime = System.Convert.ToDateTime(sdate);
            int iWeekday = 0;

            // DayOfWeek numbers Sunday as 0; this switch maps Monday through Sunday to 1 through
            // 7, so Sunday is 7.
            switch (cDateTime.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    iWeekday = 1;
                    break;
                case DayOfWeek.Tuesday:
                    iWeekday = 2;
                    break;
                case DayOfWeek.Wednesday:
                    iWeekday = 3;
                    break;
                case DayOfWeek.Thursday:
                    iWeekday = 4;
                    break;
                case DayOfWeek.Friday:
                    iWeekday = 5;
                    break;
                case DayOfWeek.Saturday:
                    iWeekday = 6;
                    break;
                case DayOfWeek.Sunday:
                    iWeekday = 7;
                    break;
            }
            return iWeekday;
        }

        /// <summary>
        /// LCD_BUG_PS_2010_0308 
        /// 計算兩個字串傳來的日期的天數的差
        /// </summary>
        /// <param name="sDate1"></param>
        /// <param name="sDate2"></param>
        public double calc2DayDiff(string sDate1, string sDate2)
        {
            try
            {
                DateTime Date1 = System.Convert.ToDateTime(sDate1);
                DateTime Date2 = System.Convert.ToDateTime(sDate2);

                TimeSpan span;
                span = new TimeSpan();
                // Signed Date1 minus Date2 in days, fractional when the times differ; noon against
                // midnight of the same day gives 0.5. A parse failure also yields -1, the same
                // value as when Date1 is exactly one day before Date2.
                span = Date1 - Date2;
                return span.TotalDays;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// add in 2022/4/5
        /// 提供传入3个参数，使用字串比对判断是否在时间范围内，呼叫端需自行确认格式，
        /// 如 HH:mm:ss
        /// </summary>
        /// <param name="sInTime"></param>
        /// <param name="sBeginTime"></param>
        /// <param name="sEndTime"></param>
        /// <returns></returns>
        public bool IsBetweenTimeRange(string sInTime, string sBeginTime, string sEndTime)

        {
            // Inclusive on both ends by string comparison, which follows time order only for
            // zero-padded text of equal width. A range passing midnight, with begin after end, can
            // never return true. The single & evaluates both comparisons.
            if (sInTime.CompareTo(sBeginTime) >= 0 & sEndTime.CompareTo(sInTime) >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
