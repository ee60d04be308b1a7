/*
 * Wraps one test session. Run creates a Ptt on the UI thread, which points APPDATA at a temporary
 * folder, clears the saved list files, writes the ini and resets the user-scoped settings; Run
 * then runs the before step, starts the host, runs the body and closes everything. A 50 ms
 * WinForms timer watches the open forms. Message boxes are recorded in Messages and answered, and
 * other forms go to handlers registered with OnForm. A modal form left open for 30 seconds is
 * closed and makes the run fail. The other members give tests access to Outlook folders, items,
 * form controls and the add-in's settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Timer = System.Windows.Forms.Timer;
using OutlookHost;
using Xunit;
using Application = System.Windows.Forms.Application;

namespace TimeTracker.Tests
{
    /// <summary>
    /// One Outlook session with the add-in loaded by the stand-in host, against the Project Server
    /// stand-in: the ini file beside the add-in names the server, the settings start from their
    /// defaults, and every dialog the add-in shows is seen and answered here.
    /// </summary>
    public sealed class Ptt
    {
        /// <summary>
        /// The field is static, so one folder serves the whole test process. The .dat files are
        /// cleared for each session, but the log file stays.
        /// </summary>
        private static readonly string AppData = Path.Combine(Path.GetTempPath(), "ptt-appdata-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Keyed by part of a message and filled by Answer.
        /// </summary>
        private readonly Dictionary<string, string> answers = new Dictionary<string, string>();
        private readonly List<Func<Form, bool>> formHandlers = new List<Func<Form, bool>>();
        /// <summary>
        /// Records when each form was first seen. It is used both to skip forms already handled and
        /// to time modal ones.
        /// </summary>
        private readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        /// <summary>
        /// Captions of modal forms closed for staying open too long. Run fails if any are listed.
        /// </summary>
        private readonly List<string> unanswered = new List<string>();
        private readonly Timer watcher = new Timer();

        public Ptt(ProjectServer server)
        {
            Server = server;
            Messages = new List<string>();
            // Set before the host starts, so the add-in's log and list files go under this folder.
            Environment.SetEnvironmentVariable("APPDATA", AppData);
            Directory.CreateDirectory(Path.Combine(AppData, "PTT"));
            foreach (string file in Directory.GetFiles(Path.Combine(AppData, "PTT"), "*.dat"))
                File.Delete(file);
            // A free port serves as the licence port, so no licence server answers unless a test
            // writes another ini.
            WriteIni(server.Url, "localhost", "localhost", ProjectServer.FreePort().ToString());
            // Only user-scoped settings are reset. Each is parsed from its default value text by
            // its type's converter, using the invariant culture.
            foreach (SettingsProperty property in Settings.Properties)
            {
                if (property.Attributes[typeof(UserScopedSettingAttribute)] != null)
                    Settings[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
            }
            Settings.Save();
            watcher.Interval = 50;
            watcher.Tick += Watch;
            watcher.Start();
        }

        /// <summary>
        /// Runs body on the UI thread in a new session; before runs ahead of the add-in's start-up
        /// </summary>
        public static void Run(ProjectServer server, Action<Ptt> body, Action<Ptt> before = null)
        {
            UiThread.Run(() =>
            {
                Ptt ptt = new Ptt(server);
                try
                {
                    // before runs after the reset, so what it writes to the ini or the settings is
                    // what the add-in reads at start-up.
                    if (before != null)
                        before(ptt);
                    ptt.Host = Host.Start();
                    body(ptt);
                    // Checked after the body: no modal form may have been left open, and the host
                    // may have recorded no add-in errors.
                    Assert.Empty(ptt.unanswered);
                    Assert.Empty(ptt.Host.AddInErrors);
                }
                finally
                {
                    // Close runs even after a failed assertion, so the next session starts with no
                    // host or forms left over.
                    ptt.Close();
                }
            });
        }

        public ProjectServer Server { get; private set; }

        public Host Host { get; private set; }

        /// <summary>"caption: text" of every message box the add-in showed</summary>
        public List<string> Messages { get; private set; }

        public ThisAddIn AddIn
        {
            get { return (ThisAddIn)Host.AddIn; }
        }

        public NameSpace Session
        {
            get { return Host.Application.Session; }
        }

        public MAPIFolder Tasks
        {
            get { return Session.GetDefaultFolder(OlDefaultFolders.olFolderTasks); }
        }

        public MAPIFolder PSTasks
        {
            get { return Tasks.Folders["PS Tasks"]; }
        }

        public MAPIFolder Calendar
        {
            get { return Session.GetDefaultFolder(OlDefaultFolders.olFolderCalendar); }
        }

        public static string IniPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PTT.ini"); }
        }

        public static string LogPath
        {
            get { return Path.Combine(AppData, "PTT", "PTT_LogFile.xml"); }
        }

        /// <summary>The add-in's settings (Properties.Settings.Default)</summary>
        public static ApplicationSettingsBase Settings
        {
            get
            {
                Type type = typeof(ThisAddIn).Assembly.GetType("TimeTracker.Properties.Settings");
                // The add-in's settings class is found by name in its assembly, and its static
                // Default is read.
                return (ApplicationSettingsBase)type.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
            }
        }

        public static void WriteIni(string url, string server1, string server2, string port)
        {
            // Lines end in "\n", with the [ProjectServer] section before [NLB].
            File.WriteAllText(IniPath, "[ProjectServer]\nURL=" + url + "\n[NLB]\nServer1=" + server1 + "\nServer2=" + server2 + "\nPort=" + port + "\n");
        }

        /// <summary>A message box whose caption or text holds textPart gets this button pressed</summary>
        public void Answer(string textPart, string button)
        {
            // A later call with the same part replaces the button.
            answers[textPart] = button;
        }

        /// <summary>A form of type T is handed to handle when it opens</summary>
        public void OnForm<T>(Action<T> handle) where T : Form
        {
            // The wrapper returns false for other form types, so Watch tries the next handler. The
            // first handler that takes the form ends the search.
            formHandlers.Add(form =>
            {
                T typed = form as T;
                if (typed == null)
                    return false;
                handle(typed);
                return true;
            });
        }

        public void Press(string caption)
        {
            Host.PressButton(caption);
        }

        /// <summary>The PS task with this subject</summary>
        public TaskItem PSTask(string subject)
        {
            // Single throws unless exactly one task has the subject.
            return Items(PSTasks).OfType<TaskItem>().Single(t => t.Subject == subject);
        }

        public static List<object> Items(MAPIFolder folder)
        {
            return folder.Items.Cast<object>().ToList();
        }

        /// <summary>Tracked appointments of the assignment</summary>
        public List<AppointmentItem> Appointments(string assnUid)
        {
            // Restrict filters on the PSAssnUID user field, with the uid placed between single
            // quotes.
            return Calendar.Items.Restrict("[PSAssnUID] = '" + assnUid + "'").Cast<AppointmentItem>().ToList();
        }

        public static object Prop(object item, string name)
        {
            // Items other than TaskItem are cast to AppointmentItem. A missing field gives null.
            UserProperties properties = item is TaskItem ? ((TaskItem)item).UserProperties : ((AppointmentItem)item).UserProperties;
            UserProperty property = properties[name];
            return property == null ? null : property.Value;
        }

        /// <summary>Every control of the form and its children</summary>
        public static IEnumerable<Control> Controls(Control parent)
        {
            // Depth-first: each control comes before its own children.
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in Controls(control))
                    yield return child;
            }
        }

        public static T Control<T>(Form form, string name) where T : Control
        {
            // Single throws when no control, or more than one, of that type has the name.
            return Controls(form).OfType<T>().Single(c => c.Name == name);
        }

        public static void Click(Form form, string caption)
        {
            // '&' marks access keys in button texts, so it is removed before comparing. The first
            // match is clicked.
            Controls(form).OfType<Button>().First(b => b.Text.Replace("&", "") == caption).PerformClick();
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        private void Watch(object sender, EventArgs e)
        {
            // ToList takes a copy, because clicking buttons and closing forms changes OpenForms
            // during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (seen.ContainsKey(form))
                {
                    // A form is closed and recorded only if it is modal, visible and has stayed
                    // open more than 30 seconds since it was first seen.
                    if (form.Modal && !form.IsDisposed && form.Visible && DateTime.Now - seen[form] > TimeSpan.FromSeconds(30))
                    {
                        unanswered.Add(form.Text);
                        form.Close();
                    }
                    continue;
                }
                // Forms whose type has a private msgbox_text field are treated as message boxes.
                // Any other form goes to the handlers.
                FieldInfo textField = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (textField == null)
                {
                    // Handled after this tick, so that the message boxes the handler leads to are seen by the next ones
                    seen[form] = DateTime.Now;
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        foreach (Func<Form, bool> handler in formHandlers)
                        {
                            if (handler(form))
                                break;
                        }
                    });
                    continue;
                }
                seen[form] = DateTime.Now;
                string text = form.Text + ": " + textField.GetValue(form);
                Messages.Add(text);
                // The first answer whose key appears in the caption or text gives the button. When
                // several keys match, the dictionary's enumeration order decides.
                string button = answers.Where(a => text.Contains(a.Key)).Select(a => a.Value).FirstOrDefault();
                List<Button> buttons = Controls(form).OfType<Button>().ToList();
                // Without a matching button, OK is pressed, else No, else the first button found.
                // For example, a Yes/No box with no answer set gets No.
                Button press = buttons.FirstOrDefault(b => b.Text == button) ?? buttons.FirstOrDefault(b => b.Text == "OK")
                    ?? buttons.FirstOrDefault(b => b.Text == "No") ?? buttons.First();
                press.PerformClick();
            }
        }

        private void Close()
        {
            // The timer stops first, so no tick answers forms while the host shuts down.
            watcher.Stop();
            if (Host != null)
                Host.Shutdown();
            // Forms still open are closed, so none is carried into the next session.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
        }
    }
}
