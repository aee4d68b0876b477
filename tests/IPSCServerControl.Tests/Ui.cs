/*
 * Sets up a Windows Forms UI test fixture. Each test gets its own temp directory named by
 * XDG_CONFIG_HOME, a started Ipsc2Server on UdpService.ServerPort and a shown MainFrm. A 50 ms UI
 * timer finds newly opened modal forms: it records and closes message boxes, and hands every other
 * dialog to the next action queued by Expect. Tests drive controls through reflection helpers, and
 * must pump the message loop with Pump, Wait or Click, because the timer and BeginInvoke only run
 * while messages are processed. Test parallelization is off for the assembly, since the
 * environment variable and Application.OpenForms are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ipsc2StandIn;
using IPSCServerControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IPSCServerControl.Tests
{
    /// <summary>
    /// A MainFrm as Program creates it, with the IPSC2 server stand-in on 127.0.0.1 as its peer.
    /// Message boxes are closed and their texts kept in Messages; a dialog is handed to the action that Expect gave for it.
    /// </summary>
    public class FormTest : IDisposable
    {
        protected readonly MainFrm form;
        protected readonly Ipsc2Server server;
        protected readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Actions are used in FIFO order; a dialog that opens while the queue is empty is closed
        /// untouched.
        /// </summary>
        readonly Queue<Action<Form>> dialogs = new Queue<Action<Form>>();
        readonly System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer();
        protected readonly string home;

        public FormTest()
        {
            // A fresh Guid per fixture gives each test an empty directory of its own.
            home = Path.Combine(Path.GetTempPath(), "ipsc-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            // The server is started before the form exists, so it is already listening when Login
            // sends.
            server = new Ipsc2Server("ipsc2-data.txt", UdpService.ServerPort);
            server.Start();

            watcher.Interval = 50;
            watcher.Tick += delegate { Watch(); };
            watcher.Start();
            form = new MainFrm();
            form.Show();
            // Waits up to 5 s for the form to show; Pump does not throw on timeout.
            Pump(() => form.Visible);
        }

        public void Dispose()
        {
            // The form is closed first, while the server is still running; the timer and server
            // stop after it.
            form.Close();
            form.Dispose();
            watcher.Stop();
            server.Stop();
        }

        void Watch()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Tag marks forms already handled, because the timer ticks again while a modal
                // form stays open; forms that carry their own Tag are skipped as well.
                if (!f.Visible || !f.Modal || f.Tag != null) continue;
                f.Tag = "seen";
                // A form counts as a message box only if it has a private instance field
                // msgbox_text.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(f));
                    f.Close();
                }
                else
                {
                    // outside the timer's tick, so that the timer goes on for the message boxes the dialog shows
                    Action<Form> act = dialogs.Count > 0 ? dialogs.Dequeue() : null;
                    Form dialog = f;
                    f.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            if (act != null) act(dialog);
                        }
                        catch (Exception exc)
                        {
                            // A failing action is recorded in Messages, so the test sees it as
                            // text.
                            Messages.Add(exc.ToString());
                        }
                        // Closing the dialog ends its modal loop, so the code that opened it can
                        // go on.
                        if (dialog.Visible) dialog.Close();
                    }));
                }
            }
        }

        /// <summary>The next dialog that opens is handed to act.</summary>
        protected void Expect(Action<Form> act)
        {
            dialogs.Enqueue(act);
        }

        public static void Pump(Func<bool> until, int ms = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Stops when until returns true or ms elapses; callers must check the state themselves
            // afterwards.
            while (!until() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Application.DoEvents();
        }

        public static void Wait(int ms)
        {
            Pump(() => false, ms);
        }

        public static T Get<T>(object o, string field)
        {
            // A missing field makes GetField return null, and the call then fails with
            // NullReferenceException.
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            // GetMethod throws AmbiguousMatchException if the name is overloaded.
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        protected T F<T>(string field)
        {
            return Get<T>(form, field);
        }

        protected void Click(string button)
        {
            F<Button>(button).PerformClick();
            Application.DoEvents();
        }

        protected void Login(string password = "dmrplus")
        {
            F<ComboBox>("comboBoxMASTERIP").Text = "127.0.0.1";
            F<TextBox>("textBoxMASTERNAME").Text = "Test";
            F<NumericUpDown>("numericCLIENTID").Value = 2620099;
            F<TextBox>("textBoxMASTERPASSWORT").Text = password;
            Click("buttonLOGIN");
            // Done once the login flag is set and the reflector list contains 4012, or after 5 s.
            Pump(() => F<bool>("bLogin") && F<Dictionary<int, string>>("reflectors").ContainsKey(4012));
        }

        protected void Tab(string page)
        {
            TabControl tabs = F<TabControl>("tabControlMaster");
            tabs.SelectedTab = tabs.TabPages[page];
            Application.DoEvents();
        }

        protected BindingSource List(string bindingSource)
        {
            return F<BindingSource>(bindingSource);
        }

        protected static void Set(Form dialog, string control, object value)
        {
            Control c = Get<Control>(dialog, control);
            // NumericUpDown values go through Convert.ToDecimal, so int 62030 becomes 62030m.
            // ComboBoxes get SelectedValue, and any other control gets Text, which needs a string.
            if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(value);
            else if (c is ComboBox) ((ComboBox)c).SelectedValue = value;
            else c.Text = (string)value;
        }

        protected static void Press(Form dialog, string button)
        {
            // Calls the handler named button plus "_Click" directly with a null sender, so the
            // button itself is never clicked.
            Call(dialog, button + "_Click", null, EventArgs.Empty);
        }

        /// <summary>"new" on the Master ("M") or Peer ("S") tab, filled in and saved in RepeaterItemDialog.</summary>
        protected void NewRepeater(string table, string call, int id)
        {
            // Queued before the click, because the dialog opens inside the click and the timer
            // picks it up there.
            Expect(d =>
            {
                Set(d, "textBoxRepeaterCall", call);
                Set(d, "numericRepeaterID", id);
                Set(d, "numericRepeaterPort", 62030);
                Set(d, "textBoxRepeaterIPADDR", "127.0.0.31");
                Set(d, "textBoxRepeaterPWD", "ABCDEF");
                Press(d, "buttonSave");
            });
            Click("buttonNew");
        }
    }
}
