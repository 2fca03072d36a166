/*
 * Calls a delegate asynchronously a given number of times, sleeps for a fixed wait, then reports
 * whether every call's completion callback ran within that wait. The shorter Invoke overloads
 * default to 50 calls and 1000 ms. The callback count is reset at the start of each run and raised
 * atomically from the callback. The expected-count and delay fields change only for positive
 * arguments.
 */
using System;
using System.Threading;

namespace TestProject
{
    public class AsyncTester
    {
        /// <summary>
        /// Expected completions, compared with _callbackTimes; a non-positive count leaves the
        /// value from an earlier call.
        /// </summary>
        private int _callTimes;
        private int _delayTime;
        private int _callbackTimes;

        #region Properties
        public int InvokeTimes {
            get { return _callTimes; }
        }

        public int DelayTime {
            get { return _delayTime;  }
        }

        public int CallbackTimes {
            get { return _callbackTimes; }
        }
        #endregion
        
        public bool Invoke(TestDelegate testDelegate, int invokeTimes, int delayTime)
        {
         if (testDelegate == null)
             return false;
            InitInvokeConfig(invokeTimes, delayTime);
            _callbackTimes = 0;
            for (int i = 0; i < invokeTimes; i++)
            {
                // Each call passes its index as async state; the callback ignores it and only
                // counts completions.
                testDelegate.BeginInvoke(new AsyncCallback(TestCallback), i);
            }
            // Waits the full delay however fast the calls finish; callbacks that arrive after the
            // sleep are not counted in this result.
            Thread.Sleep(delayTime);
            return InvokeTimes == CallbackTimes;
        }

        public bool Invoke(TestDelegate testDelegate, int invokeTimes)
        {
            int delayTime = 1000;
            return Invoke(testDelegate, invokeTimes, delayTime);
        }

        public bool Invoke(TestDelegate testDelegate)
        {
            int invokeTimes = 50;
            int delayTime = 1000;
            return Invoke(testDelegate, invokeTimes, delayTime);
        }

        void InitInvokeConfig(int invokeTimes, int delayTime)
        {
            if(invokeTimes > 0)
                _callTimes = invokeTimes;
            if(delayTime > 0)
                _delayTime = delayTime;
        }

        void TestCallback(System.IAsyncResult r)
        {
            // Callbacks can run on several threads at once, so a plain increment could lose
            // counts.
            Interlocked.Increment(ref this._callbackTimes);
        }
    }
}
