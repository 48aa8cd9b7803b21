/*
 * Entry point that runs MDIForm as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace brivaVik
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // This must run before any window is created; false makes controls draw text with GDI.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MDIForm());
        }
    }
}
