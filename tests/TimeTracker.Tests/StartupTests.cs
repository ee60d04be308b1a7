/*
 * Checks what the add-in does at start-up. That covers the folder, categories and custom fields it
 * creates in the Outlook store, how it reads and validates the ini file, what it does when the
 * licence servers refuse connections, and how it builds its daily working-time string. The before
 * step of Ptt.Run rewrites or deletes the ini, or registers form handlers; it runs after Ptt has
 * reset the settings and before the host starts. LoggedErrors reads the add-in's log file, and
 * Capacity computes the expected working-day string for comparison.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace TimeTracker.Tests
{
    /// <summary>
    /// Shares the one ProjectServer of the "PTT" collection and runs serially with the other
    /// classes in it.
    /// </summary>
    [Collection("PTT")]
    public class StartupTests
    {
        private readonly ProjectServer server;

        public StartupTests(ProjectServer server)
        {
            this.server = server;
        }

        [Fact]
        public void StartupPreparesTheStoreAndReadsTheConfiguration()
        {
            // The before step sets this from the port that Ptt's constructor wrote to the ini, and
            // the body compares it.
            string port = null;
            Ptt.Run(server, p =>
            {
                Assert.Equal("PS Tasks", p.PSTasks.Name);
                // Categories are keyed by name with their colour and compared in the order the
                // session lists them.
                var colours = p.Session.Categories.Cast<Category>().ToDictionary(c => c.Name, c => c.Color);
                Assert.Equal(new[]
                {
                    "Task request for addition:olCategoryColorDarkYellow", "Task created and rejected:olCategoryColorOrange",
                    "Task created and isn't sent to PS:olCategoryColorYellow", "Task submitted and not approved:olCategoryColorDarkBlue",
                    "Task submitted and rejected:olCategoryColorPurple", "Task isn't updated to PS:olCategoryColorBlue",
                    "Task request for deletion:olCategoryColorDarkMaroon", "Task deleted and isn't sent to PS:olCategoryColorMaroon",
                    "Task doesn't have project:olCategoryColorGray", "Task should be started:olCategoryColorDarkTeal",
                    "Task should be finished:olCategoryColorRed", "Task started:olCategoryColorDarkSteel",
                    "Task unavailable on PS:olCategoryColorDarkOrange",
                }, colours.Select(c => c.Key + ":" + c.Value));
                Assert.NotNull(p.Calendar.UserDefinedProperties.Find("PSAssnUID"));
                // The field is on the PS Tasks folder, the default Tasks folder and the To-Do
                // folder.
                foreach (MAPIFolder folder in new[] { p.PSTasks, p.Tasks, p.Session.GetDefaultFolder(OlDefaultFolders.olFolderToDo) })
                    Assert.NotNull(folder.UserDefinedProperties.Find("PSTaskDays"));
                // A new item of the add-in's task form class already carries the field.
                TaskItem task = (TaskItem)p.PSTasks.Items.Add("IPM.Task.TTForm");
                Assert.NotNull(task.UserProperties["PSTaskDays"]);
                // as at the next start-up, with the folder and its fields already there
                Assert.Equal(true, typeof(ThisAddIn).GetMethod("CreatePSTasksFolder", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p.AddIn, null));

                Assert.Equal(server.Url, Ptt.Settings["TimeTracker_ProjectServerURL"]);
                Assert.Equal("localhost", Ptt.Settings["PTT_NLBServerName1"]);
                Assert.Equal("localhost", Ptt.Settings["PTT_NLBServerName2"]);
                // The settings hold the port as a number, so it is compared as text with the ini's
                // value.
                Assert.Equal(port, Ptt.Settings["PTT_NLBPortNumber"].ToString());
                Assert.Empty(p.Messages);
            }, before: p => port = File.ReadAllLines(Ptt.IniPath).Single(l => l.StartsWith("Port=")).Substring(5));
        }

        [Fact]
        public void StartupWithoutIniAsksForTheSettingsAndWritesTheIni()
        {
            // A free port, so nothing answers there.
            string licencePort = ProjectServer.FreePort().ToString();
            string shown = null;
            Ptt.Run(server, p =>
            {
                string ini = p.AddIn.CONFIG_FILE_PATH;
                Assert.Equal(new[]
                {
                    "IW:PTT Settings: " + ini + " does not exists. See PTT Deployment Guide to create it.",
                    "IW:PTT Settings: Project Server URL is not correct. Input new value.",
                    "IW:PTT Settings: NLB Server#1 name is not correct. Input new value.",
                    "IW:PTT Settings: Input correct port number.",
                }, p.Messages);
                Assert.Equal("127.0.0.1|", shown);
                // The ini is written with exactly these six lines, in section order.
                Assert.Equal(new[] { "[ProjectServer]", "URL=" + server.Url, "[NLB]", "Server1=localhost", "Server2=licence2", "Port=" + licencePort },
                    File.ReadAllLines(Ptt.IniPath));
                Assert.Equal(server.Url, Ptt.Settings["TimeTracker_ProjectServerURL"]);
                Assert.Equal("licence2", Ptt.Settings["PTT_NLBServerName2"]);
                Assert.Equal(int.Parse(licencePort), Ptt.Settings["PTT_NLBPortNumber"]);
            }, before: p =>
            {
                File.Delete(Ptt.IniPath);
                // Handlers are tried in the order they were registered, but each one takes only
                // forms of its own type.
                p.OnForm<SettingsForm>(form =>
                {
                    Ptt.Control<TextBox>(form, "tbServerURL").Text = server.Url;
                    Ptt.Click(form, "OK");
                });
                // The form's own message boxes are answered once this handler has returned
                p.OnForm<AdvancedSettingsForm>(form => form.BeginInvoke((Action)(() =>
                {
                    // The first OK is pressed with the values the dialog opened with, which
                    // produces its port message. The fields are then filled in and confirmed.
                    shown = Ptt.Control<TextBox>(form, "tbServerName1").Text + "|" + Ptt.Control<TextBox>(form, "tbPortNumber").Text;
                    Ptt.Click(form, "OK");
                    Ptt.Control<TextBox>(form, "tbServerName1").Text = "localhost";
                    Ptt.Control<TextBox>(form, "tbServerName2").Text = "licence2";
                    Ptt.Control<TextBox>(form, "tbPortNumber").Text = licencePort;
                    Ptt.Click(form, "OK");
                })));
            });
        }

        [Fact]
        public void WrongLicenceServerNamesAndPortOpenTheAdvancedSettings()
        {
            // Counts the advanced dialogs, one for each wrong value in the ini.
            int opened = 0;
            Ptt.Run(server, p =>
            {
                Assert.Equal(new[]
                {
                    "IW:PTT Settings: NLB Server#1 name is not correct. Input new value.",
                    "IW:PTT Settings: NLB Server#2 name is not correct. Input new value.",
                    "IW:PTT Settings: Port number is not correct. Input new value.",
                }, p.Messages);
                Assert.Equal(3, opened);
                // The port "80a" cannot be parsed, so -1 is stored.
                Assert.Equal(-1, Ptt.Settings["PTT_NLBPortNumber"]);
            }, before: p =>
            {
                Ptt.WriteIni(server.Url, "", "127.0.0.1", "80a");
                p.OnForm<AdvancedSettingsForm>(form =>
                {
                    opened++;
                    Ptt.Click(form, "Cancel");
                });
            });
        }

        [Fact]
        public void RefusingLicenceServersLeaveTheFormsUserUnsetAndAreLogged()
        {
            Ptt.Run(server, p =>
            {
                // Both licence servers are localhost on a free port, so two refused connections
                // are logged before the forms user read gives up.
                Assert.Equal(new[] { "SocketException: Connection refused", "SocketException: Connection refused", "ReadFormsUserData: Couldn't read data from PS" },
                    LoggedErrors().Take(3));
                // With no data read, the forms user stays as Ptt reset it.
                Assert.Equal("", Ptt.Settings["PTT_ExtUserName"]);
                Assert.Equal("", Ptt.Settings["PTT_ExtUserPassword"]);
                Assert.Equal("http://127.0.0.1/pwa/", Ptt.Settings["PTT_ExtProjectServerURL"]);
                Assert.Empty(p.Messages);
            });
        }

        [Fact]
        public void WorkingDaysComeFromTheServerOrElseFromTheWeekends()
        {
            Ptt.Run(server, p =>
            {
                // Capacity starts a year before today. The server's data gives days off 5 days
                // back and 9 and 30 days ahead.
                Assert.Equal(DateTime.Today.AddYears(-1), p.AddIn.beginCapacityDate);
                Assert.Equal(Capacity(-5, 9, 30), p.AddIn.ResCapacity);
            });
            // In the second run the ini URL is on a free port, so no server is reached, only
            // weekends are off and no message appears.
            Ptt.Run(server, p =>
            {
                Assert.Equal(Capacity(), p.AddIn.ResCapacity);
                Assert.Empty(p.Messages);
            }, before: p => Ptt.WriteIni("http://127.0.0.1:" + ProjectServer.FreePort() + "/pwa/", "localhost", "localhost", "1"));
            try
            {
                // A resource entry is inserted first in the resources array. The add-in then fails
                // to read availability, logs the error and falls back to weekends only.
                server.Edit(json => json.Replace("\"resources\": [", "\"resources\": [ { \"uid\": \"10000000-0000-0000-0000-000000000001\", \"name\": \"Dana Whitfield\" },"));
                Ptt.Run(server, p =>
                {
                    Assert.Contains(LoggedErrors(), e => e.StartsWith("Couldn't read resource availability for current user from PS. Error: "));
                    Assert.Equal(Capacity(), p.AddIn.ResCapacity);
                    Assert.Empty(p.Messages);
                });
            }
            finally
            {
                server.Restore();
            }
        }

        private static string[] LoggedErrors()
        {
            // Singleline lets the lazy (.*?) span lines, so the text of each Error element is
            // captured on its own. HtmlDecode turns XML entities back into characters.
            return Regex.Matches(File.ReadAllText(Ptt.LogPath), "<Error time=\"[^\"]*\">(.*?)</Error>", RegexOptions.Singleline).Cast<Match>()
                .Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray();
        }

        /// <summary>'1' for each working day from a year ago to a year ahead: not a weekend nor one of the days off</summary>
        private static string Capacity(params int[] daysOff)
        {
            DateTime begin = DateTime.Today.AddYears(-1);
            // The range counts days inclusive from a year back to a year ahead: 731 characters
            // when the two years span 730 days, and 732 when a 29 February falls inside. Weekends
            // give '0'. daysOff are offsets from today, so -5 marks the day five days ago.
            return string.Concat(Enumerable.Range(0, (begin.AddYears(2) - begin).Days + 1).Select(i => begin.AddDays(i)).Select(day =>
                day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday || daysOff.Contains((day - DateTime.Today).Days) ? '0' : '1'));
        }
    }
}
