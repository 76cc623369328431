using System;
using System.Windows.Forms;

namespace LateBindingApp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any window is created, so this comes first.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the form closes, and runs its message loop on this STA thread.
            Application.Run(new frmLatebindingDemo());
        }
    }
}
