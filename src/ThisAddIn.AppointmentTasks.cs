/*
 * Links Outlook appointments to tracked project tasks kept in a subfolder of the default Tasks
 * folder. A task is created from an appointment, or an appointment is started for or attached to a
 * task, and the two are tied through the PSAssnUID user property. Attaching sends the pair to
 * AppUpdateTask, which adds the appointment's hours to the task's work figures and to its per-day
 * XML, then sets status through Status_Change. Project membership and sync state are kept as
 * semicolon-separated Outlook categories: the project name plus marker categories that later code
 * reads. Deleting a task also removes its project appointment.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Runtime.InteropServices;
using Outlook = Microsoft.Office.Interop.Outlook;
using Office = Microsoft.Office.Core;
using Microsoft.Office.Tools.Outlook;
using System.Windows.Forms;

namespace TimeTracker
{
    public sealed partial class ThisAddIn
    {
        /// <summary>
        /// Creates a completed task in the PS tasks folder from an appointment
        /// and marks it as created and not yet sent to PS.
        /// </summary>
        /// <param name="appItem">source appointment</param>
        /// <param name="PrjUID">project unique ID</param>
        /// <param name="AddAfterTaskUID">UID of the task the new task is added after</param>
        /// <returns>Outlook Task Item</returns>
        public Outlook.TaskItem AppCreateNewTask(Outlook.AppointmentItem appItem, Guid PrjUID, Guid AddAfterTaskUID, DateTime prjSD, DateTime prjFD, bool schedFrom, string prjName, string path, string comment)
        {
            // A null or empty subject is refused because the subject becomes the task name and the
            // last segment of PSTaskPath; every failed check in this method shows a warning and
            // returns null, so callers must handle a null result.
            if (appItem.Subject == null)
            {
                MessageBox.Show("Enter appointment name!", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            if (appItem.Subject == "")
            {
                MessageBox.Show("Enter appointment name!", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // Only the date part of the start is used for the task's dates and its day point; the
            // full start and end times are stored separately further down.
            string tsName = appItem.Subject;        
            DateTime date = appItem.Start.Date;

            // The new task is placed after AddAfterTaskUID, so an empty GUID is refused, and this
            // happens before any Outlook folder is touched.
            if (AddAfterTaskUID.Equals(Guid.Empty))
            {
                MessageBox.Show("Subtask of created task has empty UID", "Empty UID", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            Outlook._Application app  = Globals.ThisAddIn.Application.Application;
            Outlook._Folders taskFolders  = app.ActiveExplorer().Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderTasks).Folders;

            // FLD_NAME selects a subfolder of the default Tasks folder, and the new task is added
            // there rather than to Tasks itself.
            Outlook.MAPIFolder folder = taskFolders[FLD_NAME];
            //****************************** check if day off **************************
            if (schedFrom)
            {
                // When schedFrom is true the appointment date is checked only against the project
                // start, otherwise only against the project finish; e.g. with schedFrom true, a
                // date one day before the start is refused, while a date after the finish passes.
                if (date < prjSD.Date)
                {
                    MessageBox.Show("Task start date can't be before project start date!",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
            }
            else
            {
                if (date > prjFD.Date)
                {
                    MessageBox.Show("Task finish date can't be after project finish date!",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
            }
            // The day-off test runs only when the PTT_AllowTaskDayOff setting is false; a false
            // result from TPCheckDay, given capacity, direction, project bounds and the date,
            // stops creation.
            if (Properties.Settings.Default.PTT_AllowTaskDayOff == false)
            {
                if (PSRecalculating.TPCheckDay(ResCapacity,
                    schedFrom, prjSD.Date, prjFD.Date, date) == false)
                {
                    MessageBox.Show("You can't add task to day off!",
                        "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
            }
            //**************************************************************************
            Outlook.TaskItem task = (Outlook.TaskItem)folder.Items.Add(TTFORM_CLASS);
            // The user properties below are indexed by name without being added first, so each
            // must already exist on items of the TTFORM_CLASS message class or the assignment
            // fails.
            task.Subject = tsName;
            // A fresh GUID becomes the task's PSAssnUID, the key that AttachAppToTask,
            // BeginTaskAppointment and DeletePSTask use to find or tag related items.
            task.UserProperties["PSAssnUID"].Value = Guid.NewGuid().ToString();
            task.StartDate = date;
            task.DueDate = date;

            // Full appointment timestamps are kept here, while StartDate and DueDate hold only the
            // day.
            task.UserProperties["TTStartDate"].Value = appItem.Start;
            task.UserProperties["TTFinishDate"].Value = appItem.End;

            // Project bounds, scheduling direction and ResCapacity are copied onto the task so
            // later day-off checks, as in AttachAppToTask, can run from the task alone.
            task.UserProperties["PSProjectStartDate"].Value = prjSD;
            task.UserProperties["PSProjectFinishDate"].Value = prjFD;
            task.UserProperties["PSProjectSchedFrom"].Value = schedFrom;
            task.UserProperties["PSResCapacity"].Value = ResCapacity;

            task.UserProperties["PSProjectName"].Value = prjName;
            // The task name is appended to the path, e.g. path "Root->Phase" and subject "Design"
            // give "Root->Phase->Design".
            task.UserProperties["PSTaskPath"].Value = path + "->" + tsName;
            task.UserProperties["PSNoteAdd"].Value = comment;
            task.UserProperties["PSAddAfterUID"].Value = AddAfterTaskUID.ToString();

            // add category for project 
            Outlook.Categories cats = app.Session.Categories;
            // The project's master category is added in green only when CheckOlCategory returns
            // false.
            if (CheckOlCategory(prjName) == false)
            {// add new category
                cats.Add(prjName, Outlook.OlCategoryColor.olCategoryColorGreen, null);
            }
            Outlook.Category cat = cats[prjName];
            // The category list starts as the project name alone; markers are appended with ";" so
            // the saved list reads project name, created-not-sent marker, not-updated marker.
            task.Categories = prjName;

            if (task.Categories != null)
            {
                task.Categories += ";" + Globals.ThisAddIn.TASK_CREATED_AND_ISNT_SENT_TO_PS;

            }
            // save PS project UID
            task.UserProperties["PSPrjUID"].Value = PrjUID.ToString();

            // track property
            task.UserProperties["PSTrackInPS"].Value = true;
            task.UserProperties["PSDeletedTask"].Value = false;
            
            //---------------- task days--------------

            StringBuilder taskDays = new StringBuilder();
            // PSTaskDays holds one point element per day; the new task starts with one point for
            // the appointment date, zero work and an empty app_list. The date uses
            // ToShortDateString, the same form AppUpdateTask searches by, so both must stay in
            // step.
            taskDays.AppendFormat("<points>");
            taskDays.AppendFormat("<point>");
            taskDays.AppendFormat("<date>{0}</date>", date.ToShortDateString());
            taskDays.AppendFormat("<work>{0}</work>", "0");
            taskDays.AppendFormat("<actual_work>{0}</actual_work>", "0");
            taskDays.AppendFormat("<app_list></app_list>");
            taskDays.AppendFormat("</point>");
            taskDays.AppendFormat("</points>");

            task.UserProperties["PSTaskDays"].Value = taskDays.ToString();
           
            // Work figures start at zero and percent complete at 100, so the task is created
            // already complete; zero remaining work sends AppUpdateTask into its branch where
            // total work follows actual work.
            task.UserProperties["TTTotalWork"].Value = 0;
            task.UserProperties["TTActualWork"].Value = 0;
            task.UserProperties["TTRemainingWork"].Value = 0;
            task.UserProperties["TTPercComplete"].Value = 100;

            task.PercentComplete = 100 ;
            task.Status = Outlook.OlTaskStatus.olTaskComplete;
            if (task.Categories != String.Empty)
            {
                task.Categories += ";" + Globals.ThisAddIn.TASK_ISNT_UPDATE_TO_PS;
            }
            

            // Saved once, after every property and category is set, and the saved item is
            // returned.
            task.Save();
            
            return task;
        }//AppCreateNewTask

        /// <summary>
        /// add category for TaskItem if haven't assignment 
        /// </summary>
        /// <param name="currentTaskItem"></param>
        public void AddNoProjectCategory(Outlook.TaskItem currentTaskItem)
        {
            // The no-project marker is added to the session's master category list in gray only
            // when missing.
            Outlook.Application app = Globals.ThisAddIn.Application.Application;
            Outlook.Categories cats = app.Session.Categories;

            if(CheckOlCategory(Globals.ThisAddIn.TASK_NOT_HAVE_PROJECT)==false)
            {
                cats.Add(Globals.ThisAddIn.TASK_NOT_HAVE_PROJECT, Outlook.OlCategoryColor.olCategoryColorGray, null);
            }
            // A null or empty list gets the marker alone, a list without it gets ";marker"
            // appended, and a list that already contains it is left as is; the item is not saved
            // here.
            if (currentTaskItem.Categories == null)
            {
                currentTaskItem.Categories = Globals.ThisAddIn.TASK_NOT_HAVE_PROJECT;
            }
            else
            {
                // Contains is a substring test, so a longer category name that includes the marker
                // text also counts as present.
                if (!currentTaskItem.Categories.Contains(Globals.ThisAddIn.TASK_NOT_HAVE_PROJECT))
                {
                    if (currentTaskItem.Categories == String.Empty)
                        currentTaskItem.Categories = Globals.ThisAddIn.TASK_NOT_HAVE_PROJECT;
                    else currentTaskItem.Categories += ";" + Globals.ThisAddIn.TASK_NOT_HAVE_PROJECT;//Categories OlUserPropertyType.olText
                }                
            }
        }

        /// <summary>
        /// create new appointment in calendar ...
        /// </summary>
        /// <param name="currentTaskItem"></param>
        public void BeginTaskAppointment(Outlook.TaskItem currentTaskItem)
        {
            Outlook.MAPIFolder folder;

            // The appointment goes into the default Calendar with a fixed eight-hour span from
            // now, e.g. started at 09:00 it ends at 17:00.
            folder = Application.ActiveExplorer().Session.GetDefaultFolder(
                Outlook.OlDefaultFolders.olFolderCalendar);

            Outlook.AppointmentItem newApp =
            (Outlook.AppointmentItem)folder.Items.Add("IPM.Appointment");

            newApp.Subject = currentTaskItem.Subject + " running...";

            newApp.Start = System.DateTime.Now;
            newApp.End = System.DateTime.Now.AddHours(8);

            // PSAssnUID is added as a text property, also added to folder fields by the third
            // argument, and copied from the task to link the appointment back; PSStop starts false
            // here, whereas AttachAppToTask sets it true.
            newApp.UserProperties.Add("PSAssnUID", Outlook.OlUserPropertyType.olText, true, Outlook.OlUserPropertyType.olText);
            newApp.UserProperties["PSAssnUID"].Value = currentTaskItem.UserProperties["PSAssnUID"].Value.ToString();

            newApp.UserProperties.Add("PSStop", Outlook.OlUserPropertyType.olYesNo, true, Outlook.OlUserPropertyType.olText);
            newApp.UserProperties["PSStop"].Value = false; 
            // No reminder and Free busy status, so the tracking entry does not mark the time as
            // busy.
            newApp.ReminderSet = false;
            newApp.BusyStatus = Outlook.OlBusyStatus.olFree;

            // The task must carry PSProjectName, since its value is converted with ToString.
            string prjName = currentTaskItem.UserProperties["PSProjectName"].Value.ToString();
            // add category for project 
            Outlook.Categories cats = Application.Session.Categories;
            if (CheckOlCategory(prjName) == false)
            {// add new category
                cats.Add(prjName, Outlook.OlCategoryColor.olCategoryColorGreen, null);
            }

            // The project name is placed first, ahead of any categories the appointment already
            // has.
            if (newApp.Categories == null)
                newApp.Categories = prjName;
            else
                newApp.Categories = prjName + ";" + newApp.Categories;
           
            // GlobalAppointmentID is read only after newApp has been saved, then stored in the
            // task's PSAppID.
            currentTaskItem.Save();
            newApp.Save();

            currentTaskItem.UserProperties["PSAppID"].Value = newApp.GlobalAppointmentID;
            
        }

        /// <summary>
        /// change fact work and other params in msptask
        /// </summary>
        /// <param name="taskItem">msp task</param>
        /// <param name="appItem">selected appointment</param>
        private void AppUpdateTask(Outlook.TaskItem taskItem, Outlook.AppointmentItem appItem)
        {
            // Duration is in minutes, so a 90-minute appointment adds 1.5 hours.
            double AppHours = appItem.Duration / 60.0;
            double actualWork = Convert.ToDouble(taskItem.UserProperties["TTActualWork"].Value);
            double totalWork = Convert.ToDouble(taskItem.UserProperties["TTTotalWork"].Value);
            double remainigWork = Convert.ToDouble(taskItem.UserProperties["TTRemainingWork"].Value);
            //-------------------------------

            actualWork += AppHours;
            // Zero remaining work marks a task whose total follows actual work, as
            // AppCreateNewTask sets up; such tasks get total equal to actual and a direct
            // PSTaskDays update, while others go through TPAppActualWork.
            if (remainigWork.Equals(0))
            {
                taskItem.UserProperties["TTActualWork"].Value = actualWork;
                taskItem.UserProperties["TTTotalWork"].Value = actualWork;
                
                //--------------------------------
                string inputValue = taskItem.UserProperties["PSTaskDays"].Value.ToString();
                XmlDocument xDoc = new XmlDocument();
                // With no resolver, no external resources are fetched while the stored string is
                // parsed.
                xDoc.XmlResolver = null;
                xDoc.LoadXml(inputValue);
                XmlNode rootNode = xDoc.DocumentElement;
                // Points are matched by date text in ToShortDateString form, so a point stored
                // under another format is not found and a new point is appended instead.
                XmlNode foundNode = rootNode.SelectSingleNode("descendant::point[date='" + appItem.Start.Date.ToShortDateString() + "']");

                if (foundNode == null)
                {
                    /* Now to add node which has parent for this element */
                    if (rootNode.ChildNodes.Count.Equals(0))
                    {
                        // With no points at all a whole point is built; work and actual_work are
                        // AppHours times 60000 truncated to int, e.g. 1.5 hours gives 90000, and
                        // app_list gets the appointment's EntryID.
                        StringBuilder pointXml = new StringBuilder();
                        pointXml.AppendFormat("<point>");
                        pointXml.AppendFormat("<date>{0}</date>", appItem.Start.Date.ToShortDateString());
                        pointXml.AppendFormat("<work>{0}</work>", ((int)(AppHours * 60000)));
                        pointXml.AppendFormat("<actual_work>{0}</actual_work>", ((int)(AppHours * 60000)));
                        pointXml.AppendFormat("<app_list><eid>{0}</eid></app_list>", appItem.EntryID);
                        pointXml.AppendFormat("</point>");
                        rootNode.InnerXml = pointXml.ToString();
                    }
                    else
                    {
                        // Otherwise the last point is cloned to reuse its element layout, and each
                        // field is overwritten for the new date and appointment.
                        XmlNode newNode = rootNode.LastChild.Clone();
                        newNode["date"].InnerText = appItem.Start.Date.ToShortDateString();
                        newNode["work"].InnerText = (AppHours * 60000).ToString();
                        newNode["actual_work"].InnerText = (AppHours * 60000).ToString();
                        newNode["app_list"].InnerXml = "<eid>" + appItem.EntryID + "</eid>";
                        rootNode.AppendChild(newNode);
                    }
                }
                else
                {
                    // update the value of selected node
                    int newVal = Convert.ToInt32(foundNode["work"].InnerText) + (int)(AppHours * 60000);
                    // For an existing day the appointment's amount is added to stored work and
                    // actual_work is set to the same sum, e.g. 60000 stored plus 0.5 hours gives
                    // 90000 for both.
                    foundNode["work"].InnerText = newVal.ToString();
                    foundNode["actual_work"].InnerText = newVal.ToString();
                    // The appointment's EntryID is added to app_list, by cloning the last entry
                    // when one exists or by setting the list's content when it is empty.
                    if (foundNode["app_list"].HasChildNodes)
                    {
                        XmlNode newNode = foundNode["app_list"].LastChild.Clone();
                        newNode.InnerXml = "<eid>" + appItem.EntryID + "</eid>";
                        newNode.InnerText = appItem.EntryID;
                        foundNode["app_list"].AppendChild(newNode);
                    }
                    else
                    {
                        foundNode["app_list"].InnerXml = "<eid>" + appItem.EntryID + "</eid>";
                    }
                }
                // Serialize the document to a string.
                TextWriter writer = new StringWriter();
                // The whole edited document is written back as one string into PSTaskDays.
                xDoc.Save(writer);                    
                taskItem.UserProperties["PSTaskDays"].Value = writer.ToString();
            }
            else
            {
                // In this branch the planned total is kept unless actual work goes past it.
                bool totalRaised = false;
                taskItem.UserProperties["TTActualWork"].Value = actualWork;


                // If logged hours go beyond the planned total, the total is raised to match, and
                // totalRaised tells TPAppActualWork that the task was extended.
                if (totalWork < actualWork)
                {
                    totalRaised = true;
                    totalWork = actualWork;
                    taskItem.UserProperties["TTTotalWork"].Value = actualWork;
                }

                // Percent is actual over total, or 0 when total is 0; e.g. 3.5 of 8 hours stores
                // 43.75 in TTPercComplete, 43 in PercentComplete and 4.5 remaining, while 9 of 8
                // raises total to 9 and gives 100.
                double percComplete = (totalWork != 0) ? (actualWork / totalWork) * 100 : 0;
                taskItem.UserProperties["TTPercComplete"].Value = percComplete;
                taskItem.PercentComplete = (int)percComplete;
                //*******this is need for calculation between of ActualWork changing
                
                remainigWork = totalWork - actualWork;              
                taskItem.UserProperties["TTRemainingWork"].Value = remainigWork;
                

                /***** change task status ******************/                
                Status_Change(taskItem, percComplete);                

                try
                {
                    // Per-day recording here is handed on, keyed by the appointment's end date;
                    // any exception is shown to the user and the method still goes on to the
                    // category updates and saves.
                    PSRecalculating.TPAppActualWork(taskItem, appItem.End.Date, 
                        AppHours, appItem.EntryID, totalRaised);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }

            // A created-and-rejected marker is replaced everywhere with created-not-sent; the
            // submitted-and-rejected marker is cut out by position, only its first occurrence and
            // without its neighbouring separator.
            int categoryIndex = taskItem.Categories.IndexOf(Globals.ThisAddIn.TASK_CREATED_AND_REJECTED);
            if (categoryIndex != -1)
            {
                taskItem.Categories = taskItem.Categories.Replace(
                    Globals.ThisAddIn.TASK_CREATED_AND_REJECTED,
                    Globals.ThisAddIn.TASK_CREATED_AND_ISNT_SENT_TO_PS);
            }
            categoryIndex = taskItem.Categories.IndexOf(Globals.ThisAddIn.TASK_SUBMITTED_AND_REJECTED);
            if (categoryIndex != -1)
            {
                taskItem.Categories = taskItem.Categories.Remove(categoryIndex, 
                    Globals.ThisAddIn.TASK_SUBMITTED_AND_REJECTED.Length);
            }
            
            // The not-updated marker is appended once, only to a non-empty list, so the task shows
            // unsent changes.
            if (taskItem.Categories != String.Empty)
            {
                if (!taskItem.Categories.Contains(Globals.ThisAddIn.TASK_ISNT_UPDATE_TO_PS))
                    taskItem.Categories += ";" + Globals.ThisAddIn.TASK_ISNT_UPDATE_TO_PS;
            }

            
            // Both items are saved, the appointment first.
            appItem.Save();
            taskItem.Save();
            
        }

        /// <summary>
        /// change task status depended from complite value
        /// </summary>
        /// <param name="task">task for AppTask</param>
        private void Status_Change(Outlook.TaskItem task, double percComplete)
        {
            try
            {
                // Exactly 0 gives Not started, values strictly between 0 and 100 In progress, and
                // exactly 100 Complete, also calling MarkComplete if Complete is still false;
                // values outside 0 to 100 leave status unchanged, and exceptions are shown instead
                // of passed on.
                if (percComplete.Equals(0))//="Not started"
                {
                    task.Status = Outlook.OlTaskStatus.olTaskNotStarted;
                }
                else
                    if (percComplete > 0 && percComplete < 100)//="In progress"
                    {
                        task.Status = Outlook.OlTaskStatus.olTaskInProgress;
                    }
                    else
                        if (percComplete.Equals(100))//="Completed"
                        {
                            task.Status = Outlook.OlTaskStatus.olTaskComplete;
                            if (!task.Complete) { task.MarkComplete(); }//set Complete true
                        }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// attach appointment and task
        /// </summary>
        /// <param name="taskName">task name</param>
        /// <param name="prjName">project name</param>
        /// <param name="assnUidTask">value task uniq ID</param>
        /// <param name="app">appointment to attach when no inspector is used</param>
        /// <param name="openIns">take the appointment from the active inspector</param>
        public void AttachAppToTask(string taskName, string prjName, string assnUidTask,
            Outlook.AppointmentItem app, bool openIns)
        {
            Outlook.MAPIFolder psTasksFolder = GetPSTasksFolder();            
            // Single quotes in the UID are doubled for the Find filter, e.g. a'b becomes a''b, and
            // a null UID searches for an empty string; when no task matches, the method returns
            // with no message.
            string filter = "[PSAssnUID] = '" + (assnUidTask ?? "").Replace("'", "''") + "'";
            object foundItem = psTasksFolder.Items.Find(filter);
            if (foundItem != null)
            {
                Outlook.TaskItem task = foundItem as Outlook.TaskItem;
                Outlook.AppointmentItem appItem = null;
                AppointmentInspector insp = null;
                if (openIns==true)
                {
                    // With openIns the appointment comes from the active inspector's wrapper found
                    // by FindInspector; a missing wrapper or item ends the call silently.
                    insp = (AppointmentInspector)FindInspector(Application.ActiveInspector(), 2);                    
                    if (insp == null) return;
                    appItem = insp.CurrentItem;
                }
                else appItem = app;
                if (appItem == null) return;

                // The project properties must already be on the task, as AppCreateNewTask stores
                // them, since PSProjectSchedFrom is cast straight to bool.
                DateTime PSProjectStartDate = Convert.ToDateTime(task.UserProperties["PSProjectStartDate"].Value);
                DateTime PSProjectFinishDate = Convert.ToDateTime(task.UserProperties["PSProjectFinishDate"].Value);
                bool PSProjectSchedFrom = (bool)task.UserProperties["PSProjectSchedFrom"].Value;

                // Same day-off rule as task creation, but checked against the appointment's start
                // date using the values stored on the task.
                if (Properties.Settings.Default.PTT_AllowTaskDayOff == false)
                {
                    if (PSRecalculating.TPCheckDay(ResCapacity, PSProjectSchedFrom,
                        PSProjectStartDate.Date, PSProjectFinishDate.Date, appItem.Start.Date) == false)
                    {
                        MessageBox.Show("You can't add information to day off!",
                        "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // PSAppID is cleared, and the appointment takes the task's subject and PSAssnUID
                // so the pair can be found from either side.
                task.UserProperties["PSAppID"].Value = "";    

                appItem.Subject = task.Subject;
                //Add to appointment PSAssUID for update/exchange
                appItem.UserProperties.Add("PSAssnUID", Outlook.OlUserPropertyType.olText, true, Outlook.OlUserPropertyType.olText);
                appItem.UserProperties["PSAssnUID"].Value = task.UserProperties["PSAssnUID"].Value.ToString();

                // PSStop is true here, unlike the false value a running appointment gets in
                // BeginTaskAppointment.
                appItem.UserProperties.Add("PSStop", Outlook.OlUserPropertyType.olYesNo, true, Outlook.OlUserPropertyType.olText);
                appItem.UserProperties["PSStop"].Value = true;
                appItem.ReminderSet = false;
                appItem.BusyStatus = Outlook.OlBusyStatus.olFree;

                // The project category is added only to non-recurring appointments; a recurring
                // one gets a warning but is still attached and its hours still counted.
                if (appItem.RecurrenceState == Outlook.OlRecurrenceState.olApptNotRecurring)
                {
                    // add category for project 
                    Outlook.Categories cats = Application.Session.Categories;
                    if (CheckOlCategory(prjName) == false)
                    {// add new category
                        cats.Add(prjName, Outlook.OlCategoryColor.olCategoryColorGreen, null);
                    }

                    if (appItem.Categories == null)
                        appItem.Categories = prjName;
                    else
                        appItem.Categories = prjName + ";" + appItem.Categories;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Categories cann't be add to recurrence appointment.", "IW:PTT",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);                
                }

                // The inspector's ribbon flags are set and the three controls invalidated so they
                // redraw with the new pressed and visible state.
                if (openIns == true)
                {
                    insp.Press_TrackInPS = true;
                    insp.Show_StopTask = true;
                    insp.Press_StopTask = true;
                    insp.Show_PSTask = true;
                    insp.RaiseInvalidateControl("tbtTrackInPS");
                    insp.RaiseInvalidateControl("tbtStopTask");
                    insp.RaiseInvalidateControl("btPSTask");
                }

                // The appointment is saved before AppUpdateTask, which adds its hours to the task
                // and saves both items again.
                appItem.Save();
                AppUpdateTask(task, appItem);
            }
        }//AttachAppToTask

        /// <summary>
        /// delete task from folder and PS tasks
        /// </summary>
        /// <param name="taskItem"></param>
        public void DeletePSTask(Outlook.TaskItem taskItem)
        {
            // Categories are cleared and the project appointment removed through DeletePSApp
            // before any task is deleted.
            taskItem.Categories = "";
            // delete appointment of project
            DeletePSApp(taskItem);
            // The To-Do folder is searched by the task's PSAssnUID with quotes doubled; a match
            // there is deleted, and only when nothing matches is the passed taskItem deleted
            // directly.
            Outlook.MAPIFolder folder = Globals.ThisAddIn.Application.ActiveExplorer().Session.
                    GetDefaultFolder(Outlook.OlDefaultFolders.olFolderToDo);

            string psAssnUID = taskItem.UserProperties["PSAssnUID"].Value.ToString();
            string filter = "[PSAssnUID] = '" + psAssnUID.Replace("'", "''") + "'";


            Outlook.TaskItem toDoTask = folder.Items.Find(filter) as Outlook.TaskItem;
            if (toDoTask != null)
            {
                toDoTask.Delete();
            }
            else
            {
                taskItem.Delete();
            }
        }

        protected override Office.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            // The ribbon is created on the first request and the cached instance is returned on
            // later calls.
            return ribbon ?? (ribbon = new Ribbon(Application));
        }
    }
}
