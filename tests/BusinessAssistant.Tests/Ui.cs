using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BusinessAssistant.Tests
{
    /// <summary>
    /// Test helpers: private members of the forms, and the message boxes they show (modal under
    /// Mono), which are read and answered.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, Any).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs act; every message box or other modal window it shows is recorded (a message
        /// box's text, another window's title) into texts and answered, from a watcher thread that
        /// asks the window's own thread to close it, or to run answerWith on it.
        /// </summary>
        public static List<string> Messages(Action act, DialogResult answer = DialogResult.OK, List<string> texts = null, Action<Form> answerWith = null)
        {
            texts = texts ?? new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            bool running = true;
            Thread watcher = new Thread(() =>
            {
                while (Volatile.Read(ref running))
                {
                    Form[] forms = new Form[0];
                    try { forms = Application.OpenForms.Cast<Form>().ToArray(); } catch (InvalidOperationException) { }
                    foreach (Form f in forms)
                    {
                        if (!f.Modal || !f.IsHandleCreated || !f.Visible) continue;
                        lock (texts) if (seen.Add(f)) texts.Add(f.GetType().Name == "MessageBoxForm" ? Get<string>(f, "msgbox_text") : f.Text);
                        f.BeginInvoke(new Action(() =>
                        {
                            if (f.IsDisposed || !f.Visible) return;
                            if (answerWith != null) answerWith(f);
                            else f.DialogResult = answer;
                        }));
                    }
                    Thread.Sleep(100);
                }
            }) { IsBackground = true };
            watcher.Start();
            try { act(); }
            finally { Volatile.Write(ref running, false); watcher.Join(); }
            return texts;
        }

        /// <summary>
        /// After the main window closes the application (Application.Exit), the quit it leaves
        /// for this thread ends the next modal loop: here a throwaway one, not a later test's.
        /// </summary>
        public static void EndQuit()
        {
            Messages(() => new Form().ShowDialog());
        }

        /// <summary>The controls inside c, at any depth.</summary>
        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control inner in All(child)) yield return inner;
            }
        }

        /// <summary>Pumps the message loop until done() or the time is up.</summary>
        public static bool WaitFor(Func<bool> done, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
    }
}
