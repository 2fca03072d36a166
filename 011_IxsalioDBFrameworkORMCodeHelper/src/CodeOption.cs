/*
 * Groups option fields into one value type, copied on assignment; unset strings stay null and
 * flags false.
 */
using System.Data.SqlClient;

namespace Ixsalio.DBFramework.ORMCodeHelper
{
    public struct CodeOption
    {
        public string NameSpace;
        public string ProductVersion;
        public string DBFrameworkVersion;
        public bool AddAttribute;
        public bool IsTable;
        public bool AddSamples;
        public string TemplateFile;
    }

}
