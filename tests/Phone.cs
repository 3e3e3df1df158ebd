using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using esmmobile.ui.form;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace esmmobile.Tests
{
    /// <summary>
    /// The phone: esmmobile started in an AppDomain of its own, as Program.Main starts it, with a settings file that
    /// points the program at the survey-server stand-in's port. The database, the log and the sms inbox lie in the
    /// test folder, beside the program.
    /// </summary>
    public sealed class Phone : IDisposable
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        private readonly AppDomain domain;
        public readonly Driver Driver;

        public Phone(int port)
        {
            string settings = Path.Combine(Folder, "esmmobile-test.config");
            File.WriteAllText(settings, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace(":8080/", ":" + port + "/"));
            domain = AppDomain.CreateDomain("phone", null, new AppDomainSetup { ApplicationBase = Folder, ConfigurationFile = settings });
            Driver = (Driver)domain.CreateInstanceAndUnwrap(typeof(Driver).Assembly.FullName, typeof(Driver).FullName);
            Driver.Start();
        }

        /// <summary>A phone never used: no database, no log and an empty inbox.</summary>
        public static void Clear()
        {
            File.Delete(Path.Combine(Folder, "SurveyDb.db"));
            File.Delete(Path.Combine(Folder, "esmmobile.log"));
            Directory.CreateDirectory(Path.Combine(Folder, "sms"));
            foreach (string file in Directory.GetFiles(Path.Combine(Folder, "sms")))
            {
                File.Delete(file);
            }
        }

        /// <summary>An SMS arrives: written beside the inbox, then moved in whole.</summary>
        public static string Sms(string body)
        {
            string name = Guid.NewGuid().ToString();
            File.WriteAllText(Path.Combine(Folder, name), body);
            string message = Path.Combine(Path.Combine(Folder, "sms"), name);
            File.Move(Path.Combine(Folder, name), message);
            return message;
        }

        public void Dispose()
        {
            AppDomain.Unload(domain);
        }
    }

    /// <summary>Acts on the program's main form, on its UI thread, as the participant does.</summary>
    public class Driver : MarshalByRefObject
    {
        private Form form;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Start()
        {
            Thread ui = new Thread(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null));
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // A registered phone's form stays hidden, and Mono lists no hidden form in Application.OpenForms: wait for the
            // singleton's window to be made (until then Mono runs an Invoke on the calling thread), and for a shown form
            // until it is loaded.
            System.Reflection.FieldInfo instance = typeof(MainForm).GetField("instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            Wait.Until(() => instance.GetValue(null) is Form made && made.IsHandleCreated && made.InvokeRequired
                && (!made.Visible || Application.OpenForms.Count > 0));
            form = MainForm.Instance;
        }

        private T Ui<T>(Func<T> action)
        {
            return (T)form.Invoke(action);
        }

        private static IEnumerable<Control> all(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in all(control))
                {
                    yield return child;
                }
            }
        }

        public bool Visible
        {
            get { return Ui(() => form.Visible); }
        }

        /// <summary>The class of the control on screen, "" when there is none.</summary>
        public string Screen
        {
            get { return Ui(() => form.Controls.Count == 0 ? "" : form.Controls[0].GetType().Name); }
        }

        public bool Multiline
        {
            get { return Ui(() => all(form).OfType<TextBox>().First().Multiline); }
        }

        public string[] Menu
        {
            get { return Ui(() => form.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray()); }
        }

        public string[] Texts
        {
            get { return Ui(() => all(form).Select(c => c.Text).ToArray()); }
        }

        public void ClickMenu(string text)
        {
            Ui(() => { form.Menu.MenuItems.Cast<MenuItem>().First(m => m.Text == text).PerformClick(); return 0; });
        }

        public void Click(string text)
        {
            Ui(() => { all(form).OfType<Button>().First(b => b.Text == text).PerformClick(); return 0; });
        }

        /// <summary>Types into the named control, or into the first text box when no name is given.</summary>
        public void Type(string text, string name = null)
        {
            Ui(() => all(form).First(c => name == null ? c is TextBox : c.Name == name).Text = text);
        }

        public void Check(string name)
        {
            Ui(() => ((CheckBox)all(form).First(c => c.Name == name)).Checked = true);
        }
    }

    public static class Wait
    {
        public static void Until(Func<bool> condition, int seconds = 15)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The phone did not get there in " + seconds + " s.");
                }
                Thread.Sleep(100);
            }
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
