using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AdvModulProgrammer.Tests
{
    /// <summary>
    /// Drives the real window as a user would (shared/DESIGN.md): all forms live on one STA thread,
    /// menu items are clicked with PerformClick, and the modal dialogs a click opens are answered
    /// from a Windows Forms timer, in the order they appear.
    /// </summary>
    static class Gui
    {
        static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static Gui()
        {
            var thread = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (var action in Queue.GetConsumingEnumerable())
                    action();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Runs a test body on the UI thread.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Queue.Add(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                finally
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form is ADV_Main)
                            Port((ADV_Main)form).Close();
                        form.Dispose();
                    }
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("UI thread did not finish");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Creates and shows the main window as Program does.</summary>
        public static ADV_Main Start()
        {
            var main = new ADV_Main();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Clicks a menu item (by name, searched through all menus) and answers the
        /// dialogs the click opens, one answer per dialog in order. Message boxes are answered by
        /// <see cref="Ok"/>; their texts are collected in <paramref name="messages"/>.</summary>
        public static void Click(ADV_Main main, string item, params Action<Form>[] answers)
        {
            var menu = Find(main.MainMenuStrip.Items, item);
            Assert.True(menu != null, "no menu item " + item);
            Answer(() => menu.PerformClick(), answers);
        }

        static ToolStripMenuItem Find(ToolStripItemCollection items, string name)
        {
            foreach (var entry in items.OfType<ToolStripMenuItem>())
            {
                if (entry.Name == name)
                    return entry;
                var inner = Find(entry.DropDownItems, name);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        public static void Answer(Action action, params Action<Form>[] answers)
        {
            int next = 0;
            Form last = null, candidate = null;
            bool lastHidden = false;
            Exception error = null;
            var unexpected = new List<string>();
            var started = DateTime.Now;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is ADV_Main));
                if (last != null && !last.Visible)
                    lastHidden = true;
                if (top == null || (top == last && !lastHidden))
                {
                    candidate = null;
                    if (DateTime.Now - started > TimeSpan.FromSeconds(60))
                        error = error ?? new TimeoutException("dialog " + next + " never appeared");
                    return;
                }
                // Wait one more tick after the dialog appears so that its Shown handler has run.
                if (top != candidate)
                {
                    candidate = top;
                    return;
                }
                last = top;
                lastHidden = false;
                candidate = null;
                if (next >= answers.Length || error != null)
                {
                    unexpected.Add(Message(top));
                    top.Close();
                    return;
                }
                try { answers[next++](top); }
                catch (Exception x)
                {
                    error = x;
                    top.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            Assert.True(unexpected.Count == 0, "unexpected dialog: " + string.Join(" | ", unexpected));
            Assert.Equal(answers.Length, next);
        }

        /// <summary>The text a message box shows (its caption for other forms).</summary>
        public static string Message(Form form)
        {
            var field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field != null ? form.Text + ": " + field.GetValue(form) : form.Text;
        }

        /// <summary>An answer that notes the message box text and closes it.</summary>
        public static Action<Form> Ok(List<string> messages)
        {
            return form =>
            {
                messages.Add(Message(form));
                form.Close();
            };
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            var found = parent.Controls.Find(name, true);
            Assert.True(found.Length == 1, "no control " + name + " in " + parent.Text);
            return (T)found[0];
        }

        public static void Press(Control parent, string button)
        {
            Get<Button>(parent, button).PerformClick();
        }

        /// <summary>ADV_Main's serial port; the tests close it when a test ends.</summary>
        public static System.IO.Ports.SerialPort Port(ADV_Main main)
        {
            return (System.IO.Ports.SerialPort)typeof(ADV_Main)
                .GetField("ComPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        public static string Status(ADV_Main main)
        {
            return Get<StatusStrip>(main, "statusStrip1").Items["StatusLabel"].Text;
        }

        /// <summary>Datei > Default Daten, answering its message box.</summary>
        public static void Defaults(ADV_Main main)
        {
            Click(main, "defaultToolStripMenuItem", Ok(new List<string>()));
        }
    }
}
