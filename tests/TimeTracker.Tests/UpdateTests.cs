/*
 * Checks how the Update PS Tasks command pulls assignments from the ProjectServer fixture into
 * Outlook. Each test uses Ptt.Run to press toolbar buttons and answer forms and prompts, then
 * reads the resulting PS tasks, user properties and calendar appointments. Expected hours are
 * recomputed here from the data file's calendar: the weekends, the days off at offsets -5, 9 and
 * 30 from today, and a fixed 6 hours on day -2 for Wireframes. Tests that change the server's JSON
 * call server.Restore in a finally block, so later tests in the collection start from the same
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace TimeTracker.Tests
{
    /// <summary>
    /// Tests in the PTT collection run one at a time and share the ProjectServer passed to the
    /// constructor, so every server edit has to be undone before the test ends.
    /// </summary>
    [Collection("PTT")]
    public class UpdateTests
    {
        /// <summary>
        /// Assignment UID used to find the Wireframes appointments; LandingPage is matched in the
        /// server JSON to remove that assignment.
        /// </summary>
        private const string Wireframes = "40000000-0000-0000-0000-000000000001";
        private const string LandingPage = "40000000-0000-0000-0000-000000000003";
        private readonly ProjectServer server;

        public UpdateTests(ProjectServer server)
        {
            this.server = server;
        }

        /// <summary>A working day of the data file: no weekend and none of its days off</summary>
        private static bool Working(int offset)
        {
            // Offsets count from today, so Working(0) is today and Working(-5) is five days ago.
            // For example, if today is a Wednesday, offset 3 is Saturday and is not a working day,
            // and offset 9 is not either because it is a day off.
            DayOfWeek day = DateTime.Today.AddDays(offset).DayOfWeek;
            return day != DayOfWeek.Saturday && day != DayOfWeek.Sunday && offset != -5 && offset != 9 && offset != 30;
        }

        /// <summary>Hours of perDay on each working day from day from to day to</summary>
        private static double Work(int from, int to, double perDay)
        {
            // Both ends are included: Work(20, 45, 8) counts the working days among the 26 offsets
            // 20..45 and multiplies that count by 8.
            return Enumerable.Range(from, to - from + 1).Count(Working) * perDay;
        }

        /// <summary>Work of Wireframes with perDay a day: day -2 has 6 hours whatever the day is</summary>
        private static double WireframesWork(int from, int to, double perDay)
        {
            // Takes out whatever Work gave day -2 and puts in 6. With perDay 4 and day -2 on a
            // Tuesday, that is 4 out and 6 in, so 2 more than Work; with day -2 on a Sunday, 0 out
            // and 6 in.
            return Work(from, to, perDay) - Work(-2, -2, perDay) + 6;
        }

        private static double Hours(TaskItem task, string name)
        {
            return Convert.ToDouble(Ptt.Prop(task, name));
        }

        [Fact]
        public void UpdateCreatesPSTasksWithAppointmentsForTheActualWork()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                Assert.Equal("IPM.Task.TTForm", task.MessageClass);
                Assert.Equal("Website Relaunch", task.Categories);
                Assert.Equal("Website Relaunch->Design", Ptt.Prop(task, "PSTaskPath"));
                // The total spans offsets -12..10 and the actual only -12..-1, so the remaining
                // work is the working days from today to offset 10.
                Assert.Equal(WireframesWork(-12, 10, 4), Hours(task, "TTTotalWork"));
                Assert.Equal(WireframesWork(-12, -1, 4), Hours(task, "TTActualWork"));
                Assert.Contains("approved style guide", (string)Ptt.Prop(task, "PSNotes"));
                Assert.Equal(DateTime.Today.AddDays(-40).AddHours(8), Ptt.Prop(task, "PSProjectStartDate"));
                Assert.Equal(DateTime.Today.AddDays(120).AddHours(17), Ptt.Prop(task, "PSProjectFinishDate"));
                Assert.Equal(p.AddIn.ResCapacity, Ptt.Prop(task, "PSResCapacity"));
                var apps = p.Appointments(Wireframes);
                // Enumerable.Range(-12, 12) gives offsets -12..-1. Day -2 is kept even on a
                // weekend because it always carries 6 hours, so one appointment is expected per
                // actual-work day.
                int[] days = Enumerable.Range(-12, 12).Where(d => d == -2 || Working(d)).ToArray();
                // Comparing sorted dates checks that there is exactly one appointment on each of
                // these days and none elsewhere.
                Assert.Equal(days.Select(d => DateTime.Today.AddDays(d)), apps.Select(a => a.Start.Date).OrderBy(d => d));
                // Durations are in minutes, so dividing their sum by 60 must give the actual work
                // in hours.
                Assert.Equal(WireframesWork(-12, -1, 4), apps.Sum(a => a.Duration) / 60.0);
                Assert.All(apps, a => Assert.Equal(OlBusyStatus.olFree, a.BusyStatus));
                Assert.All(apps, a => Assert.False(a.ReminderSet));
                Assert.Equal("Data Center Move", p.PSTask("Inventory").Categories);
                Assert.Equal(6, Ptt.Items(p.PSTasks).Count);
                Assert.Equal("Update PS Tasks", p.Host.Explorer.CommandBars["TimeTracker"].Controls[1].Caption);
                Assert.Contains(p.Messages, m => m.Contains("demo version"));
            });
        }

        /// <summary>The manager changes the work of Wireframes to 5 h and of Landing page to 6 h a day</summary>
        private void ChangeWorkOnServer()
        {
            // Both replacements need the JSON's exact spacing; if a pattern does not match,
            // Replace changes nothing and the tests that expect a difference fail. Wireframes
            // keeps 4 actual hours a day while its planned work rises to 5, so only the plan
            // differs from the local task.
            server.Edit(json => json.Replace("\"workPerDay\": 4, \"actualPerDay\": 4", "\"workPerDay\": 5, \"actualPerDay\": 4")
                .Replace("\"start\": 20, \"finish\": 45, \"workPerDay\": 8", "\"start\": 20, \"finish\": 45, \"workPerDay\": 6"));
        }

        [Fact]
        public void TaskDifferingFromPSIsKeptOrTakenFromPSAsAnswered()
        {
            Ptt.Run(server, p =>
            {
                var asked = new List<string>();
                // The handler runs for every TaskCompareForm shown. Wireframes is answered Take
                // from PS and any other task Keep local, and each task name is recorded in the
                // order asked.
                p.OnForm<TaskCompareForm>(form =>
                {
                    string text = Ptt.Control<TextBox>(form, "tbTaskName").Text;
                    asked.Add(text);
                    Ptt.Click(form, text.Contains("Wireframes") ? "Take from PS" : "Keep local");
                });
                p.Press("Update PS Tasks");
                // Right after the first load the local tasks equal the server's, so no compare
                // form appears.
                Assert.Empty(asked);
                try
                {
                    // The edit sits inside try so that Restore runs even if the second update
                    // throws.
                    ChangeWorkOnServer();
                    p.Press("Update PS Tasks");
                }
                finally
                {
                    server.Restore();
                }
                // Only the two changed assignments are asked about, Wireframes first.
                Assert.Equal(new[] { "Task 'Wireframes' differs from its Project Server assignment.", "Task 'Landing page' differs from its Project Server assignment." }, asked);
                TaskItem wireframes = p.PSTask("Wireframes");
                Assert.Equal(WireframesWork(-12, 10, 5), Hours(wireframes, "TTTotalWork"));
                // Taking from PS replaces the total with the 5-hour plan but keeps the 4-hour
                // actual, so the remaining work is the new total minus the old actual.
                Assert.Equal(WireframesWork(-12, 10, 5) - WireframesWork(-12, -1, 4), Hours(wireframes, "TTRemainingWork"));
                Assert.Equal("Website Relaunch", wireframes.Categories);
                var apps = p.Appointments(Wireframes);
                Assert.Equal(WireframesWork(-12, -1, 4), apps.Sum(a => a.Duration) / 60.0);
                // the appointments it had are unlinked, not deleted
                Assert.Equal(apps.Count, Ptt.Items(p.Calendar).Cast<AppointmentItem>().Count(a => (string)Ptt.Prop(a, "PSAssnUID") == ""));
                TaskItem landing = p.PSTask("Landing page");
                // Kept local: TTTotalWork stays at 8 hours a day while PSTotalWork holds the
                // server's 6, and the category marks the task as not yet sent to the server.
                Assert.Equal(Work(20, 45, 8), Hours(landing, "TTTotalWork"));
                Assert.Equal(Work(20, 45, 6), Hours(landing, "PSTotalWork"));
                Assert.Equal("Website Relaunch;Task isn't updated to PS", landing.Categories);
            });
        }

        [Fact]
        public void CancelChangesNothingAndTakeForAllAsksNoMore()
        {
            Ptt.Run(server, p =>
            {
                // The same handler gives different answers over time, because it reads this
                // variable each time a form is shown.
                string answer = "Cancel";
                int asked = 0;
                p.OnForm<TaskCompareForm>(form =>
                {
                    asked++;
                    Ptt.Click(form, answer);
                });
                p.Press("Update PS Tasks");
                try
                {
                    ChangeWorkOnServer();
                    p.Press("Update PS Tasks");
                    // Cancel is given per task, so both differing tasks are asked about.
                    Assert.Equal(2, asked);
                    Assert.Equal(WireframesWork(-12, 10, 4), Hours(p.PSTask("Wireframes"), "TTTotalWork"));
                    // After Cancel the local total stays at 4 hours a day, while PSTotalWork
                    // already holds the server's 5-hour figure.
                    Assert.Equal(WireframesWork(-12, 10, 5), Hours(p.PSTask("Wireframes"), "PSTotalWork"));
                    Assert.Equal("Website Relaunch", p.PSTask("Landing page").Categories);
                    Assert.Equal(Work(20, 45, 8), Hours(p.PSTask("Landing page"), "TTTotalWork"));

                    // The server still differs here, so the next update asks again.
                    answer = "Take from PS for all";
                    asked = 0;
                    p.Press("Update PS Tasks");
                }
                finally
                {
                    server.Restore();
                }
                // The first "for all" answer applies to both tasks, so only one form is shown.
                Assert.Equal(1, asked);
                Assert.Equal(WireframesWork(-12, 10, 5), Hours(p.PSTask("Wireframes"), "TTTotalWork"));
                Assert.Equal(Work(20, 45, 6), Hours(p.PSTask("Landing page"), "TTTotalWork"));
                Assert.Equal("Website Relaunch", p.PSTask("Landing page").Categories);
            });
        }

        [Fact]
        public void TaskTheServerNoLongerHasIsMarkedUnavailable()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                try
                {
                    // Removes the Landing page object together with its trailing comma so the JSON
                    // list stays valid; [^}]* requires the object to contain no nested braces.
                    server.Edit(json => Regex.Replace(json, "\\{ \"uid\": \"" + LandingPage + "\"[^}]*\\},", ""));
                    p.Press("Update PS Tasks");
                }
                finally
                {
                    server.Restore();
                }
                TaskItem task = p.PSTask("Landing page");
                // Only the task that is gone from the server is marked and stops being tracked in
                // PS; Wireframes keeps its plain category and PSTrackInPS stays true.
                Assert.Equal("Website Relaunch; Task unavailable on PS", task.Categories);
                Assert.Equal(false, Ptt.Prop(task, "PSTrackInPS"));
                Assert.Equal("Website Relaunch", p.PSTask("Wireframes").Categories);
                Assert.Equal(true, Ptt.Prop(p.PSTask("Wireframes"), "PSTrackInPS"));
            });
        }

        [Fact]
        public void UpdateSaysWhenOfflineOrNoTasksInTheDates()
        {
            Ptt.Run(server, p =>
            {
                // Offline mode must stop the update before it contacts the server, so the only
                // message is the error.
                p.Host.WorkOffline(true);
                p.Press("Update PS Tasks");
                Assert.Equal(new[] { "Error in updateButton_Click: Outlook is in offine connection mode! Couldn't update changes to Project Server." }, p.Messages);

                p.Host.WorkOffline(false);
                p.Messages.Clear();
                p.Press("Update PS Tasks");
                // With update mode 1 the date window comes from the fixed settings set in before,
                // and no assignment falls inside it, so nothing is created.
                Assert.Contains("Contoso:PTT: Number of tasks equals 0. Check update dates", p.Messages);
                Assert.Empty(Ptt.Items(p.PSTasks));
            }, before: p =>
            {
                // fixed dates, both 1 January 2000
                Ptt.Settings["PTT_UpdateMode"] = 1;
            });
        }

        [Fact]
        public void UpdateSaysWhenItCannotSignOn()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                Assert.Equal(new[] { "IW:PTT: Unabled connect to PS! Current action is unavailable." }, p.Messages);
                Assert.Empty(Ptt.Items(p.PSTasks));
            }, before: p =>
            {
                Ptt.WriteIni("http://127.0.0.1:" + ProjectServer.FreePort() + "/pwa/", "localhost", "localhost", ProjectServer.FreePort().ToString());
            });
        }

        /// <summary>Enters the URL in the settings form and presses OK</summary>
        private static void SetServerUrl(Ptt p, string url)
        {
            p.Press("Settings");
            // Ptt.OpenForm picks up the settings form that the Settings button just opened.
            SettingsForm form = Ptt.OpenForm<SettingsForm>();
            Ptt.Control<TextBox>(form, "tbServerURL").Text = url;
            Ptt.Click(form, "OK");
        }

        [Fact]
        public void NewServerUrlLoadsAllTasksOnYes()
        {
            Ptt.Run(server, p =>
            {
                // Same server under a different path, so the add-in sees it as a new Project
                // Server URL.
                string url = server.Url.Replace("/pwa/", "/pwa2/");
                // Registers the reply to the prompt before the prompt appears; the prompt text is
                // also logged to p.Messages.
                p.Answer("Load all tasks from new PS?", "Yes");
                SetServerUrl(p, url);
                Assert.Equal("Task load: Load all tasks from new PS?", p.Messages[0]);
                Assert.Equal(url, p.AddIn.PROJECT_SERVER_URL);
                DateTime to = new DateTime(DateTime.Today.Year, 12, 31);
                var starts = new Dictionary<string, int>
                {
                    { "Wireframes", -12 }, { "Visual design", 7 }, { "Landing page", 20 },
                    { "Inventory", -20 }, { "Network cutover", 25 }, { "Login screen", 3 },
                };
                // A task is expected only if it starts, at 8:00, no later than 31 December of the
                // current year. Late in the year, Network cutover at +25 falls into the next year
                // and is left out.
                var expected = starts.Where(s => DateTime.Today.AddDays(s.Value).AddHours(8) <= to).Select(s => s.Key).OrderBy(s => s);
                Assert.Equal(expected, Ptt.Items(p.PSTasks).Cast<TaskItem>().Select(t => t.Subject).OrderBy(s => s));
                // Loading from the new URL still creates the tracked appointments for the past
                // actual work.
                Assert.Equal(WireframesWork(-12, -1, 4), p.Appointments(Wireframes).Sum(a => a.Duration) / 60.0);
            });
        }

        [Fact]
        public void NewServerUrlOnlyRebindsOnNoAndNotOffline()
        {
            Ptt.Run(server, p =>
            {
                string url = server.Url.Replace("/pwa/", "/pwa2/");
                // Offline is set first, so even a Yes answer cannot load anything and the old URL
                // is kept.
                p.Host.WorkOffline(true);
                p.Answer("Load all tasks from new PS?", "Yes");
                SetServerUrl(p, url);
                Assert.Equal(new[] { "Task load: Load all tasks from new PS?", "Offile connection mode: Outlook is in offine connection mode! Current function is unavailable." }, p.Messages);
                Assert.Equal(server.Url, p.AddIn.PROJECT_SERVER_URL);

                p.Host.WorkOffline(false);
                p.Messages.Clear();
                // No keeps the new URL but loads no task.
                p.Answer("Load all tasks from new PS?", "No");
                SetServerUrl(p, url);
                Assert.Equal(new[] { "Task load: Load all tasks from new PS?" }, p.Messages);
                Assert.Equal(url, p.AddIn.PROJECT_SERVER_URL);
                Assert.Empty(Ptt.Items(p.PSTasks));

                p.Messages.Clear();
                // The URL is unchanged now, so no prompt and no message appear.
                SetServerUrl(p, url);
                Assert.Empty(p.Messages);
            });
        }
    }
}
