namespace Ixsalio.UTAssist.Example
{
    /// <summary>
    /// A small class for the example to check.
    /// </summary>
    public class Thermometer
    {
        public double ToFahrenheit(double celsius)
        {
            return celsius * 9 / 5 + 32;
        }

        public string Describe(string place, double celsius)
        {
            return (place ?? "Somewhere") + ": " + ToFahrenheit(celsius) + " F";
        }
    }
}
