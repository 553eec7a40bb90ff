using System;
using System.Windows.Forms;

namespace MidaZo
{
    static class Program
    {
        /// <summary>
        /// The main entry point: the accounting product passes the company's XML string as the
        /// only argument.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMainDashBoard(args.Length > 0 ? args[0] : ""));
        }
    }
}
