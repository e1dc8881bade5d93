/*
 * Runs Form1 as the application's main window until that form closes.
 */
using System;
using System.Windows.Forms;

namespace SystemC
{
    static class Program
    {
        /* runs the main window */
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
