/*
 * Entry point: shows the login dialog modally, and starts the main window only if the dialog
 * closes with OK.
 */
using System;
using System.Windows.Forms;

namespace 客户端
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            if (new Login().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new TD_Client1());
            }
        }
    }
}
