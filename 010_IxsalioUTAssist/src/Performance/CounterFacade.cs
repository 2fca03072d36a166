/*
 * Samples Windows performance counters on a timer and periodically hands the collected samples to
 * subscribers before discarding them. Counters are registered through AddCounter after the static
 * lookup helpers confirm that the category, instance and counter exist. Start then runs a
 * one-second sampling timer that appends one CounterSnapshot per registered counter, and a
 * clearing timer that passes a copy of the list to each OnClearing handler and then empties it.
 * Access to the counter and snapshot lists goes through one static lock, shared by every instance
 * of the class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Timers;

namespace Ixsalio.UTAssist.Performance
{
    public class CounterFacade
    {
        /// <summary>
        /// Default clearing period in milliseconds, 30 seconds; Start uses it when given no
        /// interval or one that is zero or less.
        /// </summary>
        public static readonly int ClearInterval = 30000;

        private List<PerformanceCounter> _counters = new List<PerformanceCounter>();

        /// <summary>
        /// The list grows past its initial 120 entries as needed; for example, four counters
        /// sampled each second for the default 30 seconds add about 120 snapshots before a clear.
        /// </summary>
        private List<CounterSnapshot> _snapshots = new List<CounterSnapshot>(120);
        /// <summary>
        /// Static, so one lock is shared by every CounterFacade, and sampling, clearing and counter
        /// changes in separate instances also wait on one another. The lock is reentrant, so the
        /// locked property getters can be used inside an outer lock on it.
        /// </summary>
        private static object _lockedObject = new object();
        
        /// <summary>
        /// Sampling timer; its Elapsed handler runs on a thread-pool thread and repeats every
        /// second while enabled.
        /// </summary>
        private Timer _countTimer = new Timer();
        
        /// <summary>
        /// Clearing timer; its interval is set only in Start.
        /// </summary>
        private Timer _clearTimer = new Timer();

        /// <summary>
        /// Raised with a copy of the snapshots each time the clearing timer finds any; handlers run
        /// asynchronously and are not waited on.
        /// </summary>
        public event ClearSnapshotHandler OnClearing;

        /// <summary>
        /// The lock covers only the fetch of the reference; enumeration and changes of the list in
        /// this class happen inside an outer lock on _lockedObject.
        /// </summary>
        private List<PerformanceCounter> Counters
        {
            get
            {
                lock (_lockedObject)
                {
                    return _counters;
                }
            }
        }

        /// <summary>
        /// As with Counters, the lock guards only the read of the field.
        /// </summary>
        private List<CounterSnapshot> Snapshots
        {
            get
            {
                lock (_lockedObject)
                {
                    return _snapshots;
                }
            }
        }

        /// <summary>
        /// Both timers start disabled, so nothing is sampled until Start; sampling then runs every
        /// 1000 ms.
        /// </summary>
        public CounterFacade()
        {
            this._countTimer.Enabled = false;
            this._countTimer.Interval = 1000;
            this._countTimer.Elapsed += new ElapsedEventHandler(this._countTimer_Elapsed);

            this._clearTimer.Enabled = false;
            this._clearTimer.Elapsed += new ElapsedEventHandler(this._clearTimer_Elapsed);
         }

        private void _clearTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.HandleClearSnapshots();
        }

        private void HandleClearSnapshots()
        {
            // The Count read happens before the lock is taken; the copy and the Clear happen under
            // it, so no sample is cleared without being delivered.
            if (Snapshots.Count == 0) return;
            lock (_lockedObject)
            {
                // With no subscribers, the samples are simply dropped by the Clear below.
                if (this.OnClearing != null)
                {
                    try
                    {
                        // Handlers receive a copy of the snapshots, so clearing the live list
                        // afterwards does not affect them. Each handler is begun on its own,
                        // because BeginInvoke takes a delegate with a single target.
                        var result = this.Snapshoot();
                        foreach (ClearSnapshotHandler handler in this.OnClearing.GetInvocationList())
                        {
                            handler.BeginInvoke(this, result, ClearSnapshotsCallback, null);
                        }
                    }
                    catch
                    {
                    }
                }
                // Runs whether or not a handler was begun or an exception was swallowed above, so
                // each batch of samples is offered to handlers at most once.
                Snapshots.Clear();
            }
        }

        private void ClearSnapshotsCallback(IAsyncResult r)
        {

        }

        private void _countTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Skips the lock when nothing is registered; otherwise the lock keeps a sampling pass
            // from interleaving with a clear, AddCounter or ClearCounters.
            if (Counters.Count == 0) return; 
            lock (_lockedObject)
            {
                this.SnapshootCounters();
            }
        }

        /// <summary>
        /// Adds one snapshot per registered counter per tick, so a counter registered twice is
        /// sampled twice.
        /// </summary>
        private void SnapshootCounters()
        {
            CounterSnapshot snapshot;
            foreach (PerformanceCounter counter in Counters)
            {
                snapshot = SnapshootCounter(counter);
                Snapshots.Add(snapshot);
            }
        }

        /// <summary>
        /// Reads the counter's next value and stamps it with local time. For counters computed from
        /// two readings, NextValue returns 0 on the first call, so the first snapshot of such a
        /// counter reads 0.
        /// </summary>
        private static CounterSnapshot SnapshootCounter(PerformanceCounter counter)
        {
            var result = new CounterSnapshot
                             {
                                 CategoryName = counter.CategoryName,
                                 CounterName = counter.CounterName,
                                 InstanceName = counter.InstanceName,
                                 MachineName = counter.MachineName,
                                 CounterValue = counter.NextValue(),
                                 Time = DateTime.Now
                             };
            return result;
        }

        public static string[] FindCategories()
        {
            return FindCategories(null);
        }

        /// <summary>
        /// Reads categories from the local machine when machineName is empty, otherwise from the
        /// named machine; returns the names sorted with the default string comparer, or null when
        /// there are none.
        /// </summary>
        public static string[] FindCategories(string machineName)
        {
            var categoryInfos = string.IsNullOrEmpty(machineName)
                                    ? PerformanceCounterCategory.GetCategories()
                                    : PerformanceCounterCategory.GetCategories(machineName);
            if (categoryInfos == null || categoryInfos.Length == 0) return null;
            
            var result = new string[categoryInfos.Length];
            for (int i = 0; i < categoryInfos.Length; i++)
            {
                result[i] = categoryInfos[i].CategoryName;
            }
            Array.Sort(result);
            return result;
        }

        public static string[] FindInstanceNames(string categoryName)
        {
            return FindInstanceNames(categoryName, null);
        }

        /// <summary>
        /// Returns null for an empty or unknown category; a null or empty result from
        /// GetInstanceNames is passed back unsorted, and any other result is sorted in place.
        /// </summary>
        public static string[] FindInstanceNames(string categoryName, string machineName)
        {
            if (string.IsNullOrEmpty(categoryName)) return null;
            bool exists = ExistsCategory(categoryName, machineName);
            if (!exists) return null;
            var category = CreateCategoryInstance(categoryName, machineName);
            var result = category.GetInstanceNames();
            if (result == null || result.Length == 0) return result;
            Array.Sort(result);
            return result;
        }

        public static string[] FindCounterNames(string categoryName, string instanceName)
        {
            return FindCounterNames(categoryName, instanceName, null);
        }

        /// <summary>
        /// Builds sorted counter names from FindCounters, and also turns an empty array into null.
        /// </summary>
        public static string[] FindCounterNames(string categoryName, string instanceName, string machineName)
        {
            var counters = FindCounters(categoryName, instanceName, machineName);
            if (counters == null || counters.Length == 0) return null;
            var result = new string[counters.Length];
            for (int i = 0; i < counters.Length; i++)
            {
                result[i] = counters[i].CounterName;
            }
            Array.Sort(result);
            return result;
        }

        public static PerformanceCounter[] FindCounters(string categoryName, string instanceName)
        {
            return FindCounters(categoryName, instanceName, null);
        }

        /// <summary>
        /// Returns null for a missing category or instance, and also when InstanceExists or
        /// GetCounters throws, so a failure and an absence give the same result.
        /// </summary>
        public static PerformanceCounter[] FindCounters(string categoryName, string instanceName, string machineName)
        {
            if (string.IsNullOrEmpty(categoryName)) return null;
            bool exists = ExistsCategory(categoryName, machineName);
            if (!exists) return null;
            var category = CreateCategoryInstance(categoryName, machineName);
            try
            {
                exists = category.InstanceExists(instanceName);
                if (!exists) return null;
                return category.GetCounters(instanceName);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// An empty machine name selects the local-machine constructor; the lookup and validation
        /// paths share this method, so they address the same machine.
        /// </summary>
        private static PerformanceCounterCategory CreateCategoryInstance(string categoryName, string machineName)
        {
            PerformanceCounterCategory result;
            if (string.IsNullOrEmpty(machineName))
            {
                result = new PerformanceCounterCategory(categoryName);
            }
            else
            {
                result = new PerformanceCounterCategory(categoryName, machineName);
            }
            return result;
        }

        /// <summary>
        /// Uses the same local-or-named machine choice as CreateCategoryInstance.
        /// </summary>
        private static bool ExistsCategory(string categoryName, string machineName)
        {
            bool result = string.IsNullOrEmpty(machineName)
                              ? PerformanceCounterCategory.Exists(categoryName)
                              : PerformanceCounterCategory.Exists(categoryName, machineName);
            return result;
        }

        public bool AddCounter(string categoryName, string instanceName, string counterName)
        {
            return AddCounter(categoryName, instanceName, counterName, null);
        }

        public bool AddCounter(string categoryName, string instanceName, string counterName, string machineName)
        {
            // The category, the instance and the counter name must exist.
            if (!ValidateInstance(categoryName, instanceName, machineName)) return false;
            // CounterExists is asked of the category as a whole, not of the given instance.
            if (string.IsNullOrEmpty(counterName) || !CreateCategoryInstance(categoryName, machineName).CounterExists(counterName)) return false;
            // The counter is not read here; its first read happens on the next sampling tick.
            // Without a machine name, the PerformanceCounter default of the local machine is kept.
            var counter = new PerformanceCounter();
            counter.CategoryName = categoryName;
            counter.CounterName = counterName;
            counter.InstanceName = instanceName;
            if (!string.IsNullOrEmpty(machineName))
            {
                counter.MachineName = machineName;
            }
            // There is no duplicate check, so registering the same category, instance and counter
            // twice yields two snapshots per tick.
            lock (_lockedObject)
            {
                Counters.Add(counter);
            }
            return true;
        }

        /// <summary>
        /// Both names must be non-empty, so a counter that needs an empty instance name cannot be
        /// added; an InstanceExists call that throws counts as invalid.
        /// </summary>
        private static bool ValidateInstance(string categoryName, string instanceName, string machineName)
        {
            if (string.IsNullOrEmpty(categoryName)) return false;
            if (string.IsNullOrEmpty(instanceName)) return false;
            bool exists = ExistsCategory(categoryName, machineName);
            if (!exists) return false;
            var category = CreateCategoryInstance(categoryName, machineName);
            try
            {
                exists = category.InstanceExists(instanceName);
                if (!exists) return false;
            } 
            catch
            {
                return false;
            }
            return true;
        }

        public void Start()
        {
            int interval = ClearInterval;
            this.Start(interval);
        }

        /// <summary>
        /// A clearInterval of zero or less falls back to ClearInterval; for example, Start(0)
        /// clears every 30000 ms.
        /// </summary>
        public void Start(int clearInterval)
        {
            this._clearTimer.Interval = clearInterval <= 0 ? ClearInterval : clearInterval;
            this._countTimer.Enabled = true;
            this._countTimer.Start();
            this._clearTimer.Enabled = true;
            this._clearTimer.Start();
        }

        /// <summary>
        /// Stops both timers but keeps the registered counters and collected snapshots; a later
        /// Start resumes adding to the same list.
        /// </summary>
        public void Stop()
        {
            this._countTimer.Enabled = false;
            this._countTimer.Stop();
            this._clearTimer.Enabled = false;
            this._clearTimer.Stop();
        }

        /// <summary>
        /// Disposes each counter before dropping it, under the same lock as sampling, so no tick
        /// reads a disposed counter.
        /// </summary>
        public void ClearCounters()
        {
            lock (_lockedObject)
            {
                Counters.ForEach(counter => counter.Dispose());
                Counters.Clear();
            }
        }

        /// <summary>
        /// Drops the snapshots without raising OnClearing.
        /// </summary>
        public void ClearSnapshots()
        {
            lock (_lockedObject)
            {
                Snapshots.Clear();
            }
        }

        /// <summary>
        /// Returns a new list filled under the lock, so later samples or clears don't change it;
        /// the CounterSnapshot objects themselves are shared with the live list.
        /// </summary>
        public List<CounterSnapshot> Snapshoot()
        {
            var result = new List<CounterSnapshot>();
            lock (_lockedObject)
            {
                result.AddRange(Snapshots);
            }
            return result;
        }
    }
}
