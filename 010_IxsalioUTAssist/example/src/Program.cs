using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.UTAssist.Example
{
    /// <summary>
    /// Checks <see cref="Thermometer"/> with the UTAssist testers and prints what they find.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Every public method is called with each mix of null and default arguments.
            var methodTester = new MethodTester(typeof(Thermometer));
            methodTester.InvokeAllWithNull();
            Console.WriteLine("InvokeAllWithNull: every method of Thermometer ran with null and default arguments.");

            var testCase = new TestCase<Thermometer>("ToFahrenheit");
            testCase.Execute<double>(f => f == 212, 100.0);
            Console.WriteLine("ToFahrenheit(100) = " + testCase.ActualResult + ", as expected.");

            try
            {
                testCase.Execute<double>(f => f == 0, 0.0);
            }
            catch (AssertFailedException ex)
            {
                Console.WriteLine("A failed check reports: " + ex.Message);
            }
        }
    }
}
