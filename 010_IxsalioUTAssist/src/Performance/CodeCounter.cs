/*
 * Declares a class with only an empty constructor.
 */
namespace Ixsalio.UTAssist.Performance
{
    public class CodeCounter
    {
        public CodeCounter()
        {
        }
    }
}
