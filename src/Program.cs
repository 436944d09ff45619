using System;
using System.Windows.Forms;

namespace APDTestSoftware
{
    static class Program
    {
        /// <summary>
        /// The start: Main's Load runs the licence check before anything else is shown.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
