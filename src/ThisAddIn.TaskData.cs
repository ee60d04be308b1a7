/*
 * Keeps Outlook task items in a tasks subfolder in step with assignment data read through the
 * statusingSvc, resourceSvc and projectSvc web services. Daily timephased actuals are turned into
 * an XML list stored on the task, and calendar entries are created for days with actual work.
 * Tasks that carry request categories get those categories updated from the latest matching
 * assignment-history transaction. Stored totals and calendar durations are compared with the
 * service values, and contact fields are filled after switching the service login. The category
 * searches use the field name that LanguageLocalization writes into searchCategoryQuery, so that
 * method has to run before UpdatePSTasksCategories.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Data;

using Microsoft.Vbe.Interop;
using Office = Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using System.Windows.Forms;
using System.Reflection;


namespace TimeTracker
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// Reads one assignment's daily timephased data between the two dates and builds a
        /// &lt;points&gt; XML string. It has one &lt;point&gt; per day with non-zero work, and each
        /// point records the date, the work, the actual work and the ids of any calendar items made
        /// by AddPSApp. The XML replaces the task's PSTaskDays property and the task is then saved.
        /// Any exception is only logged, and the task is not saved in that case.
        /// </summary>
        private void ReadTSTaskData(MAPIFolder calendarFolder, TaskItem taskItem, Guid prjUID, Guid assnUID, DateTime startDate, DateTime finishDate)
        {
            try
            {
                WebStatusing.StatusingTimephasedActualsDataSet tsDataSet = new WebStatusing.StatusingTimephasedActualsDataSet();

                DateTime psStartDate = startDate.Date;
                // The start becomes midnight of its day and the finish becomes 23:59 of its own
                // day, so a finish of 14:30 on some day still covers that whole day, up to its
                // last minute.
                DateTime psFinishDate = finishDate.Date.AddHours(23).AddMinutes(59);

                // 1440 is the number of minutes in a day, matching the one-row-per-TimeByDay loop
                // below. The dataset created above is simply replaced by the service result.
                tsDataSet = statusingSvc.ReadStatusTimephasedData(prjUID, assnUID, psStartDate, psFinishDate, 1440);

                StringBuilder sb = new StringBuilder();

                sb.AppendFormat("<points>");

                foreach (WebStatusing.StatusingTimephasedActualsDataSet.AssignmentTimephasedDataRow asnRow in tsDataSet.AssignmentTimephasedData)
                {
                    // A day with zero planned work gets no <point> at all, even if it has actual
                    // work.
                    if (!asnRow.AssignmentWork.Equals(0))
                    {
                        sb.AppendFormat("<point>");

                        // ToShortDateString uses the current culture, so the stored date text
                        // depends on the machine's regional settings.
                        sb.AppendFormat("<date>{0}</date>", asnRow.TimeByDay.Date.ToShortDateString());
                        // Work values are written in the service's raw units. Only the calendar
                        // call below converts them to hours.
                        sb.AppendFormat("<work>{0}</work>", asnRow.AssignmentWork.ToString());
                        sb.AppendFormat("<actual_work>{0}</actual_work>", asnRow.AssignmentActualWork.ToString());
                        
                        sb.AppendFormat("<app_list>");

                        // A calendar item is requested only for days that have actual work.
                        // Dividing by 60000 gives hours, for example 270000 becomes 4.5, the same
                        // scale CheckTaskAndCalendar compares against appointment minutes divided
                        // by 60.
                        if (!asnRow.AssignmentActualWork.Equals(0))
                        {
                            //add outlook item
                            string outlookID = AddPSApp(calendarFolder, taskItem, asnRow.TimeByDay.Date, ((double)asnRow.AssignmentActualWork  / 60000), startDate, finishDate);

                            //save outlook item id 
                            if (!outlookID.Equals(String.Empty))
                            {
                                // An empty id from AddPSApp means nothing is recorded, so a point
                                // can end up with an empty <app_list>.
                                sb.AppendFormat("<eid>{0}</eid>", outlookID);
                            }
                        }

                        sb.AppendFormat("</app_list>");
                            
                        sb.AppendFormat("</point>");   
                    }

                }

                sb.AppendFormat("</points>");

                // The whole PSTaskDays value is overwritten, not merged. This needs the user
                // property to already exist on the item; otherwise the catch below logs the
                // failure.
                taskItem.UserProperties["PSTaskDays"].Value = sb.ToString();

                // store new timesheet values in task item
                taskItem.Save();
            }
            catch (System.Exception ex)
            {
                Log.AddLog(MethodBase.GetCurrentMethod().Name, "Unable read timephased data. Task: '" + taskItem.Subject + "'. Project: '" + taskItem.UserProperties["PSProjectName"].Value.ToString() + "'. Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Makes three passes over the tasks subfolder, one each for the created, deleted and
        /// submitted request categories. In each pass, every task carrying that category has its
        /// assignment history read, and the newest transaction of one type is selected. Action "1"
        /// removes the request category, and for delete requests it also hands the task to
        /// DeletePSTask. Action "2" swaps in the matching rejected category, or for delete requests
        /// only removes it. Tasks also marked TASK_UNAVAILABLE_ON_PS are passed over.
        /// </summary>
        private void UpdatePSTasksCategories()
        {
            try
            {

                Log.AddLog(11, MethodBase.GetCurrentMethod().Name);

                //get folder and items
                MAPIFolder psTasksFolder = null;
                // Indexing Folders by FLD_NAME looks up a named subfolder of the default Tasks
                // folder.
                psTasksFolder = Application.ActiveExplorer().Session.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderTasks).Folders[FLD_NAME];
                if (psTasksFolder == null)
                {
                    throw new System.Exception("Unable get 'PS Tasks' folder.");
                }

                //category "request for add" -------------------------------------------------------------------------------
                int tasksChanged = 0;
                Log.AddLog(2, "Update category '" + TASK_CREATED_REQUEST + "'");

                // The field name in brackets comes from LanguageLocalization, giving for example
                // "[Categories] = '<category name>'". If LanguageLocalization has not set it, the
                // filter cannot name the field.
                string filter = searchCategoryQuery + " = '" + TASK_CREATED_REQUEST + "'";
                object foundItem = null;
                Items psTasksItems = psTasksFolder.Items;
                // Find returns the first match or null. The finally block advances with FindNext
                // on this same Items object, because FindNext continues the search started by the
                // last Find on that object.
                foundItem = (TaskItem)psTasksItems.Find(filter);

                while (foundItem != null)
                {
                    TaskItem taskItem = null;
                    try
                    {
                        taskItem = (TaskItem)foundItem;

                        if (taskItem.Categories.Contains(TASK_UNAVAILABLE_ON_PS))
                        {
                            // This continue still passes through the finally block, so FindNext
                            // runs and the loop moves to the next item instead of revisiting this
                            // one.
                            continue;
                        }

                        // PSAssnUID must hold a GUID string. A missing or malformed value throws,
                        // and the task is logged and skipped.
                        Guid assnUID = new Guid(taskItem.UserProperties["PSAssnUID"].Value.ToString());

                        WebStatusing.AssnHistoryDataSet assnHistoryDataSet = statusingSvc.ReadAssignmentHistory(assnUID, WebStatusing.AssnHistoryItemType.Assignment);

                        if (assnHistoryDataSet.History.Count == 0)
                        {
                            continue;
                        }

                        // Only history rows of transaction type '2' are kept, sorted ascending by
                        // submit date, so the last element is the newest transaction.
                        DataRow[] findRows = assnHistoryDataSet.History.Select("ASSN_TRANS_TYPE_ENUM = '2'", "ASSN_TRANS_SUBMIT_DATE");
                        if (findRows.Length != 0)
                        {
                            DataRow curRow = findRows[findRows.Length - 1];

                            // String.Remove cuts out only the category name at its first position.
                            // Any "; " separator around it is left in the string.
                            if (curRow["ASSN_TRANS_ACTION_ENUM"].ToString() == "1")
                            {
                                int indexRequest = taskItem.Categories.IndexOf(TASK_CREATED_REQUEST);
                                if (indexRequest != -1)
                                {
                                    taskItem.Categories = taskItem.Categories.Remove(indexRequest, TASK_CREATED_REQUEST.Length);

                                }
                            }

                            if (curRow["ASSN_TRANS_ACTION_ENUM"].ToString() == "2")
                            {
                                taskItem.Categories = taskItem.Categories.Replace(TASK_CREATED_REQUEST, TASK_CREATED_AND_REJECTED);                                    
                            }

                            // The save and the count happen whenever a transaction of this type
                            // exists, even when its action is neither "1" nor "2". The logged
                            // total is therefore the number of tasks with such history, not
                            // strictly the number changed.
                            taskItem.Save();
                            tasksChanged++;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Log.AddLog(3, "Unable read assignment history. Task: '" + taskItem.Subject + "'. Project: '" + taskItem.UserProperties["PSProjectName"].Value.ToString() + "'. Error: " + ex.Message);
                    }
                    finally
                    {
                        foundItem = psTasksItems.FindNext();
                    }
                }

                Log.AddLog(2, "Category '" + TASK_CREATED_REQUEST + "' was updated - " + tasksChanged + " tasks changed.");

                //category "Task delete request" -------------------------------------------------------------------------------
                Log.AddLog(2, "Update category '" + TASK_DELETED_REQUEST + "'");

                // Each pass takes a fresh Items collection and restarts Find, so the searches of
                // different passes do not interfere.
                filter = searchCategoryQuery + " = '" + TASK_DELETED_REQUEST + "'";
                foundItem = null;
                psTasksItems = psTasksFolder.Items;
                foundItem = (TaskItem)psTasksItems.Find(filter);

                tasksChanged = 0;
                while (foundItem != null)
                {
                    TaskItem taskItem = null;
                    try
                    {
                        taskItem = (TaskItem)foundItem;

                        if (taskItem.Categories.Contains(TASK_UNAVAILABLE_ON_PS))
                        {
                            continue;
                        }

                        Guid assnUID = new Guid(taskItem.UserProperties["PSAssnUID"].Value.ToString());

                        WebStatusing.AssnHistoryDataSet assnHistoryDataSet = statusingSvc.ReadAssignmentHistory(assnUID, WebStatusing.AssnHistoryItemType.Assignment);

                        if (assnHistoryDataSet.History.Count == 0)
                        {
                            continue;
                        }

                        // This pass looks at transaction type '7' for delete requests.
                        DataRow[] findRows = assnHistoryDataSet.History.Select("ASSN_TRANS_TYPE_ENUM = '7'", "ASSN_TRANS_SUBMIT_DATE");
                        if (findRows.Length != 0)
                        {
                            DataRow curRow = findRows[findRows.Length - 1];

                            if (curRow["ASSN_TRANS_ACTION_ENUM"].ToString() == "1")
                            {
                                int indexRequest = taskItem.Categories.IndexOf(TASK_DELETED_REQUEST);
                                if (indexRequest != -1)
                                {
                                    taskItem.Categories = taskItem.Categories.Remove(indexRequest, TASK_DELETED_REQUEST.Length);
                                }

                                // The request category is removed before the item is handed to
                                // DeletePSTask. The Save below then still runs on the same item.
                                DeletePSTask(taskItem);
                            }

                            // A rejected delete only drops the request category and gets no
                            // rejected category, unlike the other two passes.
                            if (curRow["ASSN_TRANS_ACTION_ENUM"].ToString() == "2")
                            {
                                int indexRequest = taskItem.Categories.IndexOf(TASK_DELETED_REQUEST);
                                if (indexRequest != -1)
                                {
                                    taskItem.Categories = taskItem.Categories.Remove(indexRequest, TASK_DELETED_REQUEST.Length);
                                }                           
                            }

                            taskItem.Save();
                            tasksChanged++;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Log.AddLog(3, "Unable read assignment history. Task: '" + taskItem.Subject + "'. Project: '" + taskItem.UserProperties["PSProjectName"].Value.ToString() + "'. Error: " + ex.Message);
                    }
                    finally
                    {
                        foundItem = psTasksItems.FindNext();
                    }
                }

                Log.AddLog(2, "Category '" + TASK_DELETED_REQUEST + "' was updated - " + tasksChanged + " tasks changed.");

                //category "Task submited and not approved" -------------------------------------------------------------------------------
                Log.AddLog(2, "Update category '" + TASK_SUBMITED_REQUEST + "'");

                filter = searchCategoryQuery + " = '" + TASK_SUBMITED_REQUEST + "'";
                foundItem = null;
                psTasksItems = psTasksFolder.Items;
                foundItem = (TaskItem)psTasksItems.Find(filter);

                tasksChanged = 0;
                while (foundItem != null)
                {
                    TaskItem taskItem = null;
                    try
                    {
                        taskItem = (TaskItem)foundItem;

                        if (taskItem.Categories.Contains(TASK_UNAVAILABLE_ON_PS))
                        {
                            continue;
                        }

                        Guid assnUID = new Guid(taskItem.UserProperties["PSAssnUID"].Value.ToString());

                        WebStatusing.AssnHistoryDataSet assnHistoryDataSet = statusingSvc.ReadAssignmentHistory(assnUID, WebStatusing.AssnHistoryItemType.Assignment);

                        if (assnHistoryDataSet.History.Count == 0)
                        {
                            continue;
                        }

                        // This pass looks at transaction type '0' for submitted requests.
                        DataRow[] findRows = assnHistoryDataSet.History.Select("ASSN_TRANS_TYPE_ENUM = '0'", "ASSN_TRANS_SUBMIT_DATE");
                        if (findRows.Length != 0)
                        {
                            DataRow curRow = findRows[findRows.Length - 1];

                            if (curRow["ASSN_TRANS_ACTION_ENUM"].ToString() == "1")
                            {
                                int indexRequest = taskItem.Categories.IndexOf(TASK_SUBMITED_REQUEST);
                                if (indexRequest != -1)
                                {
                                    taskItem.Categories = taskItem.Categories.Remove(indexRequest, TASK_SUBMITED_REQUEST.Length);
                                }
                            }

                            if (curRow["ASSN_TRANS_ACTION_ENUM"].ToString() == "2")
                            {
                                // Replace swaps every occurrence of the request name for
                                // TASK_SUBMITTED_AND_REJECTED.
                                taskItem.Categories = taskItem.Categories.Replace(TASK_SUBMITED_REQUEST, TASK_SUBMITTED_AND_REJECTED);

                            }

                            taskItem.Save();
                            tasksChanged++;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Log.AddLog(3, "Unable read assignment history. Task: '" + taskItem.Subject + "'. Project: '" + taskItem.UserProperties["PSProjectName"].Value.ToString() + "'. Error: " + ex.Message);
                    }
                    finally
                    {
                        foundItem = psTasksItems.FindNext();
                    }
                }

                Log.AddLog(2, "Category '" + TASK_SUBMITED_REQUEST + "' was updated - " + tasksChanged + " tasks changed.");
            }
            catch (System.Exception ex)
            {
                // Folder lookup failures and other errors outside the per-task try end all
                // remaining passes. Only non-empty messages are logged.
                if (!String.IsNullOrEmpty(ex.Message))
                {
                    Log.AddLog(3, ex.Message);
                }
            }
            finally
            {
                // This runs even after a failure, so the end-of-method log entry always pairs with
                // the one at the start.
                Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// For each day row from the service, adds up the durations of calendar appointments tagged
        /// with this assignment that start on that day, and compares the total with the day's
        /// actual work. For example, appointments of 90 and 30 minutes give 2.0 hours, which
        /// matches an actual work of 120000. The method returns false at the first day that
        /// differs. It returns true when every day matches or when anything throws.
        /// </summary>
        private bool CheckTaskAndCalendar(TaskItem taskItem, DateTime startDate, DateTime finishDate)
        {
            bool isTheSame = false;

            try
            {
                Guid assnUID = new Guid(taskItem.UserProperties["PSAssnUID"].Value.ToString());
                Guid prjUID = new Guid(taskItem.UserProperties["PSPrjUID"].Value.ToString());

                DateTime curStartDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
                DateTime curFinishDate = new DateTime(finishDate.Year, finishDate.Month, finishDate.Day, 23, 59, 59);

                WebStatusing.StatusingTimephasedActualsDataSet tsDataSet = new WebStatusing.StatusingTimephasedActualsDataSet();
                tsDataSet = statusingSvc.ReadStatusTimephasedData(prjUID, assnUID, curStartDate, curFinishDate, 1440);


                //get calendar folder
                MAPIFolder calendarFolder = GetCalendarFolder();

                foreach (WebStatusing.StatusingTimephasedActualsDataSet.AssignmentTimephasedDataRow asnRow in tsDataSet.AssignmentTimephasedData)
                {
                    // Restrict keeps only calendar items whose PSAssnUID user property equals this
                    // assignment's GUID text.
                    string filter = "[PSAssnUID] = '" + assnUID.ToString() + "'";
                    Items findItems = calendarFolder.Items.Restrict(filter);

                    double calendarActualWork = 0;
                    foreach (AppointmentItem appointment in findItems)
                    {
                        DateTime curDate = appointment.Start.Date;
                        // Appointments are matched by start date only, so one that runs past
                        // midnight counts in full toward the day it starts.
                        if (curDate.Equals(asnRow.TimeByDay.Date))
                        {
                            calendarActualWork = calendarActualWork + (((double)appointment.Duration) / 60);
                        }
                    }

                    // The comparison uses exact equality with no tolerance, unlike
                    // CheckTotalTaskInfo.
                    if (calendarActualWork != (((double)(asnRow.AssignmentActualWork / 60000))))
                    {
                        return false;
                    }

                }

                isTheSame = true;
            }
            catch (System.Exception ex)
            {
                Log.AddLog(MethodBase.GetCurrentMethod().Name, "Unable check task and calendar data. Task: '" + taskItem.Subject + "'. Project: '" + taskItem.UserProperties["PSProjectName"].Value.ToString() +  "'. Error:" + ex.Message.ToString());

                // On an error the task is reported as matching, so a failed check never produces a
                // false result.
                isTheSame = true;
            }
            return isTheSame;
        }

        /// <summary>
        /// Compares the task's stored total, actual and remaining work and its percent complete
        /// with one resource-assignment row. The three work values are converted to hours by
        /// dividing by 60000, so an ASSN_WORK of 2400000 becomes 40, and each is compared within
        /// Tolerance. The method returns false at the first difference beyond the allowed margin,
        /// and also on any exception.
        /// </summary>
        private bool CheckTotalTaskInfo(TaskItem taskItem, WebResource.ResourceAssignmentDataSet.ResourceAssignmentRow raRow)
        {
            bool isTheSame = false;

            try
            {
                double ttTotalWork = Convert.ToDouble(taskItem.UserProperties["TTTotalWork"].Value);
                double psTotalWork = raRow.ASSN_WORK / 60000;
                if (Math.Abs(ttTotalWork - psTotalWork) > Tolerance)
                {
                    return false;
                }

                double ttActualWork = Convert.ToDouble(taskItem.UserProperties["TTActualWork"].Value);
                double psActualWork = raRow.ASSN_ACT_WORK / 60000;
                if (Math.Abs(ttActualWork - psActualWork) > Tolerance)
                {
                    return false;
                }

                double ttRemainigWork = Convert.ToDouble(taskItem.UserProperties["TTRemainingWork"].Value);
                double psRemainigWork = raRow.ASSN_REM_WORK / 60000;
                if (Math.Abs(ttRemainigWork - psRemainigWork) > Tolerance)
                {
                    return false;
                }

                double ttPercComplete = Convert.ToDouble(taskItem.UserProperties["TTPercComplete"].Value);
                double psPercComplete = raRow.ASSN_PCT_WORK_COMPLETE;
                // Percent complete uses a fixed margin of 0.001 instead of Tolerance.
                if (Math.Abs(ttPercComplete - psPercComplete) > 0.001)
                {
                    return false;
                }

                isTheSame = true;

            }
            catch (System.Exception ex)
            {
                Log.AddLog(MethodBase.GetCurrentMethod().Name, "Unable check task and calendar data. Task: '" + taskItem.Subject + "'. Project: '" + taskItem.UserProperties["PSProjectName"].Value.ToString() + "'. Error:" + ex.Message.ToString());

                // Unlike CheckTaskAndCalendar, an error here reports a mismatch.
                isTheSame = false;
            }

            return isTheSame;
        }

        /// <summary>
        /// Reads the full user list (ResourceActiveFilter.All) on every call and looks the GUID up
        /// by key. It returns an empty string when there is no such row or its name is empty.
        /// Callers make one service call per name looked up.
        /// </summary>
        private string GetResourceNameByUID(Guid resUID)
        {
            WebResource.ResourceDataSet data = new WebResource.ResourceDataSet();

            data = resourceSvc.ReadUserList(WebResource.ResourceActiveFilter.All);

            WebResource.ResourceDataSet.ResourcesRow resRow = data.Resources.FindByRES_UID(resUID);

            if (resRow != null && !String.IsNullOrEmpty(resRow.RES_NAME))
            {
                return resRow.RES_NAME;
            }
            return "";
        }

        /// <summary>
        /// Asks the statusing service for the assignment over the widest possible date range. An
        /// empty result marks the task unavailable and returns false. Every other outcome returns
        /// true, including an exception, which is only logged.
        /// </summary>
        private bool CheckTaskAvailability(TaskItem taskItem)
        {
            try
            {
                Guid assnUID = new Guid(taskItem.UserProperties["PSAssnUID"].Value.ToString());

                WebStatusing.StatusingDataSet assignmentDataSet = statusingSvc.ReadStatus(assnUID, DateTime.MinValue, DateTime.MaxValue);

                if (assignmentDataSet.Assignments.Count == 0)
                {
                    // The existing categories are replaced outright, not appended to. For example,
                    // a task in project "Alpha" ends with exactly "Alpha; " followed by
                    // TASK_UNAVAILABLE_ON_PS.
                    taskItem.Categories = taskItem.UserProperties["PSProjectName"].Value.ToString() + "; " + TASK_UNAVAILABLE_ON_PS;
                    // Clearing PSTrackInPS and saving records the unavailable state on the task
                    // itself.
                    taskItem.UserProperties["PSTrackInPS"].Value = false;
                    taskItem.Save();
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }
            return true;
        }


        /// <summary>
        /// Widens the range to whole days, from 00:00:00 on the start day to 23:59:59 on the finish
        /// day, and returns the service's day-by-day timephased data for the assignment.
        /// </summary>
        public WebStatusing.StatusingTimephasedActualsDataSet GetTaskTimescaledInfo(Guid prjUID, Guid assnUID, DateTime startDate, DateTime finishDate, int intervalMin)
        {
            DateTime curStartDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
            DateTime curFinishDate = new DateTime(finishDate.Year, finishDate.Month, finishDate.Day, 23, 59, 59);

            return statusingSvc.ReadStatusTimephasedData(prjUID, assnUID, curStartDate, curFinishDate, 1440);
      }

        /// <summary>
        /// Logs off the Windows login and logs on as the external user, then walks every project
        /// GUID. Each project is read from the published store, or from the working store if that
        /// fails. For every assignment whose task item belongs to that project, the method stores
        /// the project owner's name in PSPM and PSAM and a comma-separated list of resources
        /// assigned to the same task in PSAssnToTask. The finally block restores the login only
        /// when loginUtils.ExtUser is set.
        /// </summary>
        private void ReadPSTaskContacts(ArrayList assnUIDList, ArrayList prjUIDList)
        {
            Log.AddLog(11, MethodBase.GetCurrentMethod().Name);

            try
            {
                // A failed logoff or logon throws to the outer catch, which skips all projects.
                // The finally block still runs.
                if (!loginUtils.LogoffPS(true))
                {
                    throw new System.Exception("Couldn't log off PS as windows user.");
                }

                if (!loginUtils.LogonPS(false))
                {
                    throw new System.Exception("Couldn't log on to PS as external user.");
                }

                //get folder and items
                MAPIFolder psTasksFolder = GetPSTasksFolder();

                foreach (Guid prjUID in prjUIDList)
                {
                    WebProject.ProjectDataSet projectInfo = null;

                    try
                    {
                        projectInfo = projectSvc.ReadProjectEntities(prjUID, 9, WebProject.DataStoreEnum.PublishedStore);
                    }
                    catch (System.Exception)
                    {
                        Log.AddLog(3, "Unable read project '" + prjUID + "' from publish store");

                        try
                        {
                            // A project missing from both stores is logged twice and skipped.
                            projectInfo = projectSvc.ReadProjectEntities(prjUID, 9, WebProject.DataStoreEnum.WorkingStore);
                        }
                        catch (System.Exception)
                        {
                            Log.AddLog(3, "Unable read project '" + prjUID + "' from working store");
                            continue;
                        }
                    }

                    // Projects without a project row or without assignment rows are skipped before
                    // Project[0] is read.
                    if (projectInfo == null || projectInfo.Project.Count == 0 || projectInfo.Assignment.Count == 0)
                    {
                        continue;
                    }

                    Guid projectManager = projectInfo.Project[0].ProjectOwnerID;
                    string projectManagerName = GetResourceNameByUID(projectManager);

                    // Every assignment GUID is tried against every project. Tasks of other
                    // projects are dropped by the project check below, so the folder Find runs
                    // once per project for each assignment.
                    foreach (Guid assnUID in assnUIDList)
                    {
                        TaskItem taskItem = null;
                        try
                        {
                            string filter = "[PSAssnUID] = '" + assnUID.ToString() + "'";

                            Object foundItem = null;
                            // Find returns only the first task with this PSAssnUID, so one task
                            // item per assignment is assumed.
                            foundItem = psTasksFolder.Items.Find(filter);

                            if (foundItem != null)
                            {
                                taskItem = foundItem as TaskItem;
                            }
                            else
                            {
                                continue;
                            }

                            Guid taskUID = new Guid(taskItem.UserProperties["PSTaskUID"].Value.ToString());
                            Guid taskPrjUID = new Guid(taskItem.UserProperties["PSPrjUID"].Value.ToString());

                            if (prjUID != taskPrjUID)
                            {
                                continue;
                            }

                            taskItem.UserProperties["PSPM"].Value = projectManagerName;
                            taskItem.UserProperties["PSAM"].Value = projectManagerName;

                            // Picks every assignment row of the task, across all resources, not
                            // just this user's.
                            DataRow[] assnRows = projectInfo.Assignment.Select("TASK_UID = '" + taskUID.ToString() + "'");

                            string taskAssignResList = "";

                            foreach (DataRow assignRow in assnRows)
                            {
                                // Names are joined with ", ". For example, "Ann" and "Bob" become
                                // "Ann, Bob". An empty name from GetResourceNameByUID still adds a
                                // separator, as in "Ann, ".
                                if (!String.IsNullOrEmpty(taskAssignResList))
                                {
                                    taskAssignResList = taskAssignResList + ", ";
                                }

                                taskAssignResList = taskAssignResList + GetResourceNameByUID(new Guid(assignRow["RES_UID"].ToString()));
                            }

                            taskItem.UserProperties["PSAssnToTask"].Value = taskAssignResList;

                            taskItem.Save();
                        }
                        catch (System.Exception ex)
                        {
                            if (taskItem != null)
                            {
                                // The message includes the project name when the task was found;
                                // otherwise only the assignment GUID is available.
                                Log.AddLog(3, "Task: " + taskItem.Subject + ". Project: " + projectInfo.Project[0].PROJ_NAME + ". Error: " + ex.ToString());
                            }
                            else
                            {
                                Log.AddLog(3, "Task guid: '" + assnUID + "'. Error: " + ex.ToString());
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.AddLog(3, ex.ToString());
            }
            finally
            {
                // Any failure while switching back is only logged, so the method can return while
                // still logged on as the external user.
                if (loginUtils.ExtUser)
                {
                    if (!loginUtils.LogoffPS(false))
                    {
                        Log.AddLog(3, "Couldn't log off PS.");
                    }

                    if (!loginUtils.LogonPS(true))
                    {
                        Log.AddLog(3, "Couldn't log on to PS.");
                    }
                }

            }

            Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Picks the localized name of the Categories field, which the category filters in
        /// UpdatePSTasksCategories depend on. The editing languages are checked in the order
        /// English (UK or US), Russian, Ukrainian. The method returns true when one of them
        /// matches. If none matches or the check throws, it returns false and searchCategoryQuery
        /// keeps its previous value.
        /// </summary>
        private bool LanguageLocalization()
        {
            Log.AddLog(11, MethodBase.GetCurrentMethod().Name);

            bool languageResult = false;

            try
            {
                Log.AddLog(2, "Language ID: " + Application.LanguageSettings.get_LanguageID(Microsoft.Office.Core.MsoAppLanguageID.msoLanguageIDUI).ToString());

                // When English is preferred along with another listed language, English wins
                // because it is checked first.
                if (Application.LanguageSettings.get_LanguagePreferredForEditing(Microsoft.Office.Core.MsoLanguageID.msoLanguageIDEnglishUK) || Application.LanguageSettings.get_LanguagePreferredForEditing(Microsoft.Office.Core.MsoLanguageID.msoLanguageIDEnglishUS))
                {
                    // The US constant is logged even when only English UK matched.
                    Log.AddLog(2, "Language: " + Microsoft.Office.Core.MsoLanguageID.msoLanguageIDEnglishUS);
                    searchCategoryQuery = "[Categories]";
                    languageResult = true;
                }
                else if (Application.LanguageSettings.get_LanguagePreferredForEditing(Microsoft.Office.Core.MsoLanguageID.msoLanguageIDRussian))
                {
                    Log.AddLog(2, "Language: " + Microsoft.Office.Core.MsoLanguageID.msoLanguageIDRussian);
                    searchCategoryQuery = "[Категории]";
                    languageResult = true;
                }
                else if (Application.LanguageSettings.get_LanguagePreferredForEditing(Microsoft.Office.Core.MsoLanguageID.msoLanguageIDUkrainian))
                {
                    Log.AddLog(2, "Language: " + Microsoft.Office.Core.MsoLanguageID.msoLanguageIDUkrainian);
                    searchCategoryQuery = "[Категорії]";
                    languageResult = true;
                }
            }
            catch (System.Exception ex)
            {
                Log.AddLog(3, ex.ToString());
                languageResult = false;
            }

            Log.AddLog(12, MethodBase.GetCurrentMethod().Name);

            return languageResult;
        }

        /// <summary>
        /// Clears the PSDeletedTask flag and removes the not-sent delete category from the task,
        /// then saves it. Errors are shown to the user in a message box instead of being logged,
        /// and leave the item unsaved.
        /// </summary>
        public void CancelDeleteTask(TaskItem taskItem)
        {
            try
            {
                taskItem.UserProperties["PSDeletedTask"].Value = false;

                // Only the first occurrence of the category name is removed, and any separator
                // next to it stays in the string.
                int indexRequest = taskItem.Categories.IndexOf(TASK_DELETED_ISNT_SENT_TO_PS);
                if (indexRequest != -1)
                {
                    taskItem.Categories = taskItem.Categories.Remove(indexRequest, TASK_DELETED_ISNT_SENT_TO_PS.Length);
                }

                taskItem.Save();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
