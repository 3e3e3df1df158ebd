using System;
using System.Windows.Forms;
using esmmobile.ui.form;

namespace esmmobile
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. MainForm's constructor chooses between the welcome screen and
        /// resuming the surveys in progress.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(MainForm.Instance);
        }
    }
}
