/*
 * Drives the add-in's timer through the explorer buttons and the task and appointment ribbons,
 * then checks the running appointment, the task's user properties and its per-day XML. Each test
 * runs in a Ptt session against the shared ProjectServer fixture. RunOnWorkingDay and the day-off
 * test edit the server's JSON before the session and restore it afterwards, so later tests in the
 * PTT collection see the unedited data. Expected work figures are recomputed by Working and
 * WireframesWork from the same day offsets the data file uses.
 */
using System;
using System.Linq;
using System.Xml;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace TimeTracker.Tests
{
    [Collection("PTT")]
    public class TimerTests
    {
        /// <summary>
        /// Passed to Appointments to pick out the Wireframes appointments, and used as the task's
        /// assignment UID.
        /// </summary>
        private const string Wireframes = "40000000-0000-0000-0000-000000000001";
        private readonly ProjectServer server;

        public TimerTests(ProjectServer server)
        {
            this.server = server;
        }

        /// <summary>A working day of the data file with today made one: no weekend and none of its days off</summary>
        private static bool Working(int offset)
        {
            DayOfWeek day = DateTime.Today.AddDays(offset).DayOfWeek;
            // Today counts as working whatever its weekday, because RunOnWorkingDay adds it.
            // Offsets -5, 9 and 30 are the data file's days off, so Working(9) is false even when
            // that day is a Wednesday.
            return offset == 0 || day != DayOfWeek.Saturday && day != DayOfWeek.Sunday && offset != -5 && offset != 9 && offset != 30;
        }

        /// <summary>Work of Wireframes from day from to day to: 4 hours a working day, 6 on day -2</summary>
        private static double WireframesWork(int from, int to)
        {
            // Sums day by day over from to to, both ends included, and day -2 gives 6 even on a
            // weekend. For example, from -2 to -1 gives 6 + 4 = 10 when -1 is a Friday, and only 6
            // when -1 is a Sunday.
            return Enumerable.Range(from, to - from + 1).Sum(d => d == -2 ? 6 : Working(d) ? 4 : 0);
        }

        /// <summary>Runs body in a session where the server's calendar has today as a working day</summary>
        private void RunOnWorkingDay(Action<Ptt> body)
        {
            try
            {
                // The replace turns the empty workingDays list into one holding offset 0, so today
                // is a working day even on a weekend. The match is on the exact text, spaces
                // included.
                Ptt.Run(server, body, before: p => server.Edit(json => json.Replace("\"workingDays\": [ ]", "\"workingDays\": [ 0 ]")));
            }
            finally
            {
                // Runs even when an assertion fails inside the session, so the edited calendar
                // doesn't reach other tests.
                server.Restore();
            }
        }

        [Fact]
        public void StartTaskRunsAnAppointmentForTheSelectedTask()
        {
            RunOnWorkingDay(p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                p.Host.Select(task);
                // Leaves one second of slack below the press, so the appointment's start, read
                // back from the item, still falls in range.
                DateTime pressed = DateTime.Now.AddSeconds(-1);
                p.Press("Start task");
                // Running throws unless exactly one Wireframes appointment has PSStop false, so
                // this also proves that a single timer was started.
                AppointmentItem app = Running(p);
                Assert.Equal("Wireframes running...", app.Subject);
                Assert.InRange(app.Start, pressed, DateTime.Now);
                // The duration is 480 minutes: the running appointment is booked as an eight-hour
                // block.
                Assert.Equal(8 * 60, app.Duration);
                Assert.Equal(OlBusyStatus.olFree, app.BusyStatus);
                Assert.False(app.ReminderSet);
                Assert.Equal("Website Relaunch", app.Categories);
                // The task is linked to the running appointment by GlobalAppointmentID and flagged
                // both by PSStartTask and by the Task started category; stopping clears all three.
                Assert.Equal(true, Ptt.Prop(task, "PSStartTask"));
                Assert.Equal(app.GlobalAppointmentID, Ptt.Prop(task, "PSAppID"));
                Assert.Equal("Website Relaunch;Task started", task.Categories);
            });
        }

        [Fact]
        public void StartTaskOnADayOffIsRefused()
        {
            try
            {
                // The before hook adds offset 0 to daysOff, so today is a day off for the whole
                // session. Both the explorer button and the open task's ribbon button are then
                // refused, which is why the same message is counted twice.
                Ptt.Run(server, p =>
                {
                    p.Press("Update PS Tasks");
                    TaskItem task = p.PSTask("Wireframes");
                    p.Host.Select(task);
                    p.Press("Start task");
                    p.Host.PressRibbon(p.Host.Open(task), "tbtStartTask");
                    Assert.Equal(2, p.Messages.Count(m => m == "IW:PTT: You can't add actual work at current day!"));
                    Assert.Equal(false, Ptt.Prop(task, "PSStartTask"));
                    Assert.Equal("Website Relaunch", task.Categories);
                    // Every Wireframes appointment is stopped, so neither refused press left one
                    // running.
                    Assert.All(p.Appointments(Wireframes), a => Assert.Equal(true, Ptt.Prop(a, "PSStop")));
                }, before: p => server.Edit(json => json.Replace("\"daysOff\": [ -5, 9, 30 ]", "\"daysOff\": [ -5, 0, 9, 30 ]")));
            }
            finally
            {
                server.Restore();
            }
        }

        [Fact]
        public void StopTaskLogsTheRunningHoursToTheTask()
        {
            RunOnWorkingDay(p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                p.Host.Select(task);
                p.Press("Start task");
                // Moving the start back gives the appointment a real duration to log before Stop
                // is pressed.
                AppointmentItem app = StartedEarlier(p);
                p.Press("Stop task");
                // actual is the work on days -12 to -1 plus the appointment's hours. total covers
                // days -12 to 10 and doesn't grow with the logged hours. With a 90-minute
                // appointment, hours is 1.5.
                double hours = app.Duration / 60.0, actual = WireframesWork(-12, -1) + hours, total = WireframesWork(-12, 10);
                // Stopping ends the appointment at the current time; one minute either way absorbs
                // the time Stop takes.
                Assert.InRange(app.End, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
                Assert.Equal("Wireframes", app.Subject);
                Assert.Equal(true, Ptt.Prop(app, "PSStop"));
                Assert.Equal(false, Ptt.Prop(task, "PSStartTask"));
                Assert.Equal("", Ptt.Prop(task, "PSAppID"));
                Assert.Equal("Website Relaunch;Task isn't updated to PS", task.Categories);
                // Compared to six decimal places, since hours comes from a minute count divided by
                // 60.
                Assert.Equal(actual, Convert.ToDouble(Ptt.Prop(task, "TTActualWork")), 6);
                Assert.Equal(total, Convert.ToDouble(Ptt.Prop(task, "TTTotalWork")), 6);
                Assert.Equal(total - actual, Convert.ToDouble(Ptt.Prop(task, "TTRemainingWork")), 6);
                // TTPercComplete is checked as the unrounded ratio of actual to total.
                Assert.Equal(actual / total * 100, Convert.ToDouble(Ptt.Prop(task, "TTPercComplete")), 6);
                Assert.Equal(OlTaskStatus.olTaskInProgress, task.Status);
                XmlNode today = Day(task, DateTime.Today);
                // The day entry stores hours times 60000, so 1.5 hours is written as 90000.
                Assert.Equal(((int)Math.Round(hours * 60000)).ToString(), today["actual_work"].InnerText);
                // app_list holds the EntryID, not the GlobalAppointmentID that PSAppID used.
                Assert.Equal(app.EntryID, today["app_list"].InnerText);
            });
        }

        [Fact]
        public void TaskRibbonStartsAndStopsTheTimer()
        {
            RunOnWorkingDay(p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                Inspector inspector = p.Host.Open(task);
                // Stop with nothing running does nothing: the toggle springs back and PSStartTask
                // stays false.
                p.Host.PressRibbon(inspector, "tbtStopTask");
                Assert.Equal(false, p.Host.RibbonPressed(inspector, "tbtStopTask"));
                Assert.Equal(false, Ptt.Prop(task, "PSStartTask"));

                p.Host.PressRibbon(inspector, "tbtStartTask");
                AppointmentItem app = Running(p);
                // The start toggle stays pressed while the timer runs and is released by the stop
                // below.
                Assert.Equal(true, p.Host.RibbonPressed(inspector, "tbtStartTask"));
                Assert.Equal("Wireframes running...", app.Subject);
                Assert.Equal(app.GlobalAppointmentID, Ptt.Prop(task, "PSAppID"));
                Assert.Equal("Website Relaunch;Task started", task.Categories);

                p.Host.PressRibbon(inspector, "tbtStopTask");
                Assert.Equal(false, p.Host.RibbonPressed(inspector, "tbtStartTask"));
                Assert.Equal(false, p.Host.RibbonPressed(inspector, "tbtStopTask"));
                Assert.Equal(true, Ptt.Prop(app, "PSStop"));
                Assert.Equal("Wireframes", app.Subject);
                Assert.Equal(false, Ptt.Prop(task, "PSStartTask"));
                Assert.Equal("", Ptt.Prop(task, "PSAppID"));
                Assert.DoesNotContain("Task started", task.Categories);
            });
        }

        [Fact]
        public void AppointmentRibbonStopsTheRunningTaskOnce()
        {
            RunOnWorkingDay(p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                p.Host.Select(task);
                p.Press("Start task");
                AppointmentItem app = StartedEarlier(p);
                Inspector inspector = p.Host.Open(app);
                // While the appointment is still running, its inspector shows the stop toggle
                // unpressed.
                Assert.Equal(true, p.Host.RibbonVisible(inspector, "tbtStopTask"));
                Assert.Equal(false, p.Host.RibbonPressed(inspector, "tbtStopTask"));

                p.Host.PressRibbon(inspector, "tbtStopTask");
                double actual = WireframesWork(-12, -1) + app.Duration / 60.0;
                Assert.Equal(true, p.Host.RibbonPressed(inspector, "tbtStopTask"));
                Assert.Equal(true, Ptt.Prop(app, "PSStop"));
                Assert.Equal(false, Ptt.Prop(task, "PSStartTask"));
                Assert.Equal("Website Relaunch;Task isn't updated to PS", task.Categories);
                Assert.Equal(actual, Convert.ToDouble(Ptt.Prop(task, "TTActualWork")), 6);

                // The second press, with false passed as well, leaves the toggle pressed and
                // TTActualWork unchanged, so the appointment's hours are logged only once.
                p.Host.PressRibbon(inspector, "tbtStopTask", false);
                Assert.Equal(true, p.Host.RibbonPressed(inspector, "tbtStopTask"));
                Assert.Equal(actual, Convert.ToDouble(Ptt.Prop(task, "TTActualWork")), 6);
            });
        }

        private static AppointmentItem Running(Ptt p)
        {
            // Single throws if no Wireframes appointment is running or if more than one is.
            return p.Appointments(Wireframes).Single(a => !(bool)Ptt.Prop(a, "PSStop"));
        }

        /// <summary>The running appointment, moved to have started up to 90 minutes ago today</summary>
        private static AppointmentItem StartedEarlier(Ptt p)
        {
            AppointmentItem app = Running(p);
            DateTime start = DateTime.Now.AddMinutes(-90);
            // Just after midnight, 90 minutes back lands on yesterday, so the start is clamped to
            // today's midnight. At 00:30, for example, the start becomes 00:00, which keeps the
            // work on today's entry.
            app.Start = start.Date == DateTime.Today ? start : DateTime.Today;
            app.Save();
            return app;
        }

        private static XmlNode Day(TaskItem task, DateTime day)
        {
            XmlDocument days = new XmlDocument();
            days.LoadXml((string)Ptt.Prop(task, "PSTaskDays"));
            // The date is matched as ToShortDateString text, so it has to be in the same culture
            // format the add-in writes. The result is null when the day has no point.
            return days.SelectSingleNode("/points/point[date='" + day.ToShortDateString() + "']");
        }
    }
}
