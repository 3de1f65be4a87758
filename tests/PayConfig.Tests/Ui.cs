using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using gardelio;
using PayConfig.CommonForm;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PayConfig.Tests
{
    /// <summary>
    /// Runs form code on an STA thread, answers the modal dialogs it opens, and gives each test a
    /// fresh working directory (the program keeps its settings in the current directory).
    /// </summary>
    public static class Ui
    {
        /// <summary>Messages of the MessageboxConfirm / MessageboxChoose dialogs seen, in order.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Answers for the next MessageboxChoose dialogs; OK when empty.</summary>
        public static readonly Queue<DialogResult> Choices = new Queue<DialogResult>();
        /// <summary>Other dialog types to close with Cancel when they show up (e.g. the login window).</summary>
        public static readonly List<Type> CancelForms = new List<Type>();

        static Ui()
        {
            PayServer.Server.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "merchants.json"));
            Program.UseServer("127.0.0.1");
        }

        /// <summary>A new empty working directory, optionally holding the codes of a stand-in merchant.</summary>
        public static string NewWorkDir(string cusid = null, string appid = null, string key = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), "paytest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            Messages.Clear();
            Choices.Clear();
            CancelForms.Clear();
            if (cusid != null)
            {
                PayConfig.Common.commonXML.writeConfig(dir, "transConfig.xml", new Dictionary<string, string>
                {
                    { "cusid", cusid }, { "appid", appid }, { "parm1", DESEncrypt.Encrypt(key) }, { "parm2", "" }
                });
            }
            return dir;
        }

        public static void Run(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += delegate { Answer(); };
                timer.Start();
                try { action(); }
                catch (Exception e) { error = e; }
                timer.Stop();
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => !x.InvokeRequired).ToList())
                {
                    f.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception("UI action failed", error is TargetInvocationException ? error.InnerException : error);
            }
        }

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts to the process's first UI thread, gone by a later Ui.Run;
        /// this context, set before each handler call, brings BackgroundWorker completions back to the
        /// current UI thread, as in the program.
        /// </summary>
        private sealed class ThisUiThread : SynchronizationContext
        {
            private readonly Control control = new Control();
            public ThisUiThread() { IntPtr handle = control.Handle; }
            public override void Post(SendOrPostCallback d, object state) { control.BeginInvoke(d, state); }
        }

        private static void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && !x.InvokeRequired).ToList())
            {
                if (f is MessageboxConfirm || f is MessageboxChoose)
                {
                    Messages.Add(f.Controls.Find("LMessage", true)[0].Text);
                    f.DialogResult = f is MessageboxChoose && Choices.Count > 0 ? Choices.Dequeue() : DialogResult.OK;
                }
                else if (CancelForms.Contains(f.GetType()))
                {
                    f.DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>A private field of a form, such as a control.</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Calls a private event handler of a form the way its control would.</summary>
        public static void Click(object form, string handler)
        {
            if (!(SynchronizationContext.Current is ThisUiThread))
            {
                SynchronizationContext.SetSynchronizationContext(new ThisUiThread());
            }
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            m.Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static Dictionary<string, string> Read(string file)
        {
            return PayConfig.Common.commonXML.readConfig(Environment.CurrentDirectory, file);
        }

        /// <summary>The fields of a log file's last line, the one the receipts print.</summary>
        public static string[] LastLine(string file)
        {
            return File.ReadAllLines(Path.Combine(Environment.CurrentDirectory, file)).Last().Split(new[] { "!^!" }, StringSplitOptions.None);
        }

        /// <summary>The PDFs that CUPS's PDF printer has written so far (into ~/PDF).</summary>
        public static string[] Pdfs()
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            return Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0];
        }

        /// <summary>Waits until the condition holds, at most the given seconds.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Thread.Sleep(100);
            }
            return true;
        }
    }
}
