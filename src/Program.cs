using System;
using System.Windows.Forms;

namespace Sun_Angle
{
    /// <summary>
    /// Entry point that starts the Windows Forms message loop with the main form.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
