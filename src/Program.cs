using System;
using System.Windows.Forms;

namespace LN_Reporting_Tool
{
    static class Program
    {
        /// <summary>
        /// Starts the Pub Schedule form: the first argument is the workbook's path, the second the
        /// user's CPO name.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            FormHome.allreports = args[0];
            formlogin.username = args[1];
            Application.Run(new formreport());
        }
    }
}
