/*
 * Handles the task command-bar buttons (progress, stop, start) and keeps a tracked task's dates,
 * percent complete and category markers consistent with the project calendar. Each date or percent
 * change first calls Deactivate_TasksPropertyChange. It then checks the new value against the
 * project start and finish dates and PSRecalculating.TPCheckDay. A rejected value is reverted and
 * saved; an accepted one goes to PSRecalculating and adds the not-updated marker. Task dates are
 * held twice, in the Outlook StartDate/DueDate fields and in the TTStartDate/TTFinishDate user
 * properties, and the ttChange flag tells which side holds the new value. The two appointment
 * checks undo a rejected appointment through UndoAppChanges and write the task's XML back to
 * PSTaskDays.
 */
using System;
using System.Xml;
using System.Web;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using TimeTracker.Properties;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
namespace TimeTracker
{
	public partial class ThisAddIn
	{
        /// <summary>
        /// Opens the submit form for the calendar week that contains the task's start date, then
        /// moves the task out of its rejected states so it is marked as needing an update.
        /// </summary>
        private void progressTaskButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            Microsoft.Office.Interop.Outlook.TaskItem taskItem = SelectObject as Microsoft.Office.Interop.Outlook.TaskItem;
            // A non-empty PSAppID is treated as a running task, and progress cannot be viewed
            // until it is stopped.
            if(!taskItem.UserProperties["PSAppID"].Value.ToString().Equals(string.Empty))
            {
                MessageBox.Show("Current task '" + taskItem.Subject + 
                    "' running! Stop task to view task progress.", "Task running!", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DateTime startDate = new DateTime();
            // Moves back to the Monday of the start date's week, keeping the time of day. For
            // example, a Thursday start goes back 3 days, and a Sunday start goes back 6 days to
            // the Monday before it.
            switch (taskItem.StartDate.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    startDate = taskItem.StartDate;
                    break;
                case DayOfWeek.Tuesday:
                    startDate = taskItem.StartDate.AddDays(-1);
                    break;
                case DayOfWeek.Wednesday:
                    startDate = taskItem.StartDate.AddDays(-2);
                    break;
                case DayOfWeek.Thursday:
                    startDate = taskItem.StartDate.AddDays(-3);
                    break;
                case DayOfWeek.Friday:
                    startDate = taskItem.StartDate.AddDays(-4);
                    break;
                case DayOfWeek.Saturday:
                    startDate = taskItem.StartDate.AddDays(-5);
                    break;
                case DayOfWeek.Sunday:
                    startDate = taskItem.StartDate.AddDays(-6);
                    break;
            }

            // The range runs seven days, from that Monday to the following Monday.
            ShowSubmitForm(taskItem, startDate, startDate.AddDays(7));

            // A task rejected on creation is relabelled as created but not sent, by replacing its
            // marker text in place.
            var index = taskItem.Categories.IndexOf(TASK_CREATED_AND_REJECTED);
            if (index != -1)
            {
                taskItem.Categories = taskItem.Categories.Replace(TASK_CREATED_AND_REJECTED, TASK_CREATED_AND_ISNT_SENT_TO_PS);
            }
            // The submitted-and-rejected marker is cut out by position and length. Only the marker
            // text is removed; any ";" separators next to it stay.
            index = taskItem.Categories.IndexOf(Globals.ThisAddIn.TASK_SUBMITTED_AND_REJECTED);
            if (index != -1)
            {
                taskItem.Categories = taskItem.Categories.Remove(index, TASK_SUBMITTED_AND_REJECTED.Length);
            }

            // The not-updated marker is appended only when the task already has some category, so
            // an empty category list stays empty.
            if (!taskItem.Categories.Equals(string.Empty) && !taskItem.Categories.Contains(TASK_ISNT_UPDATE_TO_PS))
                taskItem.Categories = taskItem.Categories + ";" + TASK_ISNT_UPDATE_TO_PS;

            taskItem.Save();
        }

        private void stopTaskButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            // Stopping is delegated to StopTask with the current selection.
            Globals.ThisAddIn.StopTask(SelectObject);
        }

        private void startTaskButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            // Only task items with the TTFORM_CLASS message class can be started; anything else is
            // ignored without a message.
            if (SelectObject is TaskItem)
            {
                TaskItem item = SelectObject as TaskItem;
                if (item.MessageClass == TTFORM_CLASS)
                {
                    // Today must be a working day for the resource capacity inside the project
                    // dates; otherwise no work can be recorded and nothing is changed.
                    DateTime current = DateTime.Today;
                    DateTime startProj = Convert.ToDateTime(item.UserProperties["PSProjectStartDate"].Value);
                    DateTime endProj = Convert.ToDateTime(item.UserProperties["PSProjectFinishDate"].Value);
                    Boolean schF = (Boolean)item.UserProperties["PSProjectSchedFrom"].Value;
                    if (!PSRecalculating.TPCheckDay(ResCapacity, schF, startProj.Date, endProj.Date, current))
                    {
                        MessageBox.Show("You can't add actual work at current day!", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The start flag and the TASK_STARTED category are set before the appointment
                    // begins. The item is saved only after BeginTaskAppointment has run.
                    item.UserProperties["PSStartTask"].Value = true;
                    if (!item.Categories.Contains(TASK_STARTED))
                        item.Categories = item.Categories + ";" + TASK_STARTED;
                    BeginTaskAppointment(item);
                    item.Save();
                }
            }
        }

        /// <summary>
        /// Sets the update window from the update mode. Mode 0 runs from one month back to 31
        /// December of next year; for example, in year Y the end is 31 Dec of Y+1. Mode 2 builds
        /// both ends from the relative settings. Any other mode leaves both dates unchanged.
        /// </summary>
        private void SetUpdatePeriod()
        {
            switch (Settings.Default.PTT_UpdateMode)
            {
                case 0:
                    Settings.Default.TimeTracker_UpdateStartDate = DateTime.Today.AddMonths(-1);
                    Settings.Default.TimeTracker_UpdateEndDate = new DateTime(DateTime.Today.Year + 1, 12, 31);
                    break;
                case 2: // relative
                    // From-codes 0 to 3 step back one month, 14 days, 7 days or zero days. Other
                    // values leave the stored start date as it was.
                    switch (Settings.Default.PTT_UpdateRelFrom)
                    {
                        case 0:
                            Settings.Default.TimeTracker_UpdateStartDate = DateTime.Today.AddMonths(-1);
                            break;
                        case 1:
                            Settings.Default.TimeTracker_UpdateStartDate = DateTime.Today.AddDays(-14);
                            break;
                        case 2:
                            Settings.Default.TimeTracker_UpdateStartDate = DateTime.Today.AddDays(-7);
                            break;
                        case 3:
                            Settings.Default.TimeTracker_UpdateStartDate = DateTime.Today;
                            break;
                    }
                    // To-codes 0 to 3 step forward zero days, 7 days, 14 days or one month. Other
                    // values leave the stored end date as it was.
                    switch (Settings.Default.PTT_UpdateRelTo)
                    {
                        case 0:
                            Settings.Default.TimeTracker_UpdateEndDate = DateTime.Today;
                            break;
                        case 1:
                            Settings.Default.TimeTracker_UpdateEndDate = DateTime.Today.AddDays(7);
                            break;
                        case 2:
                            Settings.Default.TimeTracker_UpdateEndDate = DateTime.Today.AddDays(14);
                            break;
                        case 3:
                            Settings.Default.TimeTracker_UpdateEndDate = DateTime.Today.AddMonths(1);
                            break;
                    }
                    break;
            }

			// The settings are saved in every mode, including modes that changed nothing.
			Settings.Default.Save();
        }

        /// <summary>
        /// Оповещение, если дата начала отслеживания попадает в выходной день
        /// </summary>
        /// <param name="appItem">Время начала отслеживания</param>
        /// <param name="taskItem">Задача</param>
        /// <returns>TRUE - если нерабочий день, FALSE - если рабочий день</returns>
        private Boolean IsAppDayOff(AppointmentItem appItem, Microsoft.Office.Interop.Outlook.TaskItem taskItem, XmlNode infoNode, XmlNode root)
        {
            // Both the start date and the end date of the appointment must be working days. If
            // they are, the method returns false and changes nothing.
            DateTime startProj = Convert.ToDateTime(taskItem.UserProperties["PSProjectStartDate"].Value);
            DateTime endProj = Convert.ToDateTime(taskItem.UserProperties["PSProjectFinishDate"].Value);
            Boolean schF = (Boolean)taskItem.UserProperties["PSProjectSchedFrom"].Value;
			if (PSRecalculating.TPCheckDay(ResCapacity, schF, startProj, endProj, appItem.End.Date) &&
                PSRecalculating.TPCheckDay(ResCapacity, schF, startProj, endProj, appItem.Start.Date))
            {
                return false;
            }

            // A day off is not reported to the user; it is only logged, with the date taken from
            // the appointment's end.
            Log.AddLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "Couldn't add task actual work to day off.\r\n" +
                "Task:" + taskItem.Subject + "\r\n" +
                "Project:" + taskItem.UserProperties["PSProjectName"].Value.ToString() + "\r\n" +
                "Date:" + appItem.End.ToShortDateString());

			// The entry ID is read before the undo, because UndoAppChanges returns another entry
			// ID. Entries in app_list that hold the old ID are repointed to it, unless the
			// returned ID is null or empty.
			string entryID = appItem.EntryID;
            string changeEntryID = UndoAppChanges(appItem, taskItem, infoNode);

            if (infoNode["app_list"].HasChildNodes)
            {
                foreach (XmlNode node in infoNode["app_list"].ChildNodes)
                {
                    if (node.InnerText.Equals(entryID) && !string.IsNullOrEmpty(changeEntryID))
                    {
                        node.InnerText = changeEntryID;
                    }
                }
            }

            // The edited XML under root is wrapped in a points element and saved back to the task.
            taskItem.UserProperties["PSTaskDays"].Value = "<points>" + root.InnerXml + "</points>";
            taskItem.Save();
            return true;
        }

        /// <summary>
        /// Оповещение, если окончание отслеживания попадает в следующий день после начала
        /// </summary>
        /// <param name="appItem">Время начала окончания</param>
        /// <param name="taskItem">Задача</param>
        /// <returns>TRUE - если в следующий день, FALSE - если в той же день</returns>
        private Boolean IsAppDiffDay(AppointmentItem appItem, Microsoft.Office.Interop.Outlook.TaskItem taskItem, XmlNode infoNode, XmlNode root)
        {
            // Any appointment whose start and end fall on different calendar dates is rejected,
            // for example one that runs past midnight. It is undone the same way as in
            // IsAppDayOff, but the user is shown a message instead of a log entry.
            if (appItem.Start.Date != appItem.End.Date)
            {
                MessageBox.Show("Track in PS appointment can't start and end in different days.\r\nStart: " +
                    appItem.Start.ToShortDateString() + " " + appItem.Start.ToShortTimeString() +
                    "\r\nEnd: " + appItem.End.ToShortDateString() + " " + appItem.End.ToShortTimeString(),
                    "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Warning);

				string entryID = appItem.EntryID;
                string changeEntryID = UndoAppChanges(appItem, taskItem, infoNode);

                if (infoNode["app_list"].HasChildNodes)
                {
                    foreach (XmlNode node in infoNode["app_list"].ChildNodes)
                    {
                        if (node.InnerText.Equals(entryID) && !string.IsNullOrEmpty(changeEntryID))
                        {
                            node.InnerText = changeEntryID;
                        }
                    }
                }

                taskItem.UserProperties["PSTaskDays"].Value = "<points>" + root.InnerXml + "</points>";
                taskItem.Save();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets actual and remaining work from a requested percent of total work, and sets the task
        /// status from that percent. The change in actual work is passed on to PSRecalculating.
        /// </summary>
        private void ChangePercComplete(TaskItem taskItem, int percComplete)
        {
			Deactivate_TasksPropertyChange();

            // An out-of-range percent reverts TTPercComplete to the Outlook PercentComplete and
            // saves, so the two fields agree again.
            if (percComplete < 0 || percComplete > 100)
            {
                MessageBox.Show("Percent Complete must be a number between 0 and 100", "IW PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                taskItem.UserProperties["TTPercComplete"].Value = taskItem.PercentComplete;
                taskItem.Save();
                return;
            }

			double totalWork = Convert.ToDouble(taskItem.UserProperties["TTTotalWork"].Value);
			double remWork = Convert.ToDouble(taskItem.UserProperties["TTRemainingWork"].Value);
			// Actual work is the rounded requested share of total work, and delta is its change
			// from the stored value. For example, a total of 480 at 25% gives 120. If 60 was
			// stored before, delta is 60 and the remaining work is 360.
			double actWorkR = Globals.ThisAddIn.Round(((double)percComplete / 100.0) * totalWork, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
			double delta = actWorkR - Convert.ToDouble(taskItem.UserProperties["TTActualWork"].Value);
            taskItem.UserProperties["TTActualWork"].Value = Globals.ThisAddIn.Round(actWorkR, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
            // Outlook ActualWork takes the stored value converted to an integer, which rounds a
            // fractional value to the nearest whole number.
            taskItem.ActualWork = Convert.ToInt32(taskItem.UserProperties["TTActualWork"].Value);
			remWork = Globals.ThisAddIn.Round(totalWork - actWorkR, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
			taskItem.UserProperties["TTRemainingWork"].Value = remWork;
			// The stored percent is recomputed from the rounded work, so it can differ slightly
			// from the requested percent. When total work is zero it is 0, unless 100 was
			// requested.
			int storedPercComplete = Convert.ToInt32(totalWork != 0.0 ? ((actWorkR / totalWork) * 100.0) : 0.0);
			if (storedPercComplete == 0 && totalWork == 0.0 && percComplete == 100)
				storedPercComplete = 100;
			taskItem.UserProperties["TTPercComplete"].Value = storedPercComplete;
			taskItem.PercentComplete = storedPercComplete;
			// Status is chosen from the requested percent, not the stored one. A complete task is
			// also marked complete in Outlook unless it already is.
			if (percComplete.Equals(0))
				taskItem.Status = OlTaskStatus.olTaskNotStarted;
			if (percComplete > 0 && percComplete < 100)
				taskItem.Status = OlTaskStatus.olTaskInProgress;
			if (percComplete.Equals(100))
            {
                taskItem.Status = OlTaskStatus.olTaskComplete;
                if (!taskItem.Complete)
                    taskItem.MarkComplete();
            }
            // The recalculation receives only the change in actual work, not the new total.
            PSRecalculating.TPActualWork(taskItem, delta);
            if (!taskItem.Categories.Contains(TASK_ISNT_UPDATE_TO_PS))
                taskItem.Categories = taskItem.Categories + ";" + TASK_ISNT_UPDATE_TO_PS;
            taskItem.Save();
        }

        /// <summary>
        /// Moves the task start and shifts the finish by the same number of working days. The new
        /// start is rejected if it breaks the project bounds or falls on a day off. When ttChange
        /// is true, the new value came through TTStartDate and the Outlook StartDate still holds
        /// the old one; when false, the roles are swapped.
        /// </summary>
        private void ChangeStartDate(TaskItem taskItem, DateTime startDate, Boolean ttChange)
        {
			Deactivate_TasksPropertyChange();

            DateTime startProj = Convert.ToDateTime(taskItem.UserProperties["PSProjectStartDate"].Value);
            DateTime endProj = Convert.ToDateTime(taskItem.UserProperties["PSProjectFinishDate"].Value);
            DateTime finishDate = Convert.ToDateTime(taskItem.UserProperties["TTFinishDate"].Value);
            DateTime startDateTask;
            if (ttChange)
            {
                startDateTask = taskItem.StartDate;
            }
            else
            {
                startDateTask = Convert.ToDateTime(taskItem.UserProperties["TTStartDate"].Value);
            }
            Boolean schF = (Boolean)taskItem.UserProperties["PSProjectSchedFrom"].Value;
            // Only the calendar days count; the time of day of both dates is ignored. A zero delta
            // skips the loop.
            TimeSpan delta = startDate.Date - startDateTask.Date;
            int daysOff = 0;
            // This counts the non-working days the start moves over, from the old start up to but
            // not including the new one, less those over as many days from the finish the same way.
            for (DateTime counter = startDateTask.Date; counter != startDate.Date; counter = counter.AddDays(Math.Sign(delta.Days)))
            {
                Boolean workDay = PSRecalculating.TPCheckDay(taskItem.UserProperties["PSResCapacity"].Value.ToString(), schF, startProj, endProj, counter);
                if (!workDay)
                    daysOff++;
                // The finish-side date checked is the old finish plus the distance already moved
                // from the old start, plus one step.
                if (!PSRecalculating.TPCheckDay(taskItem.UserProperties["PSResCapacity"].Value.ToString(), schF, startProj, endProj, finishDate.Date.Add(counter - startDateTask.Date).AddDays(Math.Sign(delta.Days))))
                    daysOff--;
            }
            // The finish moves by as many working days as the start. For example, a shift of +3
            // with 1 day off where the start moves and none where the finish moves moves the
            // finish by 2. A shift of -3 with 1 day off the same way moves it by -2.
            int deltaWorkDay = (delta.Days > 0) ? delta.Days - daysOff : delta.Days + daysOff;
            // This moved finish is used only for the project-finish check below.
            DateTime realFinishDate = finishDate.AddDays(deltaWorkDay);
            // When PSProjectSchedFrom is true, the new start must not be before the project start.
            // When it is false, the moved finish must not be after the project finish.
            if (schF)
            {
                if (startDate.Date < startProj)
                {
                    MessageBox.Show("Task start date can't be before project start date", "Error in start date", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A rejection restores the old date on whichever side carried the change, so
                    // the Outlook field and the TT property match again.
                    if (ttChange)
                    {
                        taskItem.UserProperties["TTStartDate"].Value = startDateTask;
                    }
                    else
                    {
                        taskItem.StartDate = startDateTask;
                    }
                    taskItem.Save();
                    return;
                }
            }
            else
            {
                if (realFinishDate > endProj)
                {
                    MessageBox.Show("Task finish date can't be after project finish date", "Error in start date",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (ttChange)
                    {
                        taskItem.UserProperties["TTStartDate"].Value = startDateTask;
                    }
                    else
                    {
                        taskItem.StartDate = startDateTask;
                    }
                    taskItem.Save();
                    return;
                }
            }

            // The new start, with its time of day, must be a working day for this task's own
            // resource capacity.
            if (!PSRecalculating.TPCheckDay(taskItem.UserProperties["PSResCapacity"].Value.ToString(), 
                schF, startProj, endProj, startDate))
            {
                MessageBox.Show("Task start date can't be at day off", "Error in start date",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ttChange)
                {
                    taskItem.UserProperties["TTStartDate"].Value = startDateTask;
                }
                else
                {
                    taskItem.StartDate = startDateTask;
                }
                taskItem.Save();
                return;
            }

            // The new date is copied to the side that did not carry the change, and only then is
            // the task recalculated.
            if (ttChange)
            {
                taskItem.StartDate = startDate;
            }
            else
            {
                taskItem.UserProperties["TTStartDate"].Value = startDate;
            }

            PSRecalculating.TPStartDate(taskItem, startDate);

            if (!taskItem.Categories.Contains(TASK_ISNT_UPDATE_TO_PS))
                taskItem.Categories = taskItem.Categories + ";" + TASK_ISNT_UPDATE_TO_PS;
            taskItem.Save();
        }

        /// <summary>
        /// Moves the task finish after checking the project bounds and the day-off rule. As in
        /// ChangeStartDate, ttChange tells whether TTFinishDate (true) or the Outlook DueDate
        /// (false) holds the new value.
        /// </summary>
        private void ChangeFinishDate(TaskItem taskItem, DateTime finishDate, Boolean ttChange)
        {
			Deactivate_TasksPropertyChange();

            DateTime startProj = Convert.ToDateTime(taskItem.UserProperties["PSProjectStartDate"].Value);
            DateTime endProj = Convert.ToDateTime(taskItem.UserProperties["PSProjectFinishDate"].Value);
            
            DateTime finishDateTask;
            if (ttChange)
            {
                finishDateTask = taskItem.DueDate;
            }
            else
            {
                finishDateTask = Convert.ToDateTime(taskItem.UserProperties["TTFinishDate"].Value);
            }
             
            DateTime startDateTask = Convert.ToDateTime(taskItem.UserProperties["TTStartDate"].Value);
            // For the bounds check, the start is shifted by plain calendar days, not working days.
            // For example, moving the finish from the 20th to the 23rd shifts TTStartDate by 3
            // days.
            TimeSpan delta = finishDate.Date - finishDateTask.Date;
            DateTime realStartDateTask = startDateTask.AddDays(delta.Days);
            Boolean schF = (Boolean)taskItem.UserProperties["PSProjectSchedFrom"].Value;
            // When PSProjectSchedFrom is false, the finish is checked against the project finish.
            // When it is true, the shifted start is checked against the project start.
            if (!schF)
            {
                if (finishDate.Date > endProj)
                {
                    MessageBox.Show("Task finish date can't be after project finish date", "Error in finish date",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (ttChange)
                    {
                        taskItem.UserProperties["TTFinishDate"].Value = finishDateTask;
                    }
                    else
                    {
                        // When the Outlook side carried the change, DueDate is restored and
                        // StartDate is set back to TTStartDate if the two differ.
                        taskItem.DueDate = finishDateTask;
                        DateTime startTask = Convert.ToDateTime(taskItem.UserProperties["TTStartDate"].Value);
                        DateTime startTaskOL = taskItem.StartDate;
                        if (!startTaskOL.Equals(startTask))
                        {
                            taskItem.StartDate = startTask;
                        }
                    }
                    taskItem.Save();
                    return;
                }
            }
            else
            {
                if (realStartDateTask.Date < startProj)
                {
                    MessageBox.Show("Task start date can't be before project start date", "Error in finish date",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (ttChange)
                    {
                        taskItem.UserProperties["TTFinishDate"].Value = finishDateTask;
                    }
                    else
                    {
                        taskItem.DueDate = finishDateTask;
                        DateTime startTask = Convert.ToDateTime(taskItem.UserProperties["TTStartDate"].Value);
                        DateTime startTaskOL = taskItem.StartDate;
                        if (!startTaskOL.Equals(startTask))
                        {
                            taskItem.StartDate = startTask;
                        }
                    }
                    taskItem.Save();
                    return;
                }
            }

            // Only the date part of the new finish is checked against the task's resource
            // capacity.
            if (!PSRecalculating.TPCheckDay(taskItem.UserProperties["PSResCapacity"].Value.ToString(),
                schF, startProj, endProj, finishDate.Date))
            {
                MessageBox.Show("Task finish date can't be at day off", "Error in finish date",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ttChange)
                {
                    taskItem.UserProperties["TTFinishDate"].Value = finishDateTask;
                }
                else
                {
                    taskItem.DueDate = finishDateTask;
                    DateTime startTask = Convert.ToDateTime(taskItem.UserProperties["TTStartDate"].Value);
                    DateTime startTaskOL = taskItem.StartDate;
                    if (!startTaskOL.Equals(startTask))
                    {
                        taskItem.StartDate = startTask;
                    }
                }
                taskItem.Save();
                return;
            }
            // Here the recalculation runs before the new date is copied to the other side, which
            // is the opposite order from ChangeStartDate.
            PSRecalculating.TPFinishDate(taskItem, finishDate.Date);
            if (ttChange)
            {
                taskItem.DueDate = finishDate;
            }
            else
            {
                taskItem.UserProperties["TTFinishDate"].Value = finishDate;
            }
            if (!taskItem.Categories.Contains(TASK_ISNT_UPDATE_TO_PS))
                taskItem.Categories = taskItem.Categories + ";" + TASK_ISNT_UPDATE_TO_PS;
            taskItem.Save();
        }
    }
}
