/*
 * Starts the Windows Forms application on a single-threaded apartment thread, with FormMain as its
 * main window.
 */
using System;
using System.Windows.Forms;

namespace TcpTerminal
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
