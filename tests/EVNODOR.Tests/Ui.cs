using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVNODOR.Config;
using EVNODOR.Forms;
using EVNODOR.Util;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVNODOR.Tests
{
    /// <summary>
    /// Drives EVNODOR's forms as the program joins them: one UI thread per test, the toolbar shown,
    /// clicks going through each control's own OnClick, and modal dialogs answered from a timer.
    /// </summary>
    internal static class Ui
    {
        /// <summary>Runs body on a new STA thread, as WinForms and the clipboard need, and rethrows its failure.</summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { failure = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }

        /// <summary>Starts from a new settings file with its defaults, OpenFile off (no desktop shell here).</summary>
        public static void FreshSettings()
        {
            File.Delete(CEvnodorDefine.CONFIG_PATH);
            CConfigInfo.createConfigFile();
            CConfigInfo.Instance.OpenFileFlag = false;
        }

        /// <summary>Shows the toolbar with the current settings, runs body with it and a dialog watcher, then disposes both.</summary>
        public static void WithForm(Action<CEvnodorForm, Dialogs> body)
        {
            Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                using (CEvnodorForm form = new CEvnodorForm())
                {
                    form.Show();
                    Application.DoEvents();
                    body(form, dialogs);
                    if (dialogs.Failure != null)
                    {
                        throw dialogs.Failure;
                    }
                }
                // Sends the windows' destruction on to the X server.
                Application.DoEvents();
            });
        }

        /// <summary>Starts openbox, the window manager, on the test display and gives it a second to take over.</summary>
        public static Process StartOpenbox()
        {
            Process openbox = Process.Start(new ProcessStartInfo("openbox") { UseShellExecute = false });
            Thread.Sleep(1000);
            return openbox;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Clicks a control as the mouse does, through its OnClick.</summary>
        public static void Click(object control)
        {
            MethodInfo onClick = control is ToolStripItem
                ? typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                : typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            onClick.Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static void Click(Form form, string name)
        {
            Click(Field<object>(form, name));
        }

        public static string TempFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "evnodor-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }
    }

    /// <summary>
    /// Watches the UI thread's open forms while a test runs: message boxes are read ("caption: text") and
    /// closed; a form of a type given to On is handed to its handler once. Each has its own timer, as a
    /// timer does not tick again while its handler runs, and a handler may bring up a message box.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        /// <summary>What a handler threw; its form is closed then, so that the test goes on to fail.</summary>
        public Exception Failure;
        private readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer boxTimer = new System.Windows.Forms.Timer { Interval = 100 };
        private readonly System.Windows.Forms.Timer formTimer = new System.Windows.Forms.Timer { Interval = 100 };

        public Dialogs()
        {
            boxTimer.Tick += (s, e) => watch(true);
            formTimer.Tick += (s, e) => watch(false);
            boxTimer.Start();
            formTimer.Start();
        }

        public void On<T>(Action<T> handle) where T : Form
        {
            handlers[typeof(T)] = f => handle((T)f);
        }

        private void watch(bool messageBoxes)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || seen.Contains(form) || messageBoxes != (form.GetType().Name == "MessageBoxForm"))
                {
                    continue;
                }
                if (messageBoxes)
                {
                    seen.Add(form);
                    Messages.Add(form.Text + ": " + Ui.Field<string>(form, "msgbox_text"));
                    form.Close();
                }
                else if (handlers.TryGetValue(form.GetType(), out Action<Form> handle))
                {
                    seen.Add(form);
                    try
                    {
                        handle(form);
                    }
                    catch (Exception ex)
                    {
                        Failure = ex;
                        form.Close();
                    }
                }
            }
        }

        public void Dispose()
        {
            boxTimer.Dispose();
            formTimer.Dispose();
        }
    }
}
