using System;
using System.Threading;

namespace Ixsalio.UTAssist
{
    public class AsyncTester
    {
        private int _callbackTimes;
        private int _failedTimes;
        public int CallbackTimes
        {
            get { return _callbackTimes; }
        }

        public bool Invoke(Action target, int invokeTimes, int millisecondsTimeout)
        {
            if (target == null) return false;
            _callbackTimes = 0;
            _failedTimes = 0;
            // Each call runs on the thread pool through delegate BeginInvoke, which only the .NET
            // Framework supports.
            for (int i = 0; i < invokeTimes; i++)
            {
                target.BeginInvoke(this.TestCallback, target);
            }
            // Waits the whole timeout without checking early. Only calls that completed without
            // an exception count.
            Thread.Sleep(millisecondsTimeout);//Just for waiting the async process.
            return invokeTimes == this.CallbackTimes;
        }

        public bool Invoke(Action target, int invokeTimes)
        {
            int millisecondsTimeout = 1000;//1 seconds.
            return this.Invoke(target, invokeTimes, millisecondsTimeout);
        }

        public bool Invoke(Action target)
        {
            int invokeTimes = 10;//10 times.
            int millisecondsTimeout = 1000;//1 seconds.
            return this.Invoke(target, invokeTimes, millisecondsTimeout);
        }
        
        private static object _lockThis = new object();
        private void TestCallback(IAsyncResult r)
        {
            lock (_lockThis)
            {
                Action target = r.AsyncState as Action;
                // EndInvoke rethrows any exception thrown by target; such a call is counted as
                // failed, not as a callback.
                try
                {
                    target.EndInvoke(r);
                    _callbackTimes++;
                }
                catch (Exception)
                {
                    _failedTimes++;
                }
            }
        }

        public TimeSpan InvokeComplete(Action target, int invokeTimes)
        {
            if (target == null) return new TimeSpan(0);
            _callbackTimes = 0;
            _failedTimes = 0;
            DateTime now = DateTime.Now;
            int i;
            for ( i= 0; i < invokeTimes; i++)
            {
                target.BeginInvoke(this.TestCallback, target);
            }

            // Polls with no timeout until every call has completed or failed.
            while (invokeTimes > this.CallbackTimes + _failedTimes)
            {
                Thread.Sleep(1);
            } 

            return DateTime.Now - now;
        }
    }
}
