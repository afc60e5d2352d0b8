/*
 * Runs a new MainFrame as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace PortableTiltMeter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainFrame());
        }
    }
}
