/*
 * Drives the add-in's delete handling through Outlook events: deleting, moving or hard deleting an
 * appointment linked to a PS task, and deleting PS tasks from the inspector ribbon or the
 * explorer. Each test first presses Update PS Tasks to load tasks and their appointments and
 * presets answers to the confirm prompt with p.Answer. It then checks which folder each item ended
 * up in, the texts in p.Messages and the work figures read through the WorkEditTests helpers.
 * Tests that edit the server data wrap the whole run in try/finally, so Restore puts the data back
 * even when an assert fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace TimeTracker.Tests
{
    /// <summary>
    /// The user deletes or moves a tracked appointment, or deletes a PS task
    /// </summary>
    [Collection("PTT")]
    public class DeleteTests
    {
        /// <summary>
        /// p.Answer is given this exact text to answer the prompt, and the logged messages are
        /// compared with it as strings.
        /// </summary>
        private const string Confirm = "If you delete this appointment, it information will be deleted from PS task. Delete appointment?";
        /// <summary>
        /// Category mark found on a task that is marked for deletion.
        /// </summary>
        private const string DeletedMark = "Task deleted and isn't sent to PS";
        private readonly ProjectServer server;

        public DeleteTests(ProjectServer server)
        {
            this.server = server;
        }

        [Fact]
        public void ADeletedAppointmentTakesItsHoursOffTheTaskOnceConfirmed()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                double actual = WorkEditTests.Num(task, "TTActualWork"), total = WorkEditTests.Num(task, "TTTotalWork");
                // The 240-minute appointment is the 4-hour one whose removal the work figures
                // below are checked against.
                AppointmentItem app = p.Appointments(WorkEditTests.Wireframes).First(a => a.Duration == 240);
                DateTime day = app.Start.Date;
                // Cleared so the assert sees only the prompt raised by this delete.
                p.Messages.Clear();

                // With No preset, the delete is cancelled: the appointment stays in the calendar
                // and the task's actual work and day figures are untouched.
                p.Answer(Confirm, "No");
                app.Delete();
                Assert.Equal(new[] { "IW:PTT: " + Confirm }, p.Messages);
                Assert.Contains(app, Ptt.Items(p.Calendar));
                Assert.Equal(actual, WorkEditTests.Num(task, "TTActualWork"));
                Assert.Equal(new[] { 4.0, 4.0, 1.0 }, WorkEditTests.Day(task, day));

                // With Yes, the appointment goes to Deleted Items and its 4 hours leave the task:
                // with 20 actual and 40 total, the task then has 16 actual, 24 remaining (40 - 20
                // + 4) and 40 percent, and the integer PercentComplete is that value truncated.
                p.Answer(Confirm, "Yes");
                app.Delete();
                Assert.Contains(app, Ptt.Items(p.Session.GetDefaultFolder(OlDefaultFolders.olFolderDeletedItems)));
                Assert.Equal(actual - 4, WorkEditTests.Num(task, "TTActualWork"));
                Assert.Equal(total - actual + 4, WorkEditTests.Num(task, "TTRemainingWork"));
                Assert.Equal((actual - 4) / total * 100, WorkEditTests.Num(task, "TTPercComplete"));
                Assert.Equal((int)((actual - 4) / total * 100), task.PercentComplete);
                Assert.Equal(new[] { 4.0, 0.0, 0.0 }, WorkEditTests.Day(task, day));
            });
        }

        [Fact]
        public void RunningOrDayOffAppointmentsStayButCanBeDeletedForGood()
        {
            try
            {
                // Wireframes also has 3 h logged on the day off five days ago
                server.Edit(json => json.Replace("[ [ -2, 6, 6 ] ]", "[ [ -2, 6, 6 ], [ -5, 3, 3 ] ]"));
                // The edit is made before the run, so the first update already loads the extra
                // day-off entry.
                Ptt.Run(server, p =>
                {
                    p.Press("Update PS Tasks");
                    TaskItem task = p.PSTask("Wireframes");
                    double actual = WorkEditTests.Num(task, "TTActualWork");
                    List<AppointmentItem> apps = p.Appointments(WorkEditTests.Wireframes);
                    // The 4-hour appointment is the one made to look running; the other is the
                    // appointment on day -5 that the edit added.
                    AppointmentItem running = apps.First(a => a.Duration == 240);
                    AppointmentItem dayOff = apps.Single(a => a.Start.Date == DateTime.Today.AddDays(-5));
                    MAPIFolder archive = p.Calendar.Folders.Add("Archive");
                    p.Messages.Clear();

                    // as a started timer leaves its appointment
                    running.UserProperties["PSStop"].Value = false;
                    // Saved before the delete so the item the add-in sees already carries the
                    // cleared flag.
                    running.Save();
                    running.Delete();
                    // Moving the day-off appointment out of the calendar is refused with its own
                    // message, which shows the appointment's end date in short date format.
                    p.Host.Move(dayOff, archive);
                    Assert.Equal(new[]
                    {
                        "IW:PTT: Current appointment is running - you can't delete item",
                        "Day off: Can't add task actual work to day off" + Environment.NewLine + "Task:Wireframes" + Environment.NewLine +
                        "Date:" + dayOff.End.ToShortDateString()
                    }, p.Messages);
                    Assert.Contains(running, Ptt.Items(p.Calendar));
                    Assert.Contains(dayOff, Ptt.Items(p.Calendar));

                    // deleted for good: as a move to Deleted Items
                    p.Answer(Confirm, "Yes");
                    // A hard delete of the running appointment is still refused, while the day-off
                    // one is confirmed with the preset Yes and removed, taking its 3 hours off the
                    // task.
                    p.Host.HardDelete(running);
                    p.Host.HardDelete(dayOff);
                    Assert.Contains(running, Ptt.Items(p.Calendar));
                    Assert.DoesNotContain(dayOff, Ptt.Items(p.Calendar));
                    // Skip(2) passes over the two messages of the refused delete and move above.
                    Assert.Equal(new[] { "IW:PTT: Current appointment is running - you can't delete item", "IW:PTT: " + Confirm }, p.Messages.Skip(2));
                    Assert.Equal(actual - 3, WorkEditTests.Num(task, "TTActualWork"));
                    Assert.Equal(new[] { 3.0, 0.0, 0.0 }, WorkEditTests.Day(task, DateTime.Today.AddDays(-5)));
                });
            }
            finally
            {
                server.Restore();
            }
        }

        [Fact]
        public void ATaskTheServerKnowsIsMarkedForDeletionAndCancelDeleteClearsTheMark()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                Inspector inspector = p.Host.Open(task);
                Assert.Equal(true, p.Host.RibbonVisible(inspector, "btDelete"));
                Assert.Equal(false, p.Host.RibbonVisible(inspector, "btNotDelete"));

                // btDelete only marks the task: it stays in the PS task folder, the mark is added
                // to its categories, PSDeletedTask is set and the ribbon swaps btDelete for
                // btNotDelete.
                p.Host.PressRibbon(inspector, "btDelete");
                Assert.Contains(task, Ptt.Items(p.PSTasks));
                Assert.Equal("Website Relaunch;" + DeletedMark, task.Categories);
                Assert.Equal(true, Ptt.Prop(task, "PSDeletedTask"));
                Assert.Equal(false, p.Host.RibbonVisible(inspector, "btDelete"));
                Assert.Equal(true, p.Host.RibbonVisible(inspector, "btNotDelete"));

                // btNotDelete removes both the mark and the flag and swaps the buttons back.
                p.Host.PressRibbon(inspector, "btNotDelete");
                Assert.DoesNotContain(DeletedMark, task.Categories);
                Assert.Equal(false, Ptt.Prop(task, "PSDeletedTask"));
                Assert.Equal(true, p.Host.RibbonVisible(inspector, "btDelete"));
                Assert.Equal(false, p.Host.RibbonVisible(inspector, "btNotDelete"));

                // deleted twice from the explorer: kept, marked once
                task.Delete();
                // The second delete finds the mark already present and adds no second copy.
                task.Delete();
                Assert.Contains(task, Ptt.Items(p.PSTasks));
                Assert.Equal(1, task.Categories.Split(';').Count(c => c == DeletedMark));
                Assert.Equal(true, Ptt.Prop(task, "PSDeletedTask"));
            });
        }

        [Fact]
        public void ATaskTheServerDropsIsDeletedWithItsAppointmentsUnlinkedButNotWhileRunning()
        {
            try
            {
                Ptt.Run(server, p =>
                {
                    p.Press("Update PS Tasks");
                    TaskItem task = p.PSTask("Wireframes");
                    List<AppointmentItem> apps = p.Appointments(WorkEditTests.Wireframes);
                    // the manager takes the assignment away
                    server.Edit(json => Regex.Replace(json, "\\{ \"uid\": \"" + WorkEditTests.Wireframes + "\".*?\\] \\] \\},", "", RegexOptions.Singleline));
                    // On the next update the task that the server no longer lists is kept locally
                    // and marked unavailable.
                    p.Press("Update PS Tasks");
                    Assert.Contains("Task unavailable on PS", task.Categories);

                    // Deleting such a task goes through: it moves to Deleted Items, and its
                    // appointments stay in the calendar unlinked, with an empty assignment uid,
                    // PSStop false, busy status and no project category.
                    task.Delete();
                    Assert.DoesNotContain(task, Ptt.Items(p.PSTasks));
                    Assert.Contains(task, Ptt.Items(p.Session.GetDefaultFolder(OlDefaultFolders.olFolderDeletedItems)));
                    Assert.Empty(p.Appointments(WorkEditTests.Wireframes));
                    Assert.All(apps, a =>
                    {
                        Assert.Contains(a, Ptt.Items(p.Calendar));
                        Assert.Equal("", Ptt.Prop(a, "PSAssnUID"));
                        Assert.Equal(false, Ptt.Prop(a, "PSStop"));
                        Assert.Equal(OlBusyStatus.olBusy, a.BusyStatus);
                        Assert.DoesNotContain("Website Relaunch", a.Categories ?? "");
                    });

                    // as a started timer leaves its task
                    TaskItem running = p.PSTask("Inventory");
                    // Setting PSStartTask makes the task look running, so its delete is refused
                    // with a message and the task keeps its category and stays unmarked.
                    running.UserProperties["PSStartTask"].Value = true;
                    running.Save();
                    p.Messages.Clear();
                    running.Delete();
                    Assert.Equal(new[] { "Task running: Current task is running - you can't delete task" }, p.Messages);
                    Assert.Contains(running, Ptt.Items(p.PSTasks));
                    Assert.Equal("Data Center Move", running.Categories);
                    Assert.Equal(false, Ptt.Prop(running, "PSDeletedTask"));
                });
            }
            finally
            {
                server.Restore();
            }
        }
    }
}
