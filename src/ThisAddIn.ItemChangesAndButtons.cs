/*
 * Reacts to changes in calendar appointments and tasks linked by a PSAssnUID user property, and
 * handles the add-in's menu bar buttons. When a linked appointment flagged PSStop changes,
 * CalendarItem_Change finds its task in the PS tasks folder and locates the appointment's day in
 * the task's PSTaskDays XML. It then rounds the duration if needed, rewrites the task's actual,
 * total and remaining work and percent complete, and hands off to PSRecalculating.TPAppActualWork.
 * The two task property handlers read the shared _expSelectedTask field, compare one value against
 * another, and call the matching Change method only on a mismatch. The buttons open forms, open a
 * bug mail with a copy of the log, or run an update from PS after offline, licence and logon
 * checks.
 */
using System;
using System.Linq;
using Office = Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using TimeTracker.Licencing;
using System.Reflection;

namespace TimeTracker
{
    /// <summary>
    /// Main class for PTT. Add-in controls and procedures manage here.
    /// Wrapper class ThisAddIn for Microsoft.Office.Tools.Outlook.OutlookAddIn.
    /// </summary>
    public sealed partial class ThisAddIn
    {
        /// <summary>
        /// Item is cast directly, so anything other than an appointment throws
        /// InvalidCastException, which the catch at the end logs without a subject because calItem
        /// is still null.
        /// </summary>
        public void CalendarItem_Change(object item)
        {
            AppointmentItem calItem = null;
            try
            {
                calItem = (AppointmentItem)item;

                // Both properties must exist on the item; appointments without them aren't linked
                // to a task and are ignored.
                object findAssIDprop = calItem.UserProperties.Find("PSAssnUID", true);
                object findStop = calItem.UserProperties.Find("PSStop", true);
                if (findAssIDprop == null || findStop == null)
                    return;
                Guid assnUID = Guid.Empty;
                bool isPSstop = false;
                // An empty assignment ID also means the appointment isn't linked; a string that
                // isn't a GUID throws in the Guid constructor and is logged.
                if(String.IsNullOrEmpty(calItem.UserProperties["PSAssnUID"].Value.ToString()))
                    return;
                assnUID = new Guid(calItem.UserProperties["PSAssnUID"].Value.ToString());
                // The cast assumes PSStop holds a boolean; only appointments with PSStop true and
                // a non-empty GUID go on to the task update.
                isPSstop = (bool)calItem.UserProperties["PSStop"].Value;
                if (assnUID.Equals(Guid.Empty) || isPSstop == false)
                    return;

                MAPIFolder folder = Globals.ThisAddIn.GetPSTasksFolder();
                MAPIFolder calFolder = Globals.ThisAddIn.GetCalendarFolder();
                // The filter matches the task whose PSAssnUID user property equals the GUID in its
                // default form of 32 hex digits with hyphens.
                string findText = "[PSAssnUID] = '" + assnUID.ToString() + "'";
                // The as cast gives null both when nothing matches and when the match isn't a
                // task, and either case becomes a logged error.
                TaskItem task = folder.Items.Find(findText) as TaskItem;
                if (task == null)
                    throw new Exception("Date: " + calItem.Start.ToShortDateString() + " " + 
                        calItem.Start.ToShortTimeString() + " Error: Could't find PS task for appointment.");
            
            //get xml with task info
                string taskpoints = task.UserProperties["PSTaskDays"].Value.ToString();
                // PSTaskDays holds one child per day, each with date, work, actual_work and
                // app_list elements; app_list lists the EntryIDs of the appointments booked on
                // that day.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(taskpoints);

                XmlNode root = doc.DocumentElement;
                string calItemID = calItem.EntryID;
                XmlNode workDayNode = null;
            //find node where appointment need to be added
                foreach (XmlNode dayNode in root.ChildNodes)
                {
                    // The scan stops at the first day whose app_list holds this appointment's
                    // EntryID; isFound lets the inner break end the outer loop as well.
                    bool isFound = false;
                    if (dayNode["app_list"].HasChildNodes)
                        foreach (XmlNode child in dayNode["app_list"].ChildNodes)
                        {
                            if (child.InnerText.Equals(calItemID))
                            {
                                workDayNode = dayNode;
                                isFound = true;
                                break;
                            }
                        }
                    if (isFound)
                        break;
                }
                // An appointment missing from every day is logged as an error; it isn't added to
                // the XML here.
                if (workDayNode == null)
                    throw new Exception("Project: " + task.UserProperties["PSProjectName"].Value + " " +
                        "Date: " + calItem.Start.ToShortDateString() + " " + calItem.Start.ToShortTimeString() + 
                        " Error: Couldn't find record for appointment in task xml field.");

            // Check for appointment in multiple day
                if (IsAppDiffDay(calItem, task, workDayNode, root))
                    return;

                // When the setting allows work on days off, the IsAppDayOff check is skipped;
                // otherwise a true result ends processing, as a true IsAppDiffDay result does just
                // above.
                bool allowTaskDayOff = Properties.Settings.Default.PTT_AllowTaskDayOff;
                if(!allowTaskDayOff)
                    if (IsAppDayOff(calItem, task, workDayNode, root))
                        return;

                // The day's date is later compared with the appointment's end date to detect an
                // appointment moved to another day.
                DateTime workDay = Convert.ToDateTime(workDayNode["date"].InnerText);
                // Duration is in minutes, so 90 minutes becomes 1.5 hours.
                double calDuration = calItem.Duration / 60.0;

                if (IsNeedRound(calDuration))
                {
                    // The change event is switched off while Duration is rewritten, so that this
                    // write doesn't raise CalendarItem_Change again, and it is switched back on
                    // right after.
                    Deactivate_CalendarItemsChangeEvent();
                    calDuration = Round(calItem.Duration / 60.0, "Task: " + task.Subject + ". Project:" + task.UserProperties["PSProjectName"].Value + ". Error: ");
                    // The rounded hours go back to whole minutes; a rounded 1.25 h becomes 75.
                    calItem.Duration = Convert.ToInt32(calDuration * 60);
                    Activate_CalendarItemsChangeEvent();
                }

                // appsTime sums the other appointments on this day and allTime sums all of them,
                // both in hours; with at most one entry in app_list, allTime is just this
                // appointment's hours and appsTime stays 0.
                double appsTime = 0;
                double allTime = 0;
            //get work time for all existing appointments
                if (workDayNode["app_list"].ChildNodes.Count > 1)
                {
                    foreach (XmlNode calidNode in workDayNode["app_list"].ChildNodes)
                    {
                        // Each listed appointment is read back to get its current Duration, so
                        // this appointment counts with its already rounded length.
                        AppointmentItem calapp = (AppointmentItem)Globals.ThisAddIn.Application.ActiveExplorer().Session.GetItemFromID(
                        calidNode.InnerText, calFolder.StoreID);
                        allTime += calapp.Duration / 60.0;
                        if (!calapp.EntryID.Equals(calItem.EntryID))
                            appsTime += calapp.Duration / 60.0;
                    }
                }
                else
                    allTime = calDuration;
            //update work day value if needed
                double workTime = Convert.ToDouble(workDayNode["actual_work"].InnerText) / 60000.0;      
                    //for new appointment or deleted appointment
                if (Math.Abs(allTime - workTime) > 0.001 || workDay.Date != calItem.End.Date)
                {   //deleted appointment
                    // The test above, worked through: actual_work of 120000 is 2.0 h, so if this
                    // appointment and one other now total 2.5 h the gap exceeds 0.001 and the day
                    // is rebuilt. The day is also rebuilt when the total is unchanged but the
                    // appointment now ends on a different date.
                    double oldWorknDayTime = Convert.ToDouble(workDayNode["work"].InnerText) / 60000.0;
                    // This item's EntryID is taken out of the day node. The day's work and
                    // actual_work are left with only the other appointments' time in thousandths
                    // of a minute, for example 1.0 h becomes 60000. The item's own hours are added
                    // back by TPAppActualWork below.
                    foreach (XmlNode calidNode in workDayNode["app_list"].ChildNodes)
                    {
                        if (calidNode.InnerText.Equals(calItemID))
                        {
                            workDayNode["app_list"].RemoveChild(calidNode);
                            int appsWork = Convert.ToInt32(appsTime * 60000);
                            workDayNode["actual_work"].InnerText = appsWork.ToString();
                            workDayNode["work"].InnerText = appsWork.ToString();
                        }
                    }

          //Recalculate totalwork and actual work for task
                    bool isUpdateTotalWork = false;
                    // Task totals are hours held in user properties. The old day total is taken
                    // off, the other appointments are put back and this appointment's new length
                    // is added; actual 10 h, day 2 h, others 1 h and this 1.5 h give 10 - 2 + 1 +
                    // 1.5 = 10.5 h.
                    double actWork = Convert.ToDouble(task.UserProperties["TTActualWork"].Value);
                    double totWork = Convert.ToDouble(task.UserProperties["TTTotalWork"].Value);
                    double remWork = Convert.ToDouble(task.UserProperties["TTRemainingWork"].Value);

                    actWork -= workTime;
                    actWork += appsTime;
                    actWork += calDuration;

                    task.UserProperties["TTActualWork"].Value = Round(actWork, "Task: " +
                        task.Subject + ". Project:" + task.UserProperties["PSProjectName"].Value + ". Error: ");
                    // Total work is only raised here, when actual work passes it;
                    // isUpdateTotalWork passes that fact on to TPAppActualWork.
                    if (totWork < actWork)
                    {
                        isUpdateTotalWork = true;
                        totWork = actWork;
                        task.UserProperties["TTTotalWork"].Value = Round(actWork, "Task: " +
                        task.Subject + ". Project:" + task.UserProperties["PSProjectName"].Value + ". Error: ");
                    }

                    // The zero check avoids dividing by zero; 10.5 of 14 h gives 75. The built-in
                    // PercentComplete gets the integer part of the value rounded to two places, so
                    // 74.996 becomes 75 but 74.99 becomes 74.
                    double percComplete = (totWork == 0) ? 0 : (actWork / totWork) * 100;
                    task.UserProperties["TTPercComplete"].Value = Math.Round(percComplete, 2);
                    task.PercentComplete = (int)Math.Round(percComplete, 2);

                    // Remaining work is recomputed as total minus actual, keeping the three values
                    // consistent; 14 - 10.5 gives 3.5 h.
                    remWork = totWork - actWork;
                    task.UserProperties["TTRemainingWork"].Value = Round(remWork, "Task: " +
                        task.Subject + ". Project:" + task.UserProperties["PSProjectName"].Value + ". Error: ");

                    // Status_Change receives the unrounded percentage.
                    Status_Change(task, percComplete);

                    // The edited day nodes are written back wrapped in a points element, and the
                    // task is saved before the recalculation call below.
                    task.UserProperties["PSTaskDays"].Value = "<points>" + root.InnerXml + "</points>";
                    task.Save();

          // Call function to Recalculate and recreate all xml task structure.
                    PSRecalculating.TPAppActualWork(task, calItem.End.Date, calItem.Duration/60.0, calItem.EntryID, isUpdateTotalWork);

                    // Categories is one semicolon-separated string, so Contains is a substring
                    // test and the category is appended only when it isn't already there; the
                    // second Save stores it after TPAppActualWork has run.
                    if (!task.Categories.Contains(TASK_ISNT_UPDATE_TO_PS))
                        task.Categories += ";" + TASK_ISNT_UPDATE_TO_PS;
                    task.Save();
                }
            }
            catch (Exception ex)
            {
                // calItem is still null when the cast at the top failed, so the subject is added
                // only once the item is known.
                if (calItem != null)
                    Log.AddLog(MethodBase.GetCurrentMethod().Name,
                        "Task: " + calItem.Subject + ". " + ex.ToString());
                else
                    Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }
        }

        /// <summary>
        /// Compares the integer part of TTPercComplete with the built-in PercentComplete and, if
        /// they differ, passes the built-in value to ChangePercComplete; 74.6 against 74 counts as
        /// equal, and 74.6 against 80 does not.
        /// </summary>
        public void PSTaskItem_Change(object Item)
        {
            TaskItem item = Item as TaskItem;
            if (!((int)Convert.ToDouble(item.UserProperties["TTPercComplete"].Value)).Equals(item.PercentComplete))
            {
                ChangePercComplete(item, item.PercentComplete);
                return;
            }
        }

        //PropertyChange for Task Custom properties
        private void _PSTaskCustomPropertyChangeEvent_CustomPropertyChange(string Name)
        {
            try
            {
                // Each case reads the changed user property from the shared _expSelectedTask and
                // acts only when it disagrees with the built-in field or with the value implied by
                // the other two work properties, so an event whose values already agree does
                // nothing.
                switch (Name)
                {
                    // start date
                    case "TTStartDate":
                        // Only the date parts are compared; a different time of day alone doesn't
                        // call ChangeStartDate.
                        DateTime startDate = Convert.ToDateTime(_expSelectedTask.UserProperties["TTStartDate"].Value);
                        if (!_expSelectedTask.StartDate.Date.Equals(startDate.Date))
                            ChangeStartDate(_expSelectedTask, startDate, true);
                        break;
                    // finish date
                    case "TTFinishDate":
                        DateTime finishDate = Convert.ToDateTime(_expSelectedTask.UserProperties["TTFinishDate"].Value);
                        if (!_expSelectedTask.DueDate.Date.Equals(finishDate.Date))
                            ChangeFinishDate(_expSelectedTask, finishDate, true);
                        break;
                    // % complete
                    case "TTPercComplete":
                        // Convert.ToInt32 rounds to nearest with ties to even, so 74.5 gives 74
                        // and 75.5 gives 76, unlike the truncating cast used for this property in
                        // the other two handlers.
                        int perc = Convert.ToInt32(_expSelectedTask.UserProperties["TTPercComplete"].Value);
                        if(!_expSelectedTask.PercentComplete.Equals(perc))
                            ChangePercComplete(_expSelectedTask, perc);
                        break;
                    case "TTTotalWork":
                        double totalWork = Convert.ToDouble(
                            _expSelectedTask.UserProperties["TTTotalWork"].Value);
                        // Expected total is actual plus remaining, so 10.5 + 3.5 gives 14; the
                        // doubles are compared exactly, so any difference at all calls
                        // ChangeTotalWork.
                        double expectedTotalWork = Convert.ToDouble(_expSelectedTask.UserProperties["TTActualWork"].Value)
                            + Convert.ToDouble(_expSelectedTask.UserProperties["TTRemainingWork"].Value);
                        if (!totalWork.Equals(expectedTotalWork))
                            ChangeTotalWork(_expSelectedTask, totalWork, expectedTotalWork);
                        break;
                        //actual work
                    case "TTActualWork":
                        double actual = Convert.ToDouble(
                            _expSelectedTask.UserProperties["TTActualWork"].Value);
                        // Expected actual is total minus remaining, so 14 - 3.5 gives 10.5; the
                        // entered and expected values both go to ChangeActualWork.
                        double expectedActualWork = Convert.ToDouble(
                            _expSelectedTask.UserProperties["TTTotalWork"].Value) -
                            Convert.ToDouble(_expSelectedTask.UserProperties["TTRemainingWork"].Value);
                        if (!actual.Equals(expectedActualWork))
                            ChangeActualWork(_expSelectedTask, actual, expectedActualWork);
                        break;
                    //remaining work
                    case "TTRemainingWork":
                        double remainWork = Convert.ToDouble(
                            _expSelectedTask.UserProperties["TTRemainingWork"].Value);
                        // Expected remaining is total minus actual, so 14 - 10.5 gives 3.5.
                        double expectedRemainingWork = Convert.ToDouble(
                            _expSelectedTask.UserProperties["TTTotalWork"].Value) -
                            Convert.ToDouble(_expSelectedTask.UserProperties["TTActualWork"].Value);
                        if (!remainWork.Equals(expectedRemainingWork))
                            ChangeRemainingWork(_expSelectedTask, remainWork, expectedRemainingWork);
                        break;
                    default:
                        break;
                }//switch
            }//try
            catch (Exception ex)
            {
                Log.AddLog(MethodBase.GetCurrentMethod().Name, "Task: " 
                    + _expSelectedTask.Subject + ". CustomProperty: " + Name + ". Error: " + ex.ToString());
            }
        }
        //PropertyChange for Task System properties
        private void _PSTaskPropertyChangeEvent_PropertyChange(string Name)
        {
            try
            {
                // Every property name is logged before the switch, whether or not a case handles
                // it.
                Log.AddLog(MethodBase.GetCurrentMethod().Name, Name);
                switch (Name)
                {
                    // start date
                    case "StartDate":
                        DateTime startDate = Convert.ToDateTime(_expSelectedTask.UserProperties["TTStartDate"].Value);
                        if (_expSelectedTask.StartDate.Date.Equals(startDate.Date))
                            break;
                        break;
                    // due date   -> finish date
                    case "DueDate":
                        DateTime finishDate = Convert.ToDateTime(_expSelectedTask.UserProperties["TTFinishDate"].Value);
                        if (_expSelectedTask.DueDate.Date.Equals(finishDate.Date))
                            break;
                        break;
                    // percent complete
                    case "PercentComplete":
                        // TTPercComplete is truncated here, so 74.9 gives 74. On a mismatch the
                        // built-in value wins and goes to ChangePercComplete, the opposite
                        // direction from the TTPercComplete custom property case.
                        int perc = (int)Convert.ToDouble(_expSelectedTask.UserProperties["TTPercComplete"].Value);
                        if (!_expSelectedTask.PercentComplete.Equals(perc))
                            ChangePercComplete(_expSelectedTask, _expSelectedTask.PercentComplete);
                        break;
                }//switch
            }//try
            catch (Exception ex)
            {
                Log.AddLog(MethodBase.GetCurrentMethod().Name, "Task: " + _expSelectedTask.Subject +
                    ". Property: " + Name + ". Error: " + ex.ToString());
            }
        }
        /// <summary>
        /// Create form with log info.
        /// </summary>
        /// <param name="ctrl">Button in PTT menu bar "Info".</param>
        /// <param name="cancelDefault"></param>
        private void logButton_Click(Microsoft.Office.Core.CommandBarButton ctrl,
            ref bool cancelDefault)
        {
            // The form is modeless, so the click handler returns at once.
            LogFileViewForm logForm = new LogFileViewForm();
            logForm.Show();
        }
        /// <summary>
        /// Open new bug report mail with log file attached.
        /// </summary>
        /// <param name="ctrl">Button in PTT menu bar "Info".</param>
        /// <param name="cancelDefault"></param>
        private void bugButton_Click(Microsoft.Office.Core.CommandBarButton ctrl,
            ref bool cancelDefault)
        {
            // The mail is created in the Inbox's item collection and only displayed, not sent;
            // Display(false) opens it without blocking Outlook.
            MAPIFolder outFolder = this.Application.ActiveExplorer().Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
            Outlook.MailItem mailItem = (Outlook.MailItem)outFolder.Items.Add(Outlook.OlItemType.olMailItem);
            mailItem.To = "bugs@vendor.example";
            mailItem.CC = "developers@vendor.example";
            mailItem.Subject = "PTT bug";
            mailItem.Body = "Describe PTT bug";
            string appDataPath = string.Empty;
            // The log sits in a PTT folder under the directory held in the environment variable
            // named by ENV_VAR; if the variable or the file is missing, the mail opens with no
            // attachment.
            appDataPath = Environment.GetEnvironmentVariable(Globals.ThisAddIn.ENV_VAR);
            if (!string.IsNullOrEmpty(appDataPath) && File.Exists(appDataPath + "\\PTT\\PTT_LogFile.xml"))
            {
                
                // The log is copied to a file named after the Windows user, with overwrite
                // allowed, and closing tags go onto the copy only, leaving the live log as it was.
                string path = appDataPath + "\\PTT\\" + System.Environment.UserName + "_PTT_LogFile.xml";
                File.Copy(appDataPath + "\\PTT\\PTT_LogFile.xml", path, true);
                // If a function element is still open in the log, its closing tag is written first
                // and then the Log_file closing tag, so the copy ends with both elements closed.
                if(!string.IsNullOrEmpty(Log.CurrentFunction))
                    File.AppendAllText(path, System.Environment.NewLine + "</" + Log.CurrentFunction + ">");
                File.AppendAllText(path, System.Environment.NewLine + "</Log_file>");
                mailItem.Attachments.Add(path, Outlook.OlAttachmentType.olByValue, 1, "PTT_Log_file");
                // The copy is deleted right after it is attached by value.
                File.Delete(path);
                
            }
            mailItem.Display(false);
        }

        /// <summary>
        /// Open information form about PTT.
        /// </summary>
        /// <param name="ctrl">Button in PTT menu bar "Info".</param>
        /// <param name="cancelDefault"></param>
        private void aboutButton_Click(Microsoft.Office.Core.CommandBarButton ctrl, ref bool cancelDefault)
        {
            string versionText = string.Empty;
            try
            {
                // CurrentDeployment throws when the add-in isn't running as a ClickOnce
                // deployment, and the catch then shows a fixed error text instead of the version.
                Version appVersion = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
                versionText = "Demo version: " + appVersion.ToString();
            }
            catch (Exception)
            {
                versionText = "Demo version: error";
            }
            AboutForm fAbout = new AboutForm(versionText);
            fAbout.Show();
        }

        /// <summary>
        /// Open settings form.
        /// </summary>
        /// <param name="ctrl">Button in PTT menu bar "Info".</param>
        private void settingsButton_Click(Microsoft.Office.Core.CommandBarButton ctrl,
        ref bool cancelDefault)
        {
            SettingsForm fSetting = new SettingsForm();
            // LoadAllPSTask runs once the settings form closes, however it is closed.
            fSetting.FormClosed += delegate { LoadAllPSTask(); };
            fSetting.Show();
        }

        /// <summary>
        /// Open window to update project tasks for selected period and auto update options.
        /// </summary>
        /// <param name="ctrl">Button in PTT menu bar "IWPTT".</param>
        private void updateButton_Click(Microsoft.Office.Core.CommandBarButton ctrl,
        ref bool cancelDefault)
        {
            try
            {
                // The checks run in order: offline mode, licence, then PS logon. An offline or
                // licence failure throws and ends in the catch's message box, while a failed logon
                // shows its own message and returns.
                if (IsOutlookOffline())
                    throw new Exception("Outlook is in offine connection mode! Couldn't update changes to Project Server.");

                //licence check
                if (!licenceChecked)
                {
                    // CheckLicense is called only while licenceChecked is false; after that the
                    // stored _userAllowed result decides, and a refusal shows a message box before
                    // throwing.
                    if (!CheckLicense())
                    {
                        throw new Exception("User don't have licence to load PTT.");
                    }
                }
                else
                    if (!_userAllowed)
                    {
                        MessageBox.Show("You don't have licence to use Solvanor Project Time Tracker.", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        throw new Exception("User don't have licence to load PTT.");
                    } 

                if (!(loginUtils.LogonPS(true)))
                {
                    System.Windows.Forms.MessageBox.Show("Unabled connect to PS! Current action is unavailable.",
                        "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // A wait cursor is shown while the tasks for the configured update period are read
                // from PS, their categories are updated and the licence client step runs.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            //fill drop down date list in update form
                SetUpdatePeriod();
            // read from ps
                ReadTaskFromPS(TimeTracker.Properties.Settings.Default.TimeTracker_UpdateStartDate, TimeTracker.Properties.Settings.Default.TimeTracker_UpdateEndDate);
            // update ps tasks categories
                UpdatePSTasksCategories();
            //Call forrmer function LC
                LicenceClientsPart.AddToFile();

                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error in updateButton_Click");
            }

        }

        /// <summary>
        /// Open selected in PS Tasks appointment.
        /// </summary>
        /// <param name="ctrl">Button in PTT menu bar "IWPTT".</param>
        /// <param name="cancelDefault"></param>
        private void goAppButton_Click(Microsoft.Office.Core.CommandBarButton ctrl,
        ref bool cancelDefault)
        {
            // Only a selected appointment with a PSAssnUID property holding a valid GUID leads to
            // a search; every other selection returns without a message.
            object Item = SelectObject;
            if (Item is AppointmentItem)
            {
                AppointmentItem app = (AppointmentItem)Item;
                if (app == null)
                    return;

                object findAssIDprop = app.UserProperties.Find("PSAssnUID", true);
                if (findAssIDprop == null)
                    return;
                Guid assnUID = Guid.Empty;
                try
                {
                    // A malformed GUID is swallowed and the click does nothing.
                    assnUID = new Guid(app.UserProperties["PSAssnUID"].Value.ToString());
                }
                catch
                {
                    return;
                }

                MAPIFolder folder = Globals.ThisAddIn.GetPSTasksFolder();
                string findText = "[PSAssnUID] = '" + assnUID.ToString() + "'";
                // The matching task, if there is one, opens in its own window without blocking.
                TaskItem task = folder.Items.Find(findText) as TaskItem;
                if(task != null)
                    task.Display(false);
            }
        }

        /// <summary>
        /// Open TaskTracker form with selected in Outlook task.
        /// </summary>
        /// <param name="ctrl">Button in PTT menu bar "IWPTT".</param>
        /// <param name="cancelDefault"></param>
        private void trackTaskButton_Click(Microsoft.Office.Core.CommandBarButton ctrl,
        ref bool cancelDefault)
        {
            // Only a selected task opens the tracking form; any other selection does nothing.
            object Item = SelectObject;
            if (Item is TaskItem)
            {
                TaskItem task = (TaskItem)Item;
                if (task == null)
                    return;

                TaskTrackForm taskTrackForm = new TaskTrackForm(task, false);
                taskTrackForm.Show();
            }
        }

        /// <summary>
        /// Open AppTracker form with selected in Outlook appointment.
        /// </summary>
        /// <param name="Ctrl">Button in PTT menu bar "IWPTT".</param>
        /// <param name="CancelDefault"></param>
        private void trackAppButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            object Item = SelectObject;

            if (Item is AppointmentItem)
            {
                AppointmentItem app = (AppointmentItem)Item;
                // Appointments that cross midnight are refused, such as one from 23:00 to 01:00
                // the next day.
                if (app.Start.Date != app.End.Date)
                {
                    MessageBox.Show("You can't attach appointment that more than one day",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A recurring series master is refused, while a single occurrence of the series
                // can be tracked.
                if (app.RecurrenceState == OlRecurrenceState.olApptMaster)
                {
                    MessageBox.Show("You can't track in PS recurring appointment. Open current appointment as occurrence.");
                    return;
                }

                AppTrackForm appTrackForm = new AppTrackForm(app, false);
                // ShowDialog makes this form modal, unlike the other forms these buttons open.
                appTrackForm.ShowDialog();
            }
        }
    }
}
