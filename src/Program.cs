/*
 * Runs the Windows Forms message loop with a new FormMain as main window.
 */
using System;
using System.Windows.Forms;

namespace udpconfig
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
