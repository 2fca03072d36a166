/*
 * Holds one sampled performance counter reading with its source names and time, and orders
 * readings so they can be sorted.
 */
using System;

namespace Ixsalio.UTAssist.Performance
{
    [Serializable]
    public class CounterSnapshot : IComparable<CounterSnapshot>
    {
        public string CategoryName { get; set; }

        public string CounterName { get; set; }

        public string InstanceName { get; set; }

        public string MachineName { get; set; }

        public float CounterValue { get; set; }

        public DateTime Time { get; set; }

        public CounterSnapshot()
        {
            //Do nothing.
        }

        /// <summary>
        /// MachineName is not set here and stays null.
        /// </summary>
        public CounterSnapshot(string categoryName, string instanceName, string counterName, DateTime time, float counterValue)
        {
            this.CategoryName = categoryName;
            this.InstanceName = instanceName;
            this.CounterName = counterName;
            this.Time = time;
            this.CounterValue = counterValue;
        }

        /// <summary>
        /// Category and machine are left out, and the time is shown only to the second, so two
        /// samples taken within one second print the same Time.
        /// </summary>
        public override string ToString()
        {
            return "Instance=" + this.InstanceName 
                + "; Counter=" + this.CounterName 
                + "; Time=" + this.Time.ToString("yyyy-MM-dd HH:mm:ss") 
                + "; Value=" + this.CounterValue;
        }
        #region IComparable<CounterSnapshot> Members

        /// <summary>
        /// Orders by category, then instance, then counter name with culture-sensitive
        /// string.Compare, then by Time. MachineName and CounterValue play no part, so readings
        /// from different machines taken at the same time compare equal. A null other sorts first,
        /// so this instance is greater.
        /// </summary>
        public int CompareTo(CounterSnapshot other)
        {
            if (other == null)
            {
                return 1;
            }
            if (this.CategoryName != other.CategoryName)
            {
                return string.Compare(this.CategoryName, other.CategoryName);
            }
            if (this.InstanceName != other.InstanceName)
            {
                return string.Compare(this.InstanceName, other.InstanceName);
            }
            if (this.CounterName != other.CounterName)
            {
                return string.Compare(this.CounterName, other.CounterName);
            }

            return DateTime.Compare(this.Time, other.Time);
        }

        #endregion
    }
}
