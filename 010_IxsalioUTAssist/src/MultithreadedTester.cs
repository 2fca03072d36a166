/*
 * Provides two test helpers for concurrent code. ThreadBlockage blocks the calling thread in
 * fixed-length sleeps until a caller-supplied predicate returns true or a maximum number of sleeps
 * has passed. MultithreadedTester runs one Action on a chosen number of new threads and keeps them
 * in a list. A test can then abort those threads and check whether they have ended, one by one or
 * all at once; each Start replaces the list.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Ixsalio.UTAssist
{
    public class ThreadBlockage
    {
		/// <summary>
		/// Static, so every ThreadBlockage instance shares this lock, and concurrent Sleep calls
		/// run one after another even on different instances.
		/// </summary>
		private static object _lockedObject = new object();
        public WaitUpPredicate WaitUpPredicate { get; private set; }
        public int MaxWaitTimes { get; private set; }
        public int WaitInterval { get; private set; }
        public int WaitedTimes { get; private set; }

        /// <param name="waitUpPredicate">the condition for thread waing up</param>
        /// <param name="maxWaitTimes">the max count for waiting process, every time waiting time is 1000ms.</param>
        public ThreadBlockage(WaitUpPredicate waitUpPredicate, int maxWaitTimes)
			: this(waitUpPredicate, maxWaitTimes, 1000)
        {
        }

        /// <param name="waitUpPredicate">the condition for thread waing up</param>
        /// <param name="maxWaitTimes">the max count for waiting process</param>
        /// <param name="waitInterval">the waiting time(ms) </param>
        public ThreadBlockage(WaitUpPredicate waitUpPredicate, int maxWaitTimes, int waitInterval)
        {
			InitThreadBlockage(waitUpPredicate, maxWaitTimes, waitInterval);
        }

        /// <summary>
        /// Non-positive values are replaced: maxWaitTimes becomes 1 and waitInterval becomes 1000
        /// ms, so a wait never allows zero sleeps or uses a zero-length interval.
        /// </summary>
        private void InitThreadBlockage(WaitUpPredicate waitUpPredicate, int maxWaitTimes, int waitInterval)
        {
            if (maxWaitTimes <= 0)
            {
                maxWaitTimes = 1;
            }

            if (waitInterval <= 0)
            {
                waitInterval = 1000;
            }

            WaitUpPredicate = waitUpPredicate;
            MaxWaitTimes = maxWaitTimes;
            WaitInterval = waitInterval;
        }

        public void Sleep(object trigger)
        { 
			lock (_lockedObject)
			{
				// Resetting inside the lock makes each Sleep start a fresh count; WaitedTimes
				// afterwards tells how many intervals were slept.
				WaitedTimes = 0;
				Wait(trigger);
			}
        }

        /// <summary>
        /// Checks the predicate before each sleep, so a condition that is already true returns at
        /// once. Example: MaxWaitTimes 3, interval 1000 and a predicate that never turns true gives
        /// four predicate calls, three sleeps, about 3000 ms and WaitedTimes 3. Recursion depth
        /// grows with MaxWaitTimes.
        /// </summary>
        private void Wait(object trigger)
        {
            if (this.WaitUpPredicate(trigger))
            {
                return;
            }

            if (WaitedTimes >= MaxWaitTimes)
            {
                return;
            }

            Thread.Sleep(WaitInterval);
            WaitedTimes += 1;
            Wait(trigger);
        }
    }

    public delegate bool WaitUpPredicate(object trigger);

    public class MultithreadedTester
    {
        private readonly List<Thread> _threads = new List<Thread>();

        public void Start(Action target, int threadCount)
        {
            if (target == null)
            {
                return;
            }
            // Forgets threads from any earlier Start without stopping them, so Abort and the
            // status checks cover only the latest batch.
            _threads.Clear();

            // A threadCount of zero or less creates no threads. Every thread is created before any
            // starts, and each is named by its index ("0", "1", ...).
            for (int i = 0; i < threadCount; i++)
            {
                Thread thread = new Thread(target.Invoke);
                thread.Name = i.ToString();
                _threads.Add(thread);
            }

            foreach (Thread thread in _threads)
            {
                thread.Start();
            }
        }

        public void Abort()
        {
            foreach (Thread thread in _threads)
            {
                // Threads that have already ended or are ending are skipped.
                if (!IsAborted(thread))
                {
                    thread.Abort();
                }
            }
        }

        public void Abort(int threadIndex)
        {
            if (_threads.Count == 0)
            {
                return;
            }

            threadIndex = CheckThreadIndex(threadIndex);


            Thread thread = _threads[threadIndex];
            if (!IsAborted(thread))
            {
                thread.Abort();
            }
        }

        /// <summary>
        /// Clamps rather than throws: with three threads, -5 becomes 0 and 10 becomes 2. Callers
        /// check for an empty list first, because Count - 1 would be -1.
        /// </summary>
        private int CheckThreadIndex(int threadIndex)
        {
            if (threadIndex < 0)
            {
                threadIndex = 0;
            }

            if (threadIndex >= _threads.Count)
            {
                threadIndex = _threads.Count - 1;
            }

            return threadIndex;
        }

        public bool IsAborted(int threadIndex)
        {
            // With no threads, the index counts as aborted.
            if (_threads.Count == 0)
            {
                return true;
            }

            threadIndex = CheckThreadIndex(threadIndex);

            Thread thread = _threads[threadIndex];

            return IsAborted(thread);

        }

        public bool AbortedForAll()
        {
            if (_threads.Count == 0)
            {
                return true;
            }
            return _threads.TrueForAll(delegate(Thread p)
                                       {
                                           return IsAborted(p);
                                       }
                   );
        }

        /// <summary>
        /// Counts normal completion (Stopped) as aborted too, so a thread that simply finished
        /// reports true, while an unstarted or running thread reports false.
        /// </summary>
        private static bool IsAborted(Thread thread)
        {
            if ((thread.ThreadState & ThreadState.Aborted) != 0 ||
                (thread.ThreadState & ThreadState.AbortRequested) != 0 ||
                (thread.ThreadState & ThreadState.Stopped) != 0 ||
                (thread.ThreadState & ThreadState.StopRequested) != 0)
            {
                return true;
            }
            return false;
        }
    }

    
}
