/*
 * Checks how the add-in reacts when the user edits a PS task's work figures, percent complete or
 * dates, or the hours of a tracked appointment. Each test first loads tasks with Update PS Tasks
 * and selects the task in the explorer so that its edits are followed. It then sets user
 * properties or appointment times and checks the derived figures, the per-day points and the
 * appointments. The helpers parse the PSTaskDays XML into one array per date: planned hours,
 * actual hours and appointment count. WorkDayFrom and Saturday pick dates with the same weekend
 * and day-off rule the data file uses. Tests that change the server JSON restore it in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Vbe.Interop.Forms;
using Xunit;

namespace TimeTracker.Tests
{
    /// <summary>
    /// The user edits the work figures or the dates of a PS task, or the hours of a tracked appointment
    /// </summary>
    [Collection("PTT")]
    public class WorkEditTests
    {
        /// <summary>
        /// Category added to a task whose local edits have not yet been sent to the server.
        /// </summary>
        private const string NotUpdated = "Task isn't updated to PS";
        private readonly ProjectServer server;

        public WorkEditTests(ProjectServer server)
        {
            this.server = server;
        }

        [Fact]
        public void EditedWorkOfTheSelectedTaskIsReSpreadOverItsDays()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                // Read before any edit; the later expectations are written as offsets from these
                // two values.
                double actual = Num(task, "TTActualWork"), total = Num(task, "TTTotalWork");
                p.Host.Select(task);

                // Raises the actual by 2 hours without touching the total, so the remaining work
                // drops by 2 and the percent follows.
                task.UserProperties["TTActualWork"].Value = actual + 2;
                task.Save();
                Assert.Equal(total, Num(task, "TTTotalWork"));
                Assert.Equal(total - actual - 2, Num(task, "TTRemainingWork"));
                // Convert.ToInt32 rounds to the nearest integer, for example 42 actual of 88 total
                // gives 47.7, which becomes 48.
                int percent = Convert.ToInt32((actual + 2) / total * 100);
                Assert.Equal(percent, Num(task, "TTPercComplete"));
                Assert.Equal(percent, task.PercentComplete);
                Assert.Equal("Website Relaunch;" + NotUpdated, task.Categories);
                // The 2 extra hours go to the first working day from today, logged as a new 2-hour
                // appointment starting at 9:00.
                DateTime day = WorkDayFrom(DateTime.Today);
                AppointmentItem logged = p.Appointments(Wireframes).Single(a => a.Start.Date == day);
                Assert.Equal(day.AddHours(9), logged.Start);
                Assert.Equal(120, logged.Duration);
                // Take(2) compares planned and actual hours and leaves out the appointment count.
                Assert.Equal(new[] { 2.0, 2.0 }, Day(task, day).Take(2));
                // Moving hours into actual work must not change the sum of the planned hours.
                Assert.Equal(total, Points(task).Sum(d => d.Value[0]));

                // a second edit of the same selected task
                task.UserProperties["TTRemainingWork"].Value = total - actual + 6;
                task.Save();
                // The actual is now actual + 2, so a remaining of total - actual + 6 gives a total
                // of (actual + 2) + (total - actual + 6) = total + 8.
                Assert.Equal(total + 8, Num(task, "TTTotalWork"));
                Assert.Equal(Convert.ToInt32((actual + 2) / (total + 8) * 100), task.PercentComplete);
                Assert.Equal(total + 8, Points(task).Sum(d => d.Value[0]));
                // The due date follows the last day that still has planned hours.
                Assert.Equal(Points(task).Last(d => d.Value[0] > 0).Key, task.DueDate);

                // a total below the actual work becomes the actual work: no work is left to plan
                task.UserProperties["TTTotalWork"].Value = 1;
                task.Save();
                // The value 1 is below the actual work, so the total is raised to the actual.
                Assert.Equal(actual + 2, Num(task, "TTTotalWork"));
                Assert.Equal(0.0, Num(task, "TTRemainingWork"));
                Assert.Equal(100, task.PercentComplete);
                Assert.True(task.Complete);
                // Each point's plan is cut down to its actual hours, d[1] equal to d[0].
                Assert.All(Points(task).Values, d => Assert.Equal(d[1], d[0]));
                // The last day with hours is now the day that took the 2 hours, so it becomes the
                // due date.
                Assert.Equal(day, task.DueDate);
            });
        }

        [Fact]
        public void HoursThatNoWorkingDayCanTakeGoToTheDaysAfter()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                double total = Num(task, "TTTotalWork");
                // Only the date part is kept, so it compares equal to the point dates.
                DateTime finish = Convert.ToDateTime(Ptt.Prop(task, "PSProjectFinishDate")).Date;
                // a later day with actual work and no plan is left as it is
                DateTime later = WorkDayFrom(Points(task).Keys.Last().AddDays(1));
                // Appends a point with no plan, 180000 of actual (3 hours, since Points divides by
                // 60000) and no appointments.
                task.UserProperties["PSTaskDays"].Value = ((string)Ptt.Prop(task, "PSTaskDays")).Replace("</points>",
                    "<point><date>" + later.ToShortDateString() + "</date><work>0</work><actual_work>180000</actual_work><app_list></app_list></point></points>");
                task.Save();
                p.Host.Select(task);

                // the project is scheduled from its finish: no working day after it
                task.UserProperties["TTTotalWork"].Value = total + 1000;
                task.Save();
                Assert.Equal(total + 1000, Points(task).Sum(d => d.Value[0]));
                // The injected day stays unplanned with its 3 actual hours and no appointment,
                // even though 1000 extra hours are spread.
                Assert.Equal(new[] { 0.0, 3.0, 0 }, Day(task, later));
                List<DateTime> after = Points(task).Keys.Where(d => d > finish).ToList();
                // The days past the project finish must run on from finish + 1 with no gap,
                // weekends included, because the working calendar gives no day there.
                Assert.Equal(Enumerable.Range(1, after.Count).Select(n => finish.AddDays(n)), after);

                // from its start: no working day past the resource's calendar, a year ahead
                task.UserProperties["PSProjectSchedFrom"].Value = true;
                task.UserProperties["TTTotalWork"].Value = total + 3000;
                task.Save();
                Assert.Equal(total + 3000, Points(task).Sum(d => d.Value[0]));
                // 3000 extra hours do not fit within the next year.
                Assert.True(task.DueDate > DateTime.Today.AddYears(1));

                // actual work past the project's finish
                TaskItem visual = p.PSTask("Visual design");
                p.Host.Select(visual);
                visual.UserProperties["TTActualWork"].Value = 700;
                visual.Save();
                // All 700 hours become actual work and are also logged as appointments.
                Assert.Equal(700, Points(visual).Sum(d => d.Value[1]));
                Assert.Equal(700, p.Appointments("40000000-0000-0000-0000-000000000002").Sum(a => a.Duration) / 60.0);
                // Reuses the project finish read from Wireframes; the overflow days after it must
                // again be consecutive calendar days.
                after = Points(visual).Keys.Where(d => d > finish).ToList();
                Assert.Equal(Enumerable.Range(1, after.Count).Select(n => finish.AddDays(n)), after);
            });
        }

        [Fact]
        public void ActualWorkOfADayWithSeveralAppointmentsKeepsThemAll()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                DateTime day = WorkDayFrom(DateTime.Today.AddDays(1));
                // Answers the track form by adding each appointment to the Wireframes task.
                p.OnForm<AppTrackForm>(form =>
                {
                    Ptt.Control<System.Windows.Forms.RadioButton>(form, "rbAddToTask").Checked = true;
                    Ptt.Control<System.Windows.Forms.TreeView>(form, "twTaskTree").SelectedNode = TrackTaskTests.Node(form, "Website Relaunch->Wireframes");
                    Ptt.Click(form, "OK");
                });
                // Two 2-hour appointments on the same day, 9-11 and 14-16. Each is saved, selected
                // and tracked, so both end up in that day's app_list.
                AppointmentItem[] apps = new[] { 9, 14 }.Select(hour =>
                {
                    AppointmentItem app = (AppointmentItem)p.Calendar.Items.Add("IPM.Appointment");
                    app.Subject = "Walkthrough";
                    app.Start = day.AddHours(hour);
                    app.End = day.AddHours(hour + 2);
                    app.Save();
                    p.Host.Select(app);
                    p.Press("Track PS appointment");
                    return app;
                }).ToArray();
                double actual = Num(task, "TTActualWork");
                string[] both = apps.Select(a => a.EntryID).ToArray();
                // The eids are listed in creation order, which is also the order of their end
                // times.
                Assert.Equal(both, Eids(task, day));
                p.Host.Select(task);

                // an hour less comes off the appointment that ends last
                task.UserProperties["TTActualWork"].Value = actual - 1;
                task.Save();
                Assert.Equal(new[] { 120, 60 }, apps.Select(a => a.Duration));
                Assert.Equal(both, Eids(task, day));

                // a day with more actual work than its appointments: the one that ends last takes the rest
                task.UserProperties["PSTaskDays"].Value = ((string)Ptt.Prop(task, "PSTaskDays")).Replace("<actual_work>180000</actual_work><app_list><eid>" + both[0],
                    "<actual_work>240000</actual_work><app_list><eid>" + both[0]);
                // Restores the task's actual, so the hour removed earlier comes back and the later
                // appointment grows back to 120 minutes.
                task.UserProperties["TTActualWork"].Value = actual;
                task.Save();
                Assert.Equal(new[] { 120, 120 }, apps.Select(a => a.Duration));
                Assert.Equal(both, Eids(task, day));
            });
        }

        [Fact]
        public void ActualWorkOfATaskWithoutWorkDaysStartsOnItsStart()
        {
            // The server edit happens in before, so Restore wraps the whole Run.
            try
            {
                Ptt.Run(server, p =>
                {
                    p.Press("Update PS Tasks");
                    TaskItem task = p.PSTask("Landing page");
                    // With no planned work from the server the task has no points at all.
                    Assert.Empty(Points(task));
                    p.Host.Select(task);

                    task.UserProperties["TTActualWork"].Value = 3;
                    task.Save();
                    Assert.Equal(3.0, Num(task, "TTActualWork"));
                    // The 3 hours land on the task's start date as both plan and actual, with one
                    // appointment of 180 minutes.
                    Assert.Equal(new[] { 3.0, 3.0, 1 }, Day(task, task.StartDate));
                    Assert.Equal(180, p.Appointments("40000000-0000-0000-0000-000000000003").Single().Duration);

                    // a task with work and no days yet
                    TaskItem visual = p.PSTask("Visual design");
                    // Empties the points while the task keeps its total work.
                    visual.UserProperties["PSTaskDays"].Value = "<points></points>";
                    visual.Save();
                    p.Host.Select(visual);
                    visual.UserProperties["TTActualWork"].Value = 2;
                    visual.Save();
                    Assert.Equal(new[] { 2.0, 2.0, 1 }, Day(visual, visual.StartDate));
                    // Besides the actual on the start date, the total is spread again so the plan
                    // adds up to TTTotalWork.
                    Assert.Equal(Num(visual, "TTTotalWork"), Points(visual).Sum(d => d.Value[0]));
                }, before: p => server.Edit(json => json.Replace("\"workPerDay\": 8, \"managerUpdated\": true", "\"workPerDay\": 0, \"managerUpdated\": true")));
            }
            finally
            {
                server.Restore();
            }
        }

        [Fact]
        public void NegativeWorkAndPercentOutsideTheRangeAreRolledBack()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                double actual = Num(task, "TTActualWork"), total = Num(task, "TTTotalWork");
                int percent = task.PercentComplete;
                // Kept to compare later and show the XML is left as it was.
                object days = Ptt.Prop(task, "PSTaskDays");
                p.Host.Select(task);
                p.Messages.Clear();

                // Each assignment alone, without Save, fires validation and its own message. The
                // order of the four messages follows these four lines.
                task.UserProperties["TTActualWork"].Value = -1;
                task.UserProperties["TTTotalWork"].Value = -1;
                task.UserProperties["TTRemainingWork"].Value = -1;
                task.UserProperties["TTPercComplete"].Value = 150;
                Assert.Equal(new[]
                {
                    "IWPTT - Error in actual work: Value should be more then 0",
                    "IWPTT - Error in total work: Value should be more then 0",
                    "IWPTT - Error in remaining work: Value should be more then 0",
                    "IW PTT: Percent Complete must be a number between 0 and 100"
                }, p.Messages);
                Assert.Equal(actual, Num(task, "TTActualWork"));
                Assert.Equal(total, Num(task, "TTTotalWork"));
                // The remaining work is checked as total - actual, so the invalid remaining is
                // undone too.
                Assert.Equal(total - actual, Num(task, "TTRemainingWork"));
                Assert.Equal(percent, Num(task, "TTPercComplete"));
                Assert.Equal(days, Ptt.Prop(task, "PSTaskDays"));
                // Rejected edits do not mark the task as not updated.
                Assert.Equal("Website Relaunch", task.Categories);
            });
        }

        [Fact]
        public void PercentCompleteSetInOutlookMovesTheActualWork()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Inventory");
                double total = Num(task, "TTTotalWork");
                p.Host.Select(task);
                // Setting the Outlook percent on the selected task converts it into actual work:
                // 50 percent of the total becomes actual, and the rest stays remaining.
                task.PercentComplete = 50;
                Assert.Equal(total / 2, Num(task, "TTActualWork"));
                Assert.Equal(total / 2, Num(task, "TTRemainingWork"));
                Assert.Equal(50, Num(task, "TTPercComplete"));
                Assert.Equal(OlTaskStatus.olTaskInProgress, task.Status);
                Assert.Equal(total / 2, Points(task).Sum(d => d.Value[1]));
                // The plan's sum is unchanged; only the split between plan and actual moves.
                Assert.Equal(total, Points(task).Sum(d => d.Value[0]));
                Assert.Equal(total / 2, p.Appointments("40000000-0000-0000-0000-000000000005").Sum(a => a.Duration) / 60.0);
                Assert.Equal("Data Center Move;" + NotUpdated, task.Categories);

                // not selected: the PS Tasks folder's item change after the explorer shows it
                p.Host.SwitchFolder(p.PSTasks);
                TaskItem other = p.PSTask("Visual design");
                double otherTotal = Num(other, "TTTotalWork");
                // 100 percent makes all planned work actual and marks the task complete.
                other.PercentComplete = 100;
                other.Save();
                Assert.Equal(otherTotal, Num(other, "TTActualWork"));
                Assert.Equal(0.0, Num(other, "TTRemainingWork"));
                Assert.Equal(100.0, Num(other, "TTPercComplete"));
                Assert.True(other.Complete);
                Assert.Equal(otherTotal, p.Appointments("40000000-0000-0000-0000-000000000002").Sum(a => a.Duration) / 60.0);
            });
        }

        [Fact]
        public void ActualWorkTypedIntoTheTaskFormRecalculatesTheTask()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                double actual = Num(task, "TTActualWork"), total = Num(task, "TTTotalWork");
                p.Host.Select(task);
                Inspector inspector = p.Host.Open(task);
                // The task's custom page, used to read the form's text boxes.
                UserForm page = (UserForm)((Pages)inspector.ModifiedFormPages)["Task"];

                // more than the total work: the total grows with it
                p.Host.TypeInto(inspector, "tbActWork", (total + 1).ToString());
                Assert.Equal(total + 1, Num(task, "TTActualWork"));
                Assert.Equal(total + 1, Num(task, "TTTotalWork"));
                Assert.Equal(0.0, Num(task, "TTRemainingWork"));
                Assert.Equal(new[] { (total + 1).ToString(), "0", "100" }, new[] { "tbTotalWork", "tbRemWork", "tbPercComplete" }.Select(b => Box(page, b).Text));
                Assert.True(task.Complete);
                Assert.Equal(total + 1, Points(task).Sum(d => d.Value[1]));
                Assert.Equal(total + 1, Points(task).Sum(d => d.Value[0]));
                Assert.Equal(total + 1, p.Appointments(Wireframes).Sum(a => a.Duration) / 60.0);

                p.Messages.Clear();
                // Both inputs are rejected, one as negative and one as not a number, and the box
                // goes back to the last valid value.
                p.Host.TypeInto(inspector, "tbActWork", "-3");
                p.Host.TypeInto(inspector, "tbActWork", "many");
                Assert.Equal("Error in actual work: Value should be more then 0", p.Messages[0]);
                Assert.StartsWith("Error in actual work: ", p.Messages[1]);
                Assert.Equal(2, p.Messages.Count);
                Assert.Equal((total + 1).ToString(), Box(page, "tbActWork").Text);
                Assert.Equal(total + 1, Num(task, "TTActualWork"));

                // the explorer still follows the selected task's edits after the form is closed
                p.Host.PressRibbon(inspector, "btSaveClose");
                // Remaining 5 on top of actual total + 1 makes the total total + 6.
                task.UserProperties["TTRemainingWork"].Value = 5;
                task.Save();
                Assert.Equal(total + 6, Num(task, "TTTotalWork"));
            });
        }

        [Fact]
        public void MovingTheStartMovesTheWorkDaysAndTheirAppointments()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Inventory");
                List<DateTime> days = Points(task).Keys.ToList();
                // Expected after moving the start by one working day: the first day drops off and
                // the next working day after the last is added.
                List<DateTime> moved = days.Skip(1).Concat(new[] { WorkDayFrom(days.Last().AddDays(1)) }).ToList();
                p.Host.Select(task);

                task.UserProperties["TTStartDate"].Value = days[1];
                task.Save();
                Assert.Equal(moved, Points(task).Keys);
                // Each point, with its 2 hours of plan and actual and one appointment, moves as a
                // whole.
                Assert.All(Points(task).Values, d => Assert.Equal(new[] { 2.0, 2.0, 1.0 }, d));
                Assert.Equal(days[1], task.StartDate);
                Assert.Equal(moved.Last(), task.DueDate);
                Assert.Equal(moved.Last(), Convert.ToDateTime(Ptt.Prop(task, "TTFinishDate")));
                List<AppointmentItem> apps = p.Appointments("40000000-0000-0000-0000-000000000005");
                // The appointments move with their days and keep their 120 minutes.
                Assert.Equal(moved, apps.Select(a => a.Start.Date).OrderBy(d => d));
                Assert.All(apps, a => Assert.Equal(120, a.Duration));
                Assert.Equal("Data Center Move;" + NotUpdated, task.Categories);

                // moving the finish back brings the days and their appointments back
                task.UserProperties["TTFinishDate"].Value = days.Last();
                task.Save();
                Assert.Equal(days, Points(task).Keys);
                Assert.Equal(days[0], task.StartDate);
                Assert.Equal(days.Last(), task.DueDate);
                Assert.Equal(days, apps.Select(a => a.Start.Date).OrderBy(d => d));

                // a few days earlier in a project scheduled from its finish, which is the task's finish
                TaskItem last = p.PSTask("Wireframes");
                // False means scheduled from the finish; setting the project finish to the task's
                // due date makes the task's finish the project's finish.
                last.UserProperties["PSProjectSchedFrom"].Value = false;
                last.UserProperties["PSProjectFinishDate"].Value = last.DueDate;
                last.Save();
                // WorkDayFrom moves forward past a weekend or day off, so the new start can be
                // less than 4 days earlier.
                DateTime earlier = WorkDayFrom(last.StartDate.AddDays(-4));
                p.Host.Select(last);
                p.Messages.Clear();
                last.UserProperties["TTStartDate"].Value = earlier;
                last.Save();
                // No message: moving the start earlier in such a project is allowed.
                Assert.Empty(p.Messages);
                Assert.Equal(earlier, Convert.ToDateTime(Ptt.Prop(last, "TTStartDate")));
                Assert.Equal(earlier, Points(last).Keys.First());
            });
        }

        [Fact]
        public void MovingTheStartOverAStretchOfDaysOffKeepsEveryDay()
        {
            try
            {
                Ptt.Run(server, p =>
                {
                    p.Press("Update PS Tasks");
                    TaskItem task = p.PSTask("Inventory");
                    List<DateTime> days = Points(task).Keys.ToList();
                    p.Host.Select(task);

                    task.UserProperties["TTStartDate"].Value = days[1];
                    task.Save();
                    // With offsets -7..6 added as days off, the shift lands on the first working
                    // day from today + 7. That is past the added stretch, so WorkDayFrom, which
                    // only knows -5, 9 and 30, gives the same day.
                    Assert.Equal(days.Skip(1).Concat(new[] { WorkDayFrom(DateTime.Today.AddDays(7)) }), Points(task).Keys);
                    // The sum of actual hours equals 2 per original day, so no day's hours are
                    // lost over the stretch.
                    Assert.Equal(days.Count * 2.0, Points(task).Sum(d => d.Value[1]));
                    Assert.Equal(WorkDayFrom(DateTime.Today.AddDays(7)), task.DueDate);
                }, before: p => server.Edit(json => json.Replace("\"daysOff\": [ -5,", "\"daysOff\": [ " + string.Join(", ", Enumerable.Range(-7, 14)) + ",")));
            }
            finally
            {
                server.Restore();
            }
        }

        [Fact]
        public void DatesOutsideTheProjectOrOnADayOffAreRolledBack()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                // a task tracked from the project list carries its project's schedule direction
                TaskItem fromStart = p.PSTask("Wireframes");
                // True sets Wireframes to be scheduled from its start, while Inventory keeps its
                // project's finish scheduling.
                fromStart.UserProperties["PSProjectSchedFrom"].Value = true;
                fromStart.Save();
                TaskItem fromFinish = p.PSTask("Inventory");
                DateTime start = fromFinish.StartDate, finish = fromFinish.DueDate;
                object days = Ptt.Prop(fromFinish, "PSTaskDays");
                p.Host.Select(fromFinish);
                p.Messages.Clear();

                // Four invalid dates in turn: a finish after the project finish, a start after it,
                // a start on a Saturday and a finish on day -5, a day off. Each is rolled back
                // with a message.
                fromFinish.UserProperties["TTFinishDate"].Value = DateTime.Today.AddDays(100);
                fromFinish.UserProperties["TTStartDate"].Value = DateTime.Today.AddDays(90);
                // Saturday always returns a later date, and a Saturday, so the date falls on a
                // weekend.
                fromFinish.UserProperties["TTStartDate"].Value = Saturday(start);
                fromFinish.UserProperties["TTFinishDate"].Value = DateTime.Today.AddDays(-5);
                Assert.Equal(start, Convert.ToDateTime(Ptt.Prop(fromFinish, "TTStartDate")));
                Assert.Equal(finish, Convert.ToDateTime(Ptt.Prop(fromFinish, "TTFinishDate")));
                // The rolled-back dates leave the points and the category as they were.
                Assert.Equal(days, Ptt.Prop(fromFinish, "PSTaskDays"));
                Assert.Equal("Data Center Move", fromFinish.Categories);

                p.Host.Select(fromStart);
                start = fromStart.StartDate;
                finish = fromStart.DueDate;
                // Both dates lie before the project start, which is 40 days ago in the data file.
                fromStart.UserProperties["TTStartDate"].Value = DateTime.Today.AddDays(-50);
                fromStart.UserProperties["TTFinishDate"].Value = DateTime.Today.AddDays(-45);
                Assert.Equal(start, Convert.ToDateTime(Ptt.Prop(fromStart, "TTStartDate")));
                Assert.Equal(finish, Convert.ToDateTime(Ptt.Prop(fromStart, "TTFinishDate")));
                Assert.Equal(new[]
                {
                    "Error in finish date: Task finish date can't be after project finish date",
                    "Error in start date: Task finish date can't be after project finish date",
                    "Error in start date: Task start date can't be at day off",
                    "Error in finish date: Task finish date can't be at day off",
                    "Error in start date: Task start date can't be before project start date",
                    "Error in finish date: Task start date can't be before project start date"
                }, p.Messages);
            });
        }

        [Fact]
        public void EditingATrackedAppointmentReDerivesItsDayAndTheTask()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                double actual = Num(task, "TTActualWork"), total = Num(task, "TTTotalWork");
                // A 4-hour day whose appointment starts at 9:00; First takes the earliest such in
                // the list.
                AppointmentItem app = p.Appointments(Wireframes).First(a => a.Duration == 240 && a.Start.Hour == 9);
                DateTime day = app.Start.Date;

                // One more hour on the appointment adds 1 to the actual and the day, and takes 1
                // from the remaining.
                app.End = app.End.AddHours(1);
                app.Save();
                Assert.Equal(actual + 1, Num(task, "TTActualWork"));
                Assert.Equal(total, Num(task, "TTTotalWork"));
                Assert.Equal(total - actual - 1, Num(task, "TTRemainingWork"));
                // TTPercComplete keeps two decimals, unlike PercentComplete, which is a whole
                // number.
                Assert.Equal(Math.Round((actual + 1) / total * 100, 2), Num(task, "TTPercComplete"));
                Assert.Equal(new[] { 5.0, 5.0 }, Day(task, day).Take(2));
                // The day's appointment count stays at 1.
                Assert.Equal(1.0, Day(task, day)[2]);
                Assert.Equal(total, Points(task).Sum(d => d.Value[0]));
                Assert.Equal("Website Relaunch;" + NotUpdated, task.Categories);

                // with rounding up to half hours, 5 h 20 min is logged as 5.5 h
                Ptt.Settings["PTT_NoRound"] = false;
                Ptt.Settings["PTT_RoundMultiple"] = 0.5;
                Ptt.Settings["PTT_RoundMode"] = 0;
                app.End = app.End.AddMinutes(20);
                app.Save();
                // The appointment itself is lengthened to the rounded 330 minutes.
                Assert.Equal(330, app.Duration);
                Assert.Equal(actual + 1.5, Num(task, "TTActualWork"));
                Assert.Equal(new[] { 5.5, 5.5 }, Day(task, day).Take(2));

                // a percent with a fraction of a half or more, the PS Tasks folder's changes followed
                p.Host.SwitchFolder(p.PSTasks);
                p.Host.SwitchFolder(p.Calendar);
                int minutes = 30;
                // Adds 30 minutes at a time until the percent's fraction is at least 0.6. With
                // 45.5 actual hours of 88, 30 minutes gives 51.70 and the loop stops.
                while ((actual + 1.5 + minutes / 60.0) / total * 100 % 1 < 0.6)
                    minutes += 30;
                app.End = app.End.AddMinutes(minutes);
                app.Save();
                Assert.Equal(actual + 1.5 + minutes / 60.0, Num(task, "TTActualWork"));
                // PercentComplete takes the whole part of TTPercComplete: 51.70 gives 51, not 52.
                Assert.Equal((int)Num(task, "TTPercComplete"), task.PercentComplete);
            });
        }

        [Fact]
        public void AnAppointmentOverMidnightOrOnADayOffIsPutBack()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                double actual = Num(task, "TTActualWork");
                object days = Ptt.Prop(task, "PSTaskDays");
                AppointmentItem app = p.Appointments(Wireframes).First(a => a.Duration == 240 && a.Start.Hour == 9);
                DateTime start = app.Start;
                p.Messages.Clear();

                // The end moves to 1:00 on the next day.
                DateTime end = start.AddDays(1).AddHours(1);
                app.End = end;
                app.Save();
                Assert.Equal(new[]
                {
                    "IW:PTT: Track in PS appointment can't start and end in different days.\r\nStart: " + start.ToShortDateString() + " " +
                    start.ToShortTimeString() + "\r\nEnd: " + end.ToShortDateString() + " " + end.ToShortTimeString()
                }, p.Messages);
                Assert.Equal(start, app.Start);
                Assert.Equal(240, app.Duration);

                // Moving the start to the next Saturday is rejected, and the appointment goes back
                // to its day and 240 minutes.
                app.Start = Saturday(start).AddHours(9);
                app.Save();
                Assert.Equal(start, app.Start);
                Assert.Equal(240, app.Duration);
                // The day-off case adds no message; it is written only to the log file.
                Assert.Single(p.Messages);
                Assert.Contains("add task actual work to day off.", File.ReadAllText(Ptt.LogPath));
                Assert.Equal(actual, Num(task, "TTActualWork"));
                // Neither rejected edit changes the task's actual work or its points.
                Assert.Equal(days, Ptt.Prop(task, "PSTaskDays"));
            });
        }

        /// <summary>
        /// The same Wireframes assignment UID as in UpdateTests, used to find its appointments.
        /// </summary>
        internal const string Wireframes = "40000000-0000-0000-0000-000000000001";

        internal static double Num(object item, string name)
        {
            return Convert.ToDouble(Ptt.Prop(item, name));
        }

        /// <summary>PSTaskDays by day: work and actual work in hours, and the number of appointments</summary>
        internal static SortedDictionary<DateTime, double[]> Points(TaskItem task)
        {
            SortedDictionary<DateTime, double[]> points = new SortedDictionary<DateTime, double[]>();
            // Keys are the parsed dates, so the result is in date order. A second point with the
            // same date replaces the first.
            foreach (XElement point in XElement.Parse((string)Ptt.Prop(task, "PSTaskDays")).Elements("point"))
                points[DateTime.Parse(point.Element("date").Value)] = new[]
                {
                    double.Parse(point.Element("work").Value) / 60000, double.Parse(point.Element("actual_work").Value) / 60000,
                    point.Element("app_list").Elements("eid").Count()
                };
            return points;
        }

        private static string[] Eids(TaskItem task, DateTime day)
        {
            // The match is on the ToShortDateString text; Single throws unless exactly one point
            // has that date.
            return XElement.Parse((string)Ptt.Prop(task, "PSTaskDays")).Elements("point").Single(e => (string)e.Element("date") == day.ToShortDateString())
                .Element("app_list").Elements("eid").Select(e => e.Value).ToArray();
        }

        internal static double[] Day(TaskItem task, DateTime day)
        {
            // Looks up the date part only and throws if that day has no point.
            return Points(task)[day.Date];
        }

        /// <summary>The first working day of the data file (no weekend, no day off) on or after day</summary>
        internal static DateTime WorkDayFrom(DateTime day)
        {
            int[] daysOff = { -5, 9, 30 };
            // Day-off offsets are counted from today, so the result depends on the day the test
            // runs. From a Friday that is offset 9 the loop skips Saturday and Sunday and returns
            // Monday.
            while (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday || daysOff.Contains((day.Date - DateTime.Today).Days))
                day = day.AddDays(1);
            return day.Date;
        }

        /// <summary>The Saturday after day</summary>
        internal static DateTime Saturday(DateTime day)
        {
            // Always strictly after day: from a Saturday it returns the next Saturday, since (6 +
            // 1) % 7 is 0 and 7 days are added. From a Sunday it adds 6.
            return day.Date.AddDays(7 - ((int)day.DayOfWeek + 1) % 7);
        }

        private static TextBox Box(UserForm page, string name)
        {
            // Finds the text box by name among the page's controls.
            return (TextBox)page.Controls._GetItemByName(name);
        }
    }
}
