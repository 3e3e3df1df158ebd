using System;
using System.Windows.Forms;
using esmmobile.ui.form;
using esmmobile.ui.menu;

namespace esmmobile
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. MainForm's constructor chooses between the welcome screen and
        /// resuming the surveys in progress. A registered phone keeps the form hidden until the Runner shows a screen:
        /// its window is made here, on the UI thread, so that the Runner's Invoke reaches this thread's message loop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            MainForm form = MainForm.Instance;
            if (form.Controls.Count > 0 && form.Controls[0] is WelcomeControl)
            {
                Application.Run(form);
            }
            else
            {
                IntPtr handle = form.Handle;
                Application.Run();
            }
        }
    }
}
