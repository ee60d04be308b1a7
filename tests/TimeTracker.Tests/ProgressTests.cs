/*
 * Drives TaskProgressForm, the Set progress form of the Wireframes task. It is a week grid of
 * daily hours backed by the task's PSTaskDays XML, opened from the menu or from the inspector's
 * btProgressTask. Steps on the form are registered with p.OnForm before the press that opens it.
 * Expected work is computed by WireframesWork: 4 hours per working day and 6 on day -2, counted
 * from today. The tests follow an edited cell into the work figures, day XML and appointments,
 * check that missing appointments are passed over and which days are read-only, and check that a
 * running task refuses the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace TimeTracker.Tests
{
    [Collection("PTT")]
    public class ProgressTests
    {
        /// <summary>
        /// Uid that p.Appointments uses to pick the task's appointments.
        /// </summary>
        private const string Wireframes = "40000000-0000-0000-0000-000000000001";
        private readonly ProjectServer server;

        public ProgressTests(ProjectServer server)
        {
            this.server = server;
        }

        /// <summary>A working day of the data file: no weekend and none of its days off</summary>
        private static bool Working(int offset)
        {
            DayOfWeek day = DateTime.Today.AddDays(offset).DayOfWeek;
            // Offsets -5, 9 and 30 are ruled out whatever weekday they fall on, and weekends are
            // ruled out by day of week.
            return day != DayOfWeek.Saturday && day != DayOfWeek.Sunday && offset != -5 && offset != 9 && offset != 30;
        }

        /// <summary>Work of Wireframes from day from to day to: 4 hours a working day, 6 on day -2</summary>
        private static double WireframesWork(int from, int to)
        {
            // Sums days from..to inclusive, and day -2 gives 6 even on a weekend. Example with
            // today a Wednesday: from -12 to -1 the 4-hour days are -12, -9, -8, -7, -6 and -1,
            // giving 24; with day -2 the sum is 30.
            return Enumerable.Range(from, to - from + 1).Sum(d => d == -2 ? 6 : Working(d) ? 4 : 0);
        }

        [Fact]
        public void SetProgressWritesTheEditedDayToTheTask()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                // The form opens on the week of the task's start; its first working day may be in the next week
                DateTime start = WorkEditTests.WorkDayFrom(task.StartDate);
                // Weeks to page forward: the Monday of the start's week is StartDate minus (Column
                // - 1) days, so a Saturday start whose first working day is the next Monday is 7
                // days from that Monday and needs one click on ">".
                int weeks = (start - task.StartDate.Date.AddDays(1 - Column(task.StartDate))).Days / 7;
                // The edit raises one 4-hour day before today to 6, so actual work grows by 2,
                // while the total over days -12 to 10 is expected to stay as planned.
                double actual = WireframesWork(-12, -1) + 2, total = WireframesWork(-12, 10);
                object shown = null;
                p.OnForm<TaskProgressForm>(form =>
                {
                    DataGridView grid = Ptt.Control<DataGridView>(form, "dgvTask");
                    for (int week = 0; week < weeks; week++)
                        Ptt.Click(form, ">");
                    // The cell is read before typing, so the assert can check that the form showed
                    // the 4 hours of that day.
                    shown = grid.Rows[1].Cells[Column(start)].Value;
                    Type(grid, 1, Column(start), "6");
                    Ptt.Click(form, "OK");
                });
                p.Host.Select(task);
                p.Press("Set progress");
                Assert.Equal("4", shown);
                Assert.Equal(actual, Convert.ToDouble(Ptt.Prop(task, "TTActualWork")));
                Assert.Equal(total, Convert.ToDouble(Ptt.Prop(task, "TTTotalWork")));
                Assert.Equal(total - actual, Convert.ToDouble(Ptt.Prop(task, "TTRemainingWork")));
                // The percentage is compared to 6 decimal places, and the integer PercentComplete
                // is its truncation.
                Assert.Equal(actual / total * 100, Convert.ToDouble(Ptt.Prop(task, "TTPercComplete")), 6);
                Assert.Equal((int)(actual / total * 100), task.PercentComplete);
                Assert.Equal(OlTaskStatus.olTaskInProgress, task.Status);
                // The local change is flagged as not yet sent to the server.
                Assert.Equal("Website Relaunch;Task isn't updated to PS", task.Categories);
                XmlDocument days = new XmlDocument();
                days.LoadXml((string)Ptt.Prop(task, "PSTaskDays"));
                // Points are looked up by date in short date format, the text the test expects the
                // XML to hold.
                XmlNode day = days.SelectSingleNode("/points/point[date='" + start.ToShortDateString() + "']");
                Assert.Equal("360000", day["work"].InnerText);
                Assert.Equal("360000", day["actual_work"].InnerText);
                // The day's app_list holds the EntryID of its one appointment, which now lasts 6
                // hours.
                AppointmentItem app = p.Appointments(Wireframes).Single(a => a.Start.Date == start);
                Assert.Equal(day["app_list"].InnerText, app.EntryID);
                Assert.Equal(6 * 60, app.Duration);
            });
        }

        [Fact]
        public void SetProgressPassesOverAppointmentsGoneFromTheCalendar()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                XmlDocument days = new XmlDocument();
                days.LoadXml((string)Ptt.Prop(task, "PSTaskDays"));
                // Points with work logged, in document order; only the first two are used.
                XmlNodeList logged = days.SelectNodes("/points/point[actual_work!='0']");
                XmlNode kept = logged[0], emptied = logged[1];
                AppointmentItem keptApp = p.Appointments(Wireframes).Single(a => a.EntryID == kept["app_list"].InnerText);
                AppointmentItem emptiedApp = p.Appointments(Wireframes).Single(a => a.EntryID == emptied["app_list"].InnerText);
                // each day first lists an appointment deleted from the calendar; the second day has no actual work left
                kept["app_list"].InnerXml = "<eid>gone1</eid>" + kept["app_list"].InnerXml;
                emptied["app_list"].InnerXml = "<eid>gone2</eid>" + emptied["app_list"].InnerXml;
                // The second day's planned and actual work become zero, so its real appointment
                // has nothing left to carry.
                emptied["work"].InnerText = emptied["actual_work"].InnerText = "0";
                // Written back to the user property and saved, so the form reads the altered XML.
                task.UserProperties["PSTaskDays"].Value = days.OuterXml;
                task.Save();
                // Counted before OK, so the unlinked appointment of the emptied day shows as one
                // fewer.
                int count = p.Appointments(Wireframes).Count;
                p.OnForm<TaskProgressForm>(form => Ptt.Click(form, "OK"));
                p.Host.Select(task);
                p.Press("Set progress");

                days.LoadXml((string)Ptt.Prop(task, "PSTaskDays"));
                // The kept day's app_list now holds only the real EntryID, without the gone1
                // entry, and its appointment keeps its 240 minutes.
                Assert.Equal(keptApp.EntryID, days.SelectSingleNode("/points/point[date='" + kept["date"].InnerText + "']/app_list").InnerXml.Replace("<eid>", "").Replace("</eid>", ""));
                Assert.Equal(240, keptApp.Duration);
                Assert.Equal(count - 1, p.Appointments(Wireframes).Count);
                // The emptied day's appointment loses its link, its PSAssnUID becoming the empty
                // Guid.
                Assert.Equal(Guid.Empty.ToString(), Ptt.Prop(emptiedApp, "PSAssnUID"));
            });
        }

        [Fact]
        public void ProgressGridKeepsDaysOffAndRefusesWrongFormat()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                string days = (string)Ptt.Prop(task, "PSTaskDays");
                // Monday of the week the form first shows, derived with Column.
                DateTime monday = task.StartDate.Date.AddDays(1 - Column(task.StartDate));
                DateTime dayOff = DateTime.Today.AddDays(-5);
                bool[] firstWeek = null;
                bool dayOffReadOnly = false;
                string typed = null, kept = null;
                // The steps run after the form has opened, where the message boxes they raise get answered
                p.OnForm<TaskProgressForm>(form => form.BeginInvoke((MethodInvoker)delegate
                {
                    DataGridView grid = Ptt.Control<DataGridView>(form, "dgvTask");
                    // ReadOnly flags of the seven day columns, skipping column 0; Monday to Friday
                    // are expected editable and the weekend read-only.
                    firstWeek = grid.Columns.Cast<DataGridViewColumn>().Skip(1).Select(c => c.ReadOnly).ToArray();
                    // Pages forward by whole weeks to the week holding day -5, whose column must
                    // be read-only.
                    for (int week = 0; week < (dayOff - monday).Days / 7; week++)
                        Ptt.Click(form, ">");
                    dayOffReadOnly = grid.Columns[Column(dayOff)].ReadOnly;
                    // First editable day of that week, whose value must survive the invalid text.
                    int column = Enumerable.Range(1, 7).First(c => !grid.Columns[c].ReadOnly);
                    typed = grid.Rows[1].Cells[column].Value.ToString();
                    // Text that is not a number is refused, and the cell keeps its earlier value.
                    Type(grid, 1, column, "abc");
                    kept = grid.Rows[1].Cells[column].Value.ToString();
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    grid.BeginEdit(true);
                    grid.CancelEdit();
                    // Cancel discards the session, so PSTaskDays and actual work are checked to be
                    // unchanged.
                    Ptt.Click(form, "Cancel");
                }));
                // Opening the form from the inspector button lets the posted steps run.
                p.Host.PressRibbon(p.Host.Open(task), "btProgressTask");
                Assert.Equal(new[] { false, false, false, false, false, true, true }, firstWeek);
                Assert.True(dayOffReadOnly);
                Assert.Equal(typed, kept);
                // The steps above raise two Wrong format messages in all.
                Assert.Equal(2, p.Messages.Count(m => m == "IW:PTT: Wrong format."));
                Assert.Equal(days, Ptt.Prop(task, "PSTaskDays"));
                Assert.Equal(WireframesWork(-12, -1), Convert.ToDouble(Ptt.Prop(task, "TTActualWork")));
            });
        }

        [Fact]
        public void ProgressOfARunningTaskIsRefused()
        {
            try
            {
                Ptt.Run(server, p =>
                {
                    p.Press("Update PS Tasks");
                    TaskItem task = p.PSTask("Wireframes");
                    p.Host.Select(task);
                    // Start task puts the task in the running state, which the Task started
                    // category shows.
                    p.Press("Start task");
                    bool opened = false;
                    p.OnForm<TaskProgressForm>(form =>
                    {
                        opened = true;
                        form.Close();
                    });
                    // Both routes to the form, the menu and the inspector button, are refused with
                    // the same message, and the registered step never runs.
                    p.Press("Set progress");
                    p.Host.PressRibbon(p.Host.Open(task), "btProgressTask");
                    Assert.False(opened);
                    Assert.Equal(2, p.Messages.Count(m => m == "Task running!: Current task 'Wireframes' running! Stop task to view task progress."));
                    Assert.Equal("Website Relaunch;Task started", task.Categories);
                }, before: p => server.Edit(json => json.Replace("\"workingDays\": [ ]", "\"workingDays\": [ 0 ]")));
            }
            finally
            {
                server.Restore();
            }
        }

        /// <summary>Grid column of the day: 1 for Monday to 7 for Sunday</summary>
        private static int Column(DateTime day)
        {
            // Moves .NET's Sunday-first week to Monday first: Monday (1) gives 7 % 7 + 1 = 1,
            // Saturday (6) gives 12 % 7 + 1 = 6 and Sunday (0) gives 6 + 1 = 7.
            return ((int)day.DayOfWeek + 6) % 7 + 1;
        }

        /// <summary>Types text into a cell of the grid as the user does</summary>
        private static void Type(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            // Setting the editing control's text and ending the edit makes the grid handle the
            // value as typed input, so invalid text meets the form's checks.
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }
    }
}
