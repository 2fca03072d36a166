using System.Collections.Generic;

namespace Ixsalio.UTAssist.Tests
{
    /// <summary>
    /// A small class for the testers to call. It records every call it gets.
    /// </summary>
    public class Sample
    {
        private readonly List<string> _calls = new List<string>();

        public List<string> Calls
        {
            get { return _calls; }
        }

        public int Add(int left, int right)
        {
            _calls.Add("Add");
            return left + right;
        }

        public string Echo(string text)
        {
            _calls.Add("Echo(string)");
            return text;
        }

        public string Echo(int number)
        {
            _calls.Add("Echo(int)");
            return number.ToString();
        }

        /// <summary>
        /// A generic method, which the testers leave out.
        /// </summary>
        public TItem Keep<TItem>(TItem item)
        {
            _calls.Add("Keep");
            return item;
        }
    }
}
