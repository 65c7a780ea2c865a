using System;
using System.Windows.Forms;

namespace DraviLio
{
    /// <summary>
    /// Windows Forms needs the STA thread set by the attribute on Main.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
