/*
 * Runs a job on its own thread and stops it if it has not finished within a time limit. run()
 * starts a thread on runprocess, which calls the overridable loopprocess and, when that returns,
 * marks the work as on time and raises OnWorkComplete. run() also arms a Scheduler with
 * SchCallBackExec, an hourly period and the minute and second of now plus the timeout. That
 * callback returns early if _isWorkOnTime is already true; otherwise it clears _isRun and aborts
 * the thread. _isWorkOnTime is written by both threads and is what decides whether the timeout
 * acts.
 */
using System;
using System.Xml.XPath;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Threading;


namespace FaceLibrary
{
    public class CThreadTimeLimited
    {
        /// <summary>
        /// A new Scheduler is created by each run() call, with SchCallBackExec as its callback.
        /// </summary>
        private Scheduler _Scheduler;
        //執行緒
        private Thread _thread;
        //在工作開始前觸發
        public event dg_OnLoopJobWorking OnobJobBefore;
        //在工作完成後觸發
        public event dg_OnLoopJobWorking OnobJobAfter;
        //在工作結束時觸發
        public event dg_OnLoopJobWorking OnWorkComplete;

        //是否指示正常結束工作
        private bool _isWorkOnTime = false;
        /// <summary>
        /// True only after loopprocess has returned; run() and runprocess reset it to false before
        /// work starts.
        /// </summary>
        public bool IsWorkOnTime
        {
            get { return _isWorkOnTime; }
            set
            {
                _isWorkOnTime = value;
            }
        }

        //超時秒數(預設五秒)
        private int _timeOutSecord = 5;
        /// <summary>
        /// Read only inside run(), so a change takes effect on the next run() call.
        /// </summary>
        public int TimeOutSecord
        {
            get { return _timeOutSecord; }
            set
            {
                _timeOutSecord = value;
            }
        }
        

        //外部傳入判斷是否執行的參數
        protected bool _isRun = false;
        /// <summary>
        /// False while loopprocess runs, and true after it returns normally.
        /// </summary>
        protected bool _isStop = true;
        /// <summary>
        /// Formatted as three digits into the thread name, so 7 gives "CThreadObj007".
        /// </summary>
        protected int _workNumber = 0;

        private TimeSpan _stopwatch = default(System.TimeSpan);

        //工作事件的委派類別
        public delegate void dg_OnLoopJobWorking(CThreadTimeLimited _CThreadTimeLimited);

        //宣告建構函數
        public CThreadTimeLimited()
        {            
            if (_Scheduler != null)
                _Scheduler = null;
            if (_thread != null)
                _thread = null;
        }

        ~CThreadTimeLimited()
        {
            
        }

        /// <summary>
        /// 執行
        /// </summary>
        public void run()
        {
            _isWorkOnTime = false;

            //開始執行循環
            _isRun = true;

            //設定執行緒
            _thread = new Thread(new ThreadStart(runprocess));
            _thread.Name = "CThreadObj" + _workNumber.ToString("D3");
            _thread.Start();

            //設定超時
            _Scheduler = new Scheduler(new Scheduler.SchCallBack(SchCallBackExec));
            //檢查時間為一小時檢查一次，因此只要在啟始設定不發生寫入動作即可
            _Scheduler.DoPeriod = Scheduler.Period.Hourly;
            // Get Current Time then Add Timeout Tick
            DateTime _SchDT = DateTime.Now.AddSeconds(_timeOutSecord);
            //這非常重要，至少將分鐘及秒各設定成超時時間
            _Scheduler.WorkTime.Minute = _SchDT.Minute;
            // Only minute and second are set, because the period is hourly. Example: at 10:59:58
            // with a 5-second timeout, _SchDT is 11:00:03, so Minute=0 and Second=3.
            _Scheduler.WorkTime.Second = _SchDT.Second;
            _Scheduler.SchTimerStart();
        }

        //超時時觸發
        private void SchCallBackExec(object state)
        {
            //停止循環
            if (_isWorkOnTime) return;
            // Clearing _isRun first lets a loop that checks it see the stop request.
            _isRun = false;
            // Thread Abort
            _thread.Abort();
            // Aborting raises ThreadAbortException in runprocess, so the lines after loopprocess
            // never run: _isStop stays false and OnWorkComplete is not raised.
            _isWorkOnTime = false;
        }

        private void runprocess()
        {
            _isWorkOnTime = false;
            _isStop = false;
            loopprocess();
            _isStop = true;
            _isWorkOnTime = true;
            // _thread is assigned in run() before Start, so this raises OnWorkComplete whenever
            // loopprocess returns without being aborted.
            if (_thread != null)            
                Complete(this);            
        }


        #region 執行緒處理部分

        //單項工作 - 用加長處理來模擬延時處理，這裡面可放置任何執行緒處理或計時
        protected virtual void onceprocess()
        {

        }

        /// <summary>
        /// 重複工作 - 這裡面可放置任何執行緒處理或計時
        /// </summary>
        protected virtual void loopprocess()
        {            
            
        }


        /// <summary>
        /// 結束時觸發
        /// </summary>
        protected virtual void terminate()
        {
            
        }

        #endregion

        //啟動事件(接受已傳入參數)
        protected void obJobBefore(CThreadTimeLimited _CThreadTimeLimited)
        {
            // The null check skips raising the event when no handler is attached; the argument is
            // ignored and this is passed instead.
            if (OnobJobBefore != null)
            {
                OnobJobBefore(this);
            }
        }

        //啟動事件(接受已傳入參數)
        protected void obJobAfter(CThreadTimeLimited _CThreadTimeLimited)
        {
            if (OnobJobAfter != null)
            {
                OnobJobAfter(this);
            }
        }

        //啟動事件(接受已傳入參數)
        protected void Complete(CThreadTimeLimited _CThreadTimeLimited)
        {
            if (OnWorkComplete != null)
            {
                OnWorkComplete(this);
            }
        }
    }
}
