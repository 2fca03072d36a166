using System;
using System.Windows.Forms;

namespace Ixsalio.DBFramework.ORMCodeHelper
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the code helper.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
