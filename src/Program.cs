/*
 * Starts the application by running the main window's message loop.
 */
using System;
using System.Windows.Forms;

namespace IPSCServerControl
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainFrm());
        }
    }
}
