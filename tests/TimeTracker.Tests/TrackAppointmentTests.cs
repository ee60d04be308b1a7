/*
 * Exercises the add-in's tracking of calendar appointments: creating a PS task from an
 * appointment, adding an appointment's hours to an existing PS task, refusing appointments that
 * can't be logged, and going from an appointment to its task. Appointments are created directly in
 * the session's calendar. Every AppTrackForm the add-in opens is answered from a queue of scripted
 * actions, built with Answer and Choose before the button is pressed, so the queue order has to
 * follow the order in which the forms open. Day entries are compared as unformatted XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace TimeTracker.Tests
{
    [Collection("PTT")]
    public class TrackAppointmentTests
    {
        /// <summary>
        /// Assignment UID of the Wireframes task; tracking an appointment onto that task writes it
        /// into the appointment's PSAssnUID.
        /// </summary>
        private const string Wireframes = "40000000-0000-0000-0000-000000000001";
        private readonly ProjectServer server;

        public TrackAppointmentTests(ProjectServer server)
        {
            this.server = server;
        }

        private static AppointmentItem Appointment(Ptt p, string subject, DateTime start, double hours)
        {
            // Added to the session's calendar folder and saved at once, so the add-in sees a
            // stored item with an EntryID.
            AppointmentItem app = (AppointmentItem)p.Calendar.Items.Add("IPM.Appointment");
            app.Subject = subject;
            app.Start = start;
            app.End = start.AddHours(hours);
            app.Save();
            return app;
        }

        /// <summary>The first Monday to Friday at least this many days from today that is no day off of the data file</summary>
        private static DateTime WorkingDay(int from)
        {
            DateTime day = DateTime.Today.AddDays(from);
            // Offsets are counted from today, matching the data file's days off -5, 9 and 30. For
            // example, from 10 when today plus 10 is a Saturday gives today plus 12, the Monday.
            while (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday || new[] { -5, 9, 30 }.Contains((day - DateTime.Today).Days))
                day = day.AddDays(1);
            return day;
        }

        /// <summary>Each AppTrackForm that opens is answered by the next of these</summary>
        private static void Answer(Ptt p, params Action<AppTrackForm>[] answers)
        {
            Queue<Action<AppTrackForm>> queue = new Queue<Action<AppTrackForm>>(answers);
            // Each form that opens takes the next answer. A form beyond the last answer makes
            // Dequeue throw InvalidOperationException.
            p.OnForm<AppTrackForm>(form => queue.Dequeue()(form));
        }

        /// <summary>"Create new task" (or "Add to PS Task") under the node with this path, then OK</summary>
        private static Action<AppTrackForm> Choose(string path, bool addToTask = false)
        {
            return form =>
            {
                // With addToTask the chosen node has to be an existing task; picking a project
                // node is refused, as the refusal test expects.
                if (addToTask)
                    Ptt.Control<RadioButton>(form, "rbAddToTask").Checked = true;
                Ptt.Control<TreeView>(form, "twTaskTree").SelectedNode = TrackTaskTests.Node(form, path);
                Ptt.Click(form, "OK");
            };
        }

        private static string Xml(object text)
        {
            // Reparsing and writing without formatting drops the whitespace between elements, so
            // the comparison depends only on the elements and their text.
            return XElement.Parse((string)text).ToString(SaveOptions.DisableFormatting);
        }

        [Fact]
        public void TrackPSAppointmentCreatesACompletedPSTask()
        {
            Ptt.Run(server, p =>
            {
                DateTime day = WorkingDay(10);
                // A 1.5-hour appointment on a working day at least ten days ahead.
                AppointmentItem app = Appointment(p, "Homepage copy review", day.AddHours(10), 1.5);
                AppointmentItem labels = Appointment(p, "Rack labels", day.AddHours(13), 2);
                // The first answer goes to the explorer press for app, and the second to the
                // ribbon press for labels below.
                Answer(p, Choose("Website Relaunch->Build->Frontend"), Choose("Data Center Move->Migration"));
                p.Host.Select(app);
                p.Press("Track PS appointment");

                TaskItem task = p.PSTask("Homepage copy review");
                // A task created from an appointment carries both status categories: created but
                // not yet sent, and not yet updated.
                Assert.Equal("Website Relaunch;" + p.AddIn.TASK_CREATED_AND_ISNT_SENT_TO_PS + ";" + p.AddIn.TASK_ISNT_UPDATE_TO_PS, task.Categories);
                Assert.Equal(100, task.PercentComplete);
                Assert.Equal("Website Relaunch->Build->Frontend->Homepage copy review", Ptt.Prop(task, "PSTaskPath"));
                Assert.Equal("30000000-0000-0000-0001-000000000005", Ptt.Prop(task, "PSAddAfterUID"));
                // With 1.5 hours logged, actual and total work are equal, which is why
                // PercentComplete is 100. The day entry writes 1.5 times 60000 = 90000 for both
                // work and actual work.
                Assert.Equal(1.5, Convert.ToDouble(Ptt.Prop(task, "TTActualWork")));
                Assert.Equal(1.5, Convert.ToDouble(Ptt.Prop(task, "TTTotalWork")));
                Assert.Equal("<points><point><date>" + day.ToShortDateString() + "</date><work>90000</work><actual_work>90000</actual_work><app_list><eid>"
                    + app.EntryID + "</eid></app_list></point></points>", Xml(Ptt.Prop(task, "PSTaskDays")));
                // The appointment and its new task share one PSAssnUID.
                Assert.Equal(Ptt.Prop(task, "PSAssnUID"), Ptt.Prop(app, "PSAssnUID"));
                Assert.Equal(true, Ptt.Prop(app, "PSStop"));
                Assert.Equal(OlBusyStatus.olFree, app.BusyStatus);
                Assert.False(app.ReminderSet);
                Assert.Equal("Website Relaunch", app.Categories);

                Inspector inspector = p.Host.Open(labels);
                // The second appointment goes through its inspector's tbtTrackInPS and lands in
                // another project, whose name becomes its category.
                p.Host.PressRibbon(inspector, "tbtTrackInPS");
                TaskItem moved = p.PSTask("Rack labels");
                Assert.Equal("Data Center Move->Migration->Rack labels", Ptt.Prop(moved, "PSTaskPath"));
                Assert.Equal("Data Center Move", labels.Categories);
                Assert.True(p.Host.RibbonPressed(inspector, "tbtTrackInPS"));
                Assert.True(p.Host.RibbonVisible(inspector, "btPSTask"));
                Assert.Empty(p.Messages);
            }, before: TrackTaskTests.FormsUser);
        }

        [Fact]
        public void TrackPSAppointmentAddsItsHoursToAnUpdatedPSTask()
        {
            Ptt.Run(server, p =>
            {
                // Updating first gives Wireframes its server values, which are read into actual
                // and total before the appointment adds to them.
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                double actual = Convert.ToDouble(Ptt.Prop(task, "TTActualWork"));
                double total = Convert.ToDouble(Ptt.Prop(task, "TTTotalWork"));
                DateTime day = WorkingDay(1);
                AppointmentItem app = Appointment(p, "Wireframe walkthrough", day.AddHours(14), 2);
                TaskItem pending = p.PSTask("Landing page");
                // Marked as not updated, so it is listed under that category's node in the form.
                pending.Categories += ";" + p.AddIn.TASK_ISNT_UPDATE_TO_PS;
                pending.Save();
                // tasks due on and a day before the cutoffs of "one month" and "two months"
                foreach (int months in new[] { 1, 2 })
                    foreach (int before in new[] { 0, 1 })
                    {
                        TaskItem due = (TaskItem)p.PSTasks.Items.Add("IPM.Task.TTForm");
                        due.Subject = "Due " + months + "/" + before;
                        // Due exactly one or two months back, or one day earlier: Due 1/0 falls on
                        // the one-month cutoff and Due 1/1 falls just past it.
                        due.DueDate = DateTime.Today.AddMonths(-months).AddDays(-before);
                        due.Categories = p.AddIn.TASK_ISNT_UPDATE_TO_PS;
                        // PSTrackInPS and an assignment UID are what let the form list these items
                        // with the PS tasks.
                        due.UserProperties["PSTrackInPS"].Value = true;
                        due.UserProperties["PSAssnUID"].Value = Guid.NewGuid().ToString();
                        due.Save();
                    }
                List<string[]> pendingListed = new List<string[]>();
                Answer(p, form =>
                {
                    // a status category whose name holds an apostrophe is listed too
                    Ptt.Control<RadioButton>(form, "rbAddToTask").Checked = true;
                    pendingListed.Add(ProjectListTests.Texts(TrackTaskTests.Node(form, p.AddIn.TASK_ISNT_UPDATE_TO_PS).Nodes));
                    // Index 1 widens the listing; the node texts are captured before and after the
                    // switch.
                    Ptt.Control<ComboBox>(form, "cbAddToTask").SelectedIndex = 1;
                    pendingListed.Add(ProjectListTests.Texts(TrackTaskTests.Node(form, p.AddIn.TASK_ISNT_UPDATE_TO_PS).Nodes));
                    Choose("Website Relaunch->Wireframes", true)(form);
                });
                p.Host.Select(app);
                p.Press("Track PS appointment");

                // With the first choice, only tasks due on or after the one-month cutoff are
                // listed. Index 1 adds Due 1/1 and Due 2/0 but not Due 2/1, so each cutoff day
                // itself is included.
                Assert.Equal(new[] { new[] { "Due 1/0", "Landing page" }, new[] { "Due 1/0", "Due 1/1", "Due 2/0", "Landing page" } }, pendingListed);
                Assert.Equal("Wireframes", app.Subject);
                Assert.Equal(Wireframes, Ptt.Prop(app, "PSAssnUID"));
                Assert.Equal("Website Relaunch", app.Categories);
                // Two hours are added to actual work while total stays the same, so remaining work
                // drops by 2. PercentComplete is truncated by the int cast: for example, 41 of 80
                // hours gives 51, not 51.25.
                Assert.Equal(actual + 2, Convert.ToDouble(Ptt.Prop(task, "TTActualWork")));
                Assert.Equal(total, Convert.ToDouble(Ptt.Prop(task, "TTTotalWork")));
                Assert.Equal(total - actual - 2, Convert.ToDouble(Ptt.Prop(task, "TTRemainingWork")));
                Assert.Equal((int)((actual + 2) / total * 100), task.PercentComplete);
                Assert.Equal("Website Relaunch;" + p.AddIn.TASK_ISNT_UPDATE_TO_PS, task.Categories);
                // The entry for the appointment's day writes 2 hours as 120000 and lists the
                // appointment's EntryID in app_list.
                XElement point = XElement.Parse((string)Ptt.Prop(task, "PSTaskDays")).Elements("point").Single(e => (string)e.Element("date") == day.ToShortDateString());
                Assert.Equal("120000", (string)point.Element("actual_work"));
                Assert.Equal(app.EntryID, (string)point.Element("app_list").Element("eid"));
            });
        }

        [Fact]
        public void TrackPSAppointmentRefusesWhatCannotBeLogged()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                p.Messages.Clear();
                DateTime saturday = WorkingDay(10);
                while (saturday.DayOfWeek != DayOfWeek.Saturday)
                    saturday = saturday.AddDays(1);
                // Eight hours from 20:00 runs past midnight, so the appointment spans two days.
                AppointmentItem overnight = Appointment(p, "Cutover watch", WorkingDay(10).AddHours(20), 8);
                AppointmentItem weekly = Appointment(p, "Weekly sync", WorkingDay(10).AddHours(9), 1);
                // The test expects a recurring series to be refused as a whole; the message asks
                // for an occurrence instead.
                p.Host.MakeRecurring(weekly);
                AppointmentItem weekend = Appointment(p, "Weekend fix", saturday.AddHours(10), 3);
                AppointmentItem unnamed = Appointment(p, "", WorkingDay(10).AddHours(15), 1);
                // Four answers for six presses. Going by the expected messages, the overnight and
                // recurring presses open no form, the three weekend presses take the first three
                // answers, and the unnamed appointment takes the fourth.
                Answer(p, Choose("Website Relaunch->Wireframes", true), Choose("Website Relaunch"), Choose("Website Relaunch", true),
                    Choose("Website Relaunch->Design"));
                foreach (AppointmentItem app in new[] { overnight, weekly, weekend, weekend, weekend, unnamed })
                {
                    p.Host.Select(app);
                    p.Press("Track PS appointment");
                }

                // Messages are compared after turning CRLF into LF. A failed create adds its own
                // message after the specific refusal, which is why there are eight messages for
                // six presses.
                Assert.Equal(new[] { "Error: You can't attach appointment that more than one day",
                    ": You can't track in PS recurring appointment. Open current appointment as occurrence.",
                    "IW:PTT: You can't add information to day off!",
                    "IW:PTT: You can't add task to day off!", "ZX:PTT: Couldn't create PS task from appointment.\nSee log file.",
                    "ZX:PTT: Select task! Not category!\nSee log file.",
                    "IW:PTT: Enter appointment name!", "ZX:PTT: Couldn't create PS task from appointment.\nSee log file." },
                    p.Messages.Select(m => m.Replace("\r\n", "\n")));
                // None of the refused appointments got an assignment UID, and no task was created
                // beyond the three Website Relaunch ones that were already there.
                Assert.All(new[] { overnight, weekly, weekend, unnamed }, a => Assert.Null(Ptt.Prop(a, "PSAssnUID")));
                Assert.Equal(new[] { "Landing page", "Visual design", "Wireframes" }, Ptt.Items(p.PSTasks).Cast<TaskItem>().Where(t => t.Categories.StartsWith("Website")).Select(t => t.Subject).OrderBy(s => s));
            }, before: TrackTaskTests.FormsUser);
        }

        [Fact]
        public void GoToPSTaskOpensTheTaskOfAnAppointment()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                List<AppointmentItem> apps = p.Appointments(Wireframes);
                // apps[0] goes through the explorer button and apps[1] through the inspector's
                // btPSTask; both make the Wireframes task the active inspector.
                p.Host.Select(apps[0]);
                p.Press("Go to PS task");
                Assert.Equal("Wireframes", ((TaskItem)p.Host.Application.ActiveInspector().CurrentItem).Subject);

                Inspector inspector = p.Host.Open(apps[1]);
                p.Host.PressRibbon(inspector, "btPSTask");
                Assert.Equal("Wireframes", ((TaskItem)p.Host.Application.ActiveInspector().CurrentItem).Subject);

                // For an appointment without a PS assignment, the button opens no other inspector
                // and shows no message apart from ones containing the demo version text.
                AppointmentItem plain = Appointment(p, "Dentist", WorkingDay(1).AddHours(8), 1);
                Inspector active = p.Host.Application.ActiveInspector();
                p.Host.Select(plain);
                p.Press("Go to PS task");
                Assert.Same(active, p.Host.Application.ActiveInspector());
                Assert.Empty(p.Messages.Where(m => !m.Contains("demo version")));
            });
        }
    }
}
