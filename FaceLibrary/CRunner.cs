/*
 * Starts an action with the delegate's BeginInvoke and waits up to the timeout. If it finishes in
 * time, EndInvoke rethrows any exception from it; otherwise the failure action runs and the caller
 * waits for it.
 */
using System;

namespace FaceLibrary
{
    public class CRunner
    {
        /// <summary>
        /// 执行 成功了就OK  如果执行失败 就调用失败的函数
        /// </summary>
        public void Run(Action action,TimeSpan timeout,Action actionfailed)
        {
            IAsyncResult ar = action.BeginInvoke(null, null);

            if (ar.AsyncWaitHandle.WaitOne(timeout))
                action.EndInvoke(ar);
            else
            {
                // The timed-out action is not stopped and may still finish later.
                IAsyncResult failar = actionfailed.BeginInvoke(null, null);
                actionfailed.EndInvoke(failar);
            }
        }
    }
}
