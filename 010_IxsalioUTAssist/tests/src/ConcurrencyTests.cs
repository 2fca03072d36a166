/*
 * Tests three helpers for code on other threads: AsyncTester counts finished calls of a target,
 * ThreadBlockage waits until a predicate holds or its wait limit runs out, and MultithreadedTester
 * starts threads that can be aborted. ThreadBlockage also serves as a polling loop in the abort
 * test.
 */
using System;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.UTAssist.Tests
{
    /// <summary>
    /// Tests of AsyncTester, MultithreadedTester and ThreadBlockage.
    /// </summary>
    [TestClass]
    public class ConcurrencyTests
    {
        [TestMethod]
        public void AsyncTester_Invoke_CountsEveryCallback()
        {
            int calls = 0;
            var tester = new AsyncTester();
            // Interlocked.Increment keeps the count right if calls run at the same time; five
            // calls are expected to finish within 500.
            Assert.IsTrue(tester.Invoke(() => Interlocked.Increment(ref calls), 5, 500));
            Assert.AreEqual(5, calls);
            Assert.IsTrue(tester.Invoke(() => Interlocked.Increment(ref calls), 5, 500));
            // calls has reached 10, yet CallbackTimes is 5, so the count starts over with each
            // Invoke.
            Assert.AreEqual(5, tester.CallbackTimes);
        }

        /// <summary>
        /// A call that throws is not counted, and InvokeComplete still returns.
        /// </summary>
        [TestMethod]
        [Timeout(10000)]
        public void AsyncTester_ThrowingTarget_IsNotCounted()
        {
            var tester = new AsyncTester();
            // Calls that throw make Invoke return false and are not counted. The Timeout guards
            // against InvokeComplete never returning.
            Assert.IsFalse(tester.Invoke(() => { throw new InvalidOperationException(); }, 2, 300));
            Assert.AreEqual(0, tester.CallbackTimes);
            tester.InvokeComplete(() => { throw new InvalidOperationException(); }, 2);
            Assert.AreEqual(0, tester.CallbackTimes);
        }

        [TestMethod]
        public void AsyncTester_InvokeComplete_WaitsForAllCallbacks()
        {
            var tester = new AsyncTester();
            TimeSpan span = tester.InvokeComplete(() => Thread.Sleep(50), 3);
            Assert.AreEqual(3, tester.CallbackTimes);
            // Three calls of 50 ms; the 40 ms bound allows timer slack and does not require the
            // calls to run one after another.
            Assert.IsTrue(span >= TimeSpan.FromMilliseconds(40));
        }

        [TestMethod]
        public void ThreadBlockage_Sleep_StopsWhenPredicateHoldsOrAfterMaxWaitTimes()
        {
            // A predicate that holds at once stops the wait before any wait is counted; one that
            // never holds stops after the three waits allowed.
            var released = new ThreadBlockage(t => true, 3, 10);
            released.Sleep(null);
            Assert.AreEqual(0, released.WaitedTimes);
            var blocked = new ThreadBlockage(t => false, 3, 10);
            blocked.Sleep(null);
            Assert.AreEqual(3, blocked.WaitedTimes);
        }

        [TestMethod]
        public void MultithreadedTester_AbortOneThenAll_AbortedForAll()
        {
            var gate = new ManualResetEvent(false);
            var tester = new MultithreadedTester();
            // The gate is never set, so the three threads stay blocked until aborted.
            tester.Start(() => gate.WaitOne(), 3);

            tester.Abort(1);
            // An abort does not take effect at once, so this polls until thread 1 shows as
            // aborted.
            new ThreadBlockage(t => tester.IsAborted(1), 50, 100).Sleep(null);
            Assert.IsTrue(tester.IsAborted(1));
            // Only one of the three threads is aborted, so AbortedForAll is false.
            Assert.IsFalse(tester.AbortedForAll());

            tester.Abort();
            new ThreadBlockage(t => tester.AbortedForAll(), 50, 100).Sleep(null);
            Assert.IsTrue(tester.AbortedForAll());
        }
    }
}
