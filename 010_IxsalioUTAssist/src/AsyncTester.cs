using System;
using System.Threading;

namespace Ixsalio.UTAssist
{
    public class AsyncTester
    {
        private int _callbackTimes;
        public int CallbackTimes
        {
            get { return _callbackTimes; }
        }

        public bool Invoke(Action target, int invokeTimes, int millisecondsTimeout)
        {
            if (target == null) return false;
            // Each call runs on the thread pool through delegate BeginInvoke, which only the .NET
            // Framework supports.
            for (int i = 0; i < invokeTimes; i++)
            {
                target.BeginInvoke(this.TestCallback, target);
            }
            // Waits the whole timeout without checking early. The count carries over from earlier
            // calls, so reusing a tester makes the equality check fail.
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
                // EndInvoke rethrows any exception thrown by target. That exception escapes the
                // callback, and the call is not counted.
                target.EndInvoke(r);
                _callbackTimes++;
            }
        }

        public TimeSpan InvokeComplete(Action target, int invokeTimes)
        {
            if (target == null) return new TimeSpan(0);
            DateTime now = DateTime.Now;
            int i;
            for ( i= 0; i < invokeTimes; i++)
            {
                target.BeginInvoke(this.TestCallback, target);
            }

            // Polls with no timeout, so if a callback is lost or throws, this loop never ends.
            while (invokeTimes > this.CallbackTimes)
            {
                Thread.Sleep(1);
            } 

            var span = DateTime.Now - now;
            return span;
        }
    }
}
