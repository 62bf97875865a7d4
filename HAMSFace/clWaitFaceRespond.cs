/*
 * Polls a by-reference response string every 100 ms until it is non-empty or the step count runs
 * out. It calls DoEvents on each step so UI handlers can run on this thread and write the response
 * meanwhile.
 */
using System;

namespace HAMSFace
{
    public static class clWaitFaceRespond
    {
        /// <summary>
        /// 輪詢Face Server的回應
        /// </summary>
        /// <param name="sRespond">接收回應</param>
        /// <param name="iMaxWaitTime">等候時間</param>
        /// <returns>是否有回應</returns>
        public static bool doWait(ref string sRespond, int iMaxWaitTime)
        {
            sRespond = "";
            int i = 0;
            bool isReturnRes = false;

            // The do-while always runs once, so iMaxWaitTime 0 still sleeps 100 ms, and 50 waits
            // about 5 s.
            do
            {
                System.Windows.Forms.Application.DoEvents();
                i++;
                System.Threading.Thread.Sleep(100);
                if (sRespond.Length > 0)
                {
                    isReturnRes = true;
                    break;
                }

                System.Console.WriteLine("Wait..." + i.ToString());
            } while (i < iMaxWaitTime);
                      
            return isReturnRes;
        }
    }
}
