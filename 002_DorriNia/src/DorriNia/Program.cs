using System;
using System.Windows.Forms;

namespace DorriNia
{
    static class Program
    {
        /// <summary>
        /// The main entry point: the optional first argument is the product code.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(args));
        }
    }
}
