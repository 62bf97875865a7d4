/*
 * Runs a caller-supplied callback on an hourly, daily, weekly or monthly schedule through a
 * one-shot System.Threading.Timer that re-arms itself. Setting DoPeriod or WorkTime, calling
 * SchTimerStart, a system clock change and each timer firing all go through TimeChanged. While
 * IsStart is true, TimeChanged asks CalcNext for the delay to the next run and passes it to
 * Change. CalcNext builds the next run time as text, parses it, stores it in _NextTime and turns
 * the gap from now into milliseconds through CalcToMS and DateDiff.
 */
using System;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Threading;

namespace FaceLibrary
{
    public class Scheduler
    {
        /// <summary>
        /// Selects the branch of CalcNext that picks the next run; setting it through DoPeriod
        /// recomputes the timer at once.
        /// </summary>
        private Period _Period;
        private RunningTime _WorkTime;
        /// <summary>
        /// Rewritten by every CalcNext run, so a value set through NextTime lasts only until the
        /// next recalculation.
        /// </summary>
        private DateTime _NextTime;
        private bool _IsStart;
        private DayOfWeek _WeekDay;
        private int _MonthDay;

        public Period DoPeriod
        {
            get
            {
                return _Period;
            }
            set
            {
                _Period = value;
                TimeChanged();
            }
        }

        public RunningTime WorkTime
        {
            get
            {
                return _WorkTime;
            }
            set
            {
                _WorkTime = value;
                TimeChanged();
            }
        }

        public DateTime NextTime
        {
            get { return _NextTime; }
            set
            {
                _NextTime = value;
            }

        }

        /// <summary>
        /// Setting this to false only stops TimeChanged from calling Change; a due time already
        /// armed still fires, and myCallBack then runs the callback without re-arming.
        /// </summary>
        public bool IsStart
        {
            get
            {
                return _IsStart;
            }
            set
            {
                _IsStart = value;
            }
        }

        /// <summary>
        /// Read only by the Weekly branch, with Sunday as 0; unlike DoPeriod and WorkTime, setting
        /// WeekDay or MonthDay does not recompute the timer.
        /// </summary>
        public DayOfWeek WeekDay
        {
            set { _WeekDay = value; }
            get { return _WeekDay; }
        }

        public int MonthDay
        {
            set { _MonthDay = value; }
            get { return _MonthDay; }
        }

        private System.Threading.Timer SchTimer;

        /// <summary>
        /// myCallBack always invokes this callback with null as its argument.
        /// </summary>
        public delegate void SchCallBack(object state);
        /// <summary>
        /// Timer starts with an infinite due time and period 0, so it does not fire until Change in
        /// TimeChanged arms it; each firing comes only from that Change.
        /// </summary>
        public Scheduler(SchCallBack TCallBack)
        {
            //default value
            _Period = Period.Daily;
            _WorkTime = new RunningTime(0, 0, 0);

            _IsStart = false;
            // A clock change reaches SysTimeChanged even before SchTimerStart, but TimeChanged
            // does nothing while _IsStart is false.
            Microsoft.Win32.SystemEvents.TimeChanged += new
                EventHandler(SysTimeChanged);

            // The callback becomes the timer state, and myCallBack casts it back to SchCallBack.
            System.Object state = TCallBack;
            //state not be null

            SchTimer = new System.Threading.Timer(new
                System.Threading.TimerCallback(myCallBack),
                state, Timeout.Infinite, 0);

        }

        /// <summary>
        /// Nothing is scheduled until this runs; it opens the gate and arms the first due time.
        /// </summary>
        public void SchTimerStart()
        {
            _IsStart = true;
            TimeChanged();
        }

        private void SysTimeChanged(object sender, EventArgs e)
        {
            TimeChanged();
            // Passing this, a Scheduler, makes the cast in myCallBack yield null, so the user
            // callback is skipped and only TimeChanged runs a second time.
            myCallBack(this);
        }

        private void myCallBack(object state)
        {
            SchCallBack chkCB = state as SchCallBack;
            if (chkCB != null) chkCB(null);
            // Re-arming after the callback measures the next delay from when the callback returns;
            // if the callback throws, this line is not reached and no new due time is set.
            TimeChanged();
        }

        private void TimeChanged()
        {
            //IsStart maybe User want to stop the Timer

            if (_IsStart) SchTimer.Change(CalcNext(), 0);
        }

        /// <summary>
        /// Each branch compares the seconds elapsed in the current hour, day, week or month with
        /// the target offset, and moves one unit ahead when now is at or past it.
        /// </summary>
        private long CalcNext()
        {
            DateTime dTime = System.DateTime.Now;
            DateTime nextTime;
            switch (_Period)
            {
                case Period.Hourly:
                    // Exceed the Time, move to next Hour
                    if (CalTotalSeconds(0,0, dTime.Minute, dTime.Second) >= CalTotalSeconds(0, 0, _WorkTime.Minute, _WorkTime.Second))
                    {
                        nextTime = System.Convert.ToDateTime(dTime.AddHours(1).ToString("yyyy/MM/dd HH")
                            + ":" + _WorkTime.Minute.ToString()
                            + ":" + _WorkTime.Second.ToString());
                    }
                    else
                    {
                        nextTime = System.Convert.ToDateTime(dTime.ToString("yyyy/MM/dd HH")
                            + ":" + _WorkTime.Minute.ToString()
                            + ":" + _WorkTime.Second.ToString());
                    }

                    break;
                case Period.Daily:
                    // Example: at 18:00:00 with WorkTime 09:00:00, 64800 >= 32400 picks tomorrow;
                    // at exactly 09:00:00 the equal case also moves to tomorrow.
                    if (CalTotalSeconds(0,dTime.Hour, dTime.Minute, dTime.Second) >= CalTotalSeconds(0,_WorkTime.Hour, _WorkTime.Minute, _WorkTime.Second))
                    {
                        nextTime = System.Convert.ToDateTime(dTime.AddDays(1).ToString("yyyy/MM/dd")
                            + " " + _WorkTime.Hour.ToString()
                            + ":" + _WorkTime.Minute.ToString()
                            + ":" + _WorkTime.Second.ToString());
                    }
                    else
                    {
                        nextTime = System.Convert.ToDateTime(dTime.ToString("yyyy/MM/dd")
                            + " " + _WorkTime.Hour.ToString()
                            + ":" + _WorkTime.Minute.ToString()
                            + ":" + _WorkTime.Second.ToString());
                    }
                    break;
                case Period.Weekly:
                    // Both sides count seconds since Sunday midnight. Example: Wednesday 10:00
                    // against Monday 09:00 gives 295200 >= 118800, so 1 - 3 + 7 = 5 days reach
                    // next Monday; against Friday the else branch adds 5 - 3 = 2 days.
                    if (CalTotalSeconds((int)dTime.DayOfWeek, dTime.Hour, dTime.Minute, dTime.Second) >=
                         CalTotalSeconds((int)_WeekDay, _WorkTime.Hour, _WorkTime.Minute, _WorkTime.Second))
                    {
                        nextTime = System.Convert.ToDateTime(dTime.AddDays(((int)_WeekDay - (int)dTime.DayOfWeek + 7)).ToString("yyyy/MM/dd")
                            + " " + _WorkTime.Hour.ToString()
                            + ":" + _WorkTime.Minute.ToString()
                            + ":" + _WorkTime.Second.ToString());
                    }
                    else
                    {
                        nextTime = System.Convert.ToDateTime(dTime.AddDays(((int)_WeekDay - (int)dTime.DayOfWeek)).ToString("yyyy/MM/dd")
                            + " " + _WorkTime.Hour.ToString()
                            + ":" + _WorkTime.Minute.ToString()
                            + ":" + _WorkTime.Second.ToString());
                    }
                    break;
                // Handles Monthly and any other Period value.
                default:
                    // Midnight on the first of the current month; starting from day 1 lets
                    // AddMonths step a month without clamping the day.
                    DateTime dTimeChk = System.Convert.ToDateTime(dTime.ToString("yyyy/MM") + "/01 00:00:00");
                    // Day - 1 turns the day of month into whole days elapsed since the first.
                    if (CalTotalSeconds(dTime.Day-1, dTime.Hour, dTime.Minute, dTime.Second) >=
                         CalTotalSeconds(_MonthDay-1, _WorkTime.Hour, _WorkTime.Minute, _WorkTime.Second))
                    {
                        nextTime = FindNextDayofMonth(dTimeChk.AddMonths(1));
                    }
                    else
                    {
                        nextTime = FindNextDayofMonth(dTimeChk);
                    }
                    break;
            };
            _NextTime = nextTime;

            return CalcToMS(dTime, nextTime);
        }

        /// <summary>
        /// Skips months with fewer days than _MonthDay by recursing. Example: with _MonthDay 31
        /// starting at April 1, April has 30 days, so May is tried and May 31 at WorkTime is
        /// returned.
        /// </summary>
        private DateTime FindNextDayofMonth(DateTime dChkTime)
        {
            if (System.DateTime.DaysInMonth(dChkTime.Year, dChkTime.Month) >= _MonthDay)
            {
                return System.Convert.ToDateTime(dChkTime.ToString("yyyy/MM")
                            + "/" + System.Convert.ToString(_MonthDay).Trim()
                            + " " + _WorkTime.Hour.ToString()
                            + ":" + _WorkTime.Minute.ToString()
                            + ":" + _WorkTime.Second.ToString());
            }
            else
            {
                dChkTime = dChkTime.AddMonths(1);
                return FindNextDayofMonth(dChkTime);
            }

        }

        /// <summary>
        /// Example: (1, 2, 3, 4) gives 86400 + 7200 + 180 + 4 = 93784.
        /// </summary>
        private int CalTotalSeconds(int Day, int Hour, int Minute, int Second)
        {
            return (Day * 24 * 60 * 60) + (Hour * 3600) + (Minute * 60) + Second;
        }

        /// <summary>
        /// The setters replace an out-of-range value with 0, but the three-argument constructor
        /// stores its arguments without that check.
        /// </summary>
        public class RunningTime
        {
            private int _hour;
            private int _minute;
            private int _second;

            public int Hour
            {
                get
                {
                    return _hour;
                }

                set
                {
                    if (value < 0 || value > 23)
                    {
                        _hour = 0;
                    }
                    else
                    {
                        _hour = value;
                    }
                }
            }

            public int Minute
            {
                get
                {
                    return _minute;
                }

                set
                {
                    if (value < 0 || value > 59)
                    {
                        _minute = 0;
                    }
                    else
                    {
                        _minute = value;
                    }
                }
            }
            public int Second
            {
                get
                {
                    return _second;
                }

                set
                {
                    if (value < 0 || value > 59)
                    {
                        _second = 0;
                    }
                    else
                    {
                        _second = value;
                    }
                }
            }

            public RunningTime()
            {
                _hour = 0;
                _minute = 0;
                _second = 0;
            }
            public RunningTime(int hour, int minute, int second)
            {
                _hour = hour;
                _minute = minute;
                _second = second;
            }
        }

        public enum Period
        {
            Hourly = 0,
            Daily = 1,
            Weekly = 2,
            Monthly = 3
        }

        enum DateInterval
        {
            Second, Minute, Hour, Day, Month, Year
        }

        /// <summary>
        /// DateDiff drops milliseconds, so the added second makes the timer fire after the target
        /// by up to one second. Example: now 10:00:00.700 and next 10:00:10.000 differ by 9.3 s,
        /// giving 9 + 1 = 10 s, 10000 ms.
        /// </summary>
        private long CalcToMS(DateTime dTimeNow, DateTime dNextTime)
        {
            long ms = 0;
            ms = DateDiff(DateInterval.Second, dTimeNow, dNextTime) + 1;

            return ms * 1000;
        }

        /// <summary>
        /// Returns the absolute gap, so argument order does not matter; Day through Second read the
        /// TimeSpan, while Year and Month compare calendar fields only.
        /// </summary>
        private int DateDiff(DateInterval interval, DateTime FirstDateTime, DateTime SecondDateTime)
        {
            TimeSpan t;


            if (FirstDateTime > SecondDateTime)
            {
                t = FirstDateTime - SecondDateTime;
            }
            else
            {
                t = SecondDateTime - FirstDateTime;
            }

            switch (interval)
            {
                case DateInterval.Year:
                    {
                        if (FirstDateTime.Year > SecondDateTime.Year)
                        {
                            return FirstDateTime.Year - SecondDateTime.Year;
                        }
                        else
                        {
                            return SecondDateTime.Year - FirstDateTime.Year;
                        }
                    }

                case DateInterval.Month:
                    {
                        // Example: January 2020 against March 2021 gives 24241 and 24255, a
                        // difference of 14.
                        if ((FirstDateTime.Year * 12 + FirstDateTime.Month) > (SecondDateTime.Year * 12 + SecondDateTime.Month))
                        {
                            return (FirstDateTime.Year * 12 + FirstDateTime.Month) - (SecondDateTime.Year * 12 + SecondDateTime.Month);
                        }
                        else
                        {
                            return (SecondDateTime.Year * 12 + SecondDateTime.Month) - (FirstDateTime.Year * 12 + FirstDateTime.Month);
                        }
                    }

                case DateInterval.Day:
                    {
                        return t.Days;
                    }

                case DateInterval.Hour:
                    {

                        return t.Days * 24 + t.Hours;
                    }

                case DateInterval.Minute:
                    {
                        return (t.Days * 24 * 60) + (t.Hours * 60) + t.Minutes;
                    }

                case DateInterval.Second:
                    {
                        // Whole seconds with milliseconds dropped; this is the unit CalcToMS asks
                        // for.
                        return (t.Days * 24 * 60 * 60) + (t.Hours * 3600) + (t.Minutes * 60) + t.Seconds;
                    }
                default:
                    {
                        return -1;
                    }
            }
        }

    }
}
