using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Service.Interface.ApplicationEvents;
using MIRAVEL.Tests.HardwareInterface;
using Spring.Context;
using Spring.Context.Support;

namespace MIRAVEL.Tests.App
{
    /// <summary>
    /// The program as Program.Main starts it (a fresh container and configuration context), its main window shown, with a message
    /// dialog that records what it shows and answers Cancel, and a timer that closes (and names) each dialog a job opens.
    /// </summary>
    public sealed class Shell : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Dialogs = new List<string>();
        private readonly Timer m_DialogCloser = new Timer { Interval = 300 };

        public Shell()
        {
            Application = Start();
            // The installation's folder for layouts (the console output keeps its layout there).
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.WorkingPath, "Temp"));
            IMessageDialog dialog = new Fake<IMessageDialog>
            {
                OnCall = (m, a) => { Messages.Add(a.OfType<string>().FirstOrDefault()); return a.OfType<EMessageDialogButtons>().Any() ? (object)EDialogResult.Cancel : null; }
            }.Object;
            ContainerProvider.RegisterInstance(dialog);
            ContainerProvider.RegisterInstance(dialog, "MessageDialog");
            ContextRegistry.RegisterContext(new Overriding(ContextRegistry.GetContext(), "MessageDialog", dialog));
            SpringServiceLocator.ApplicationContext = null;
            SpringServiceLocator.ObjectDefinitionNames = null;

            Window = new MainWindow();
            Application.SetMainWindow(Window);
            Window.Show();
            m_DialogCloser.Tick += (s, e) =>
            {
                foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Dialogs.Add(form.GetType().Name);
                    DialogOpen?.Invoke(form);
                    form.Close();
                }
            };
            m_DialogCloser.Start();
            Pump();
        }

        public KIASApplication Application { get; }

        /// <summary>Raised with each dialog the timer finds open, before it closes it.</summary>
        public event Action<Form> DialogOpen;

        /// <summary>The start on a fresh container and configuration context (they cache what they handed out).</summary>
        public static KIASApplication Start()
        {
            ContainerProvider.Container = new CompositeServiceLocator();
            ContextRegistry.Clear();
            ApplicationEventManager.Instance = null;
            MIRAVELApplication.Instance = null;
            return Startup.Initialize();
        }
        public MainWindow Window { get; }

        public void Click(string aPath)
        {
            Window.MenuItem(aPath).PerformClick();
            Pump();
        }

        /// <summary>Runs the message loop until the condition holds (or the time is up).</summary>
        public static bool Pump(Func<bool> aUntil = null, int aMilliseconds = 500)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                System.Windows.Forms.Application.DoEvents();
                if (aUntil?.Invoke() == true) return true;
                System.Threading.Thread.Sleep(20);
            } while (watch.ElapsedMilliseconds < (aUntil == null ? aMilliseconds : 10000));
            return aUntil == null;
        }

        /// <summary>Leaves the dialogs a job opens open (the timer no longer closes them), for a test that fills them in.</summary>
        public void KeepDialogsOpen() => m_DialogCloser.Stop();

        /// <summary>
        /// The touch panel from the menu: a window on its own thread, which the dialog closer leaves open. While it is open the
        /// test thread reads no events but beside it (Wait, PumpBeside).
        /// </summary>
        public BpControlForm OpenTouchPanel()
        {
            KeepDialogsOpen();
            Window.MenuItem("Crawler/Touch panel").PerformClick();
            Xunit.Assert.True(Wait(() => System.Windows.Forms.Application.OpenForms.OfType<BpControlForm>().Any(f => f.Visible && f.IsHandleCreated)));
            System.Threading.Thread.Sleep(1000);   // its views finish loading
            return System.Windows.Forms.Application.OpenForms.OfType<BpControlForm>().Single();
        }

        /// <summary>
        /// Waits for the condition without reading events, while the window of another thread (the touch panel) works: Mono's
        /// X11 driver handles an event of any window on the thread that reads it, and two readers race on a window's invalid area.
        /// </summary>
        public static bool Wait(Func<bool> aUntil)
        {
            var watch = Stopwatch.StartNew();
            while (!aUntil())
            {
                if (watch.ElapsedMilliseconds > 10000) return false;
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Pumps this thread's messages while the thread of the other window stays in a call of its own, reading no events.</summary>
        public static bool PumpBeside(Control aOther, Func<bool> aUntil)
        {
            var parked = new System.Threading.ManualResetEventSlim();
            var release = new System.Threading.ManualResetEventSlim();
            aOther.BeginInvoke(new MethodInvoker(() => { parked.Set(); release.Wait(15000); }));
            parked.Wait(10000);
            try
            {
                return Pump(aUntil);
            }
            finally
            {
                release.Set();
            }
        }

        public void Dispose()
        {
            m_DialogCloser.Stop();
            // A form on its own thread (the touch panel) is closed by the main window, as the program closes it: closed
            // from here as well, its close could end its window while the main window's close still invokes on it.
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f != Window && !f.InvokeRequired).ToList()) form.Close();
            var others = System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.InvokeRequired).ToList();
            Window.Close();
            Wait(() => others.All(f => f.IsDisposed));
            Pump();
        }

        private class Overriding : IConfigurableApplicationContext
        {
            private readonly IApplicationContext m_Inner;
            private readonly string m_Name;
            private readonly object m_Object;

            public Overriding(IApplicationContext aInner, string aName, object aObject) { m_Inner = aInner; m_Name = aName; m_Object = aObject; }

            public object GetObject(string name) => name == m_Name ? m_Object : m_Inner.GetObject(name);
            public object GetObject(string name, object[] arguments) => name == m_Name ? m_Object : m_Inner.GetObject(name, arguments);
            public bool IsSingleton(string name) => m_Inner.IsSingleton(name);
            public bool ContainsObject(string name) => name == m_Name || m_Inner.ContainsObject(name);
            public string[] GetAliases(string name) => m_Inner.GetAliases(name);
            public string[] GetObjectDefinitionNames() => m_Inner.GetObjectDefinitionNames();
        }
    }
}
