/*
 * Keeps an Outlook task's three work figures (total, actual and remaining) consistent when one of
 * them is edited, and connects the add-in to Project Server web services. Each Change method
 * checks the new value and rounds it. It then recomputes the other figures and percent complete,
 * passes the change in hours to PSRecalculating, tags the task with TASK_ISNT_UPDATE_TO_PS and
 * saves it once at the end. GetTaskXmlInfo supplies a fallback delta from the task's PSTaskDays
 * XML. SetServices sets the URL and credentials of six service proxies, which LoadAllPSTask,
 * ReadResourceCapacity and ReadResourceProjectListfromPS then use to reload tasks, build a per-day
 * capacity string and cache the user's project list on disk.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Vbe.Interop.Forms;
using stdole;
using TimeTracker.WebProject;
using TimeTracker.WebResource;
using TimeTracker.WebStatusing;
using TimeTracker.WebOLP;
using TimeTracker.WebQueueSystem;
using TimeTracker.WebResourcePlan;

using Microsoft.Office.Tools.Outlook;
using Exception = System.Exception;

namespace TimeTracker
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// Applies a user edit of total work, where newTW is the edited value and oldTW the value
        /// before the edit. Actual work is never lowered here, so total work is clamped up to it
        /// and the delta reported to PSRecalculating grows by the same amount.
        /// </summary>
        private void ChangeTotalWork(TaskItem taskItem, double newTW, double oldTW)
        {
            // Called before any user property is written, including on the rollback path below.
            Deactivate_TasksPropertyChange();
            // Negative input is refused: the old value is written back and saved, and nothing is
            // recalculated or reported. Zero is accepted.
            if (newTW < 0)
            {
                MessageBox.Show("Value should be more then 0", "IWPTT - Error in total work", MessageBoxButtons.OK, MessageBoxIcon.Error);
                taskItem.UserProperties["TTTotalWork"].Value = oldTW;
                taskItem.Save();
                return;
            }

            // The subject and project name form the message prefix that Round uses when reporting
            // a problem with this task.
            double roundedTW = Globals.ThisAddIn.Round(newTW, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
            double deltaTW = roundedTW - oldTW;
            // When the rounded value equals the old one, the delta is taken against the work sum
            // from the PSTaskDays XML instead. A result of -1 from GetTaskXmlInfo means no usable
            // XML, so the delta stays 0.
            if (deltaTW == 0)
            {
                double xmlTW = GetTaskXmlInfo(taskItem.UserProperties["PSTaskDays"].Value.ToString(), 2);
                if (xmlTW != -1)
                {
                    deltaTW = roundedTW - xmlTW;
                }
            }
            double taAW = Convert.ToDouble(taskItem.UserProperties["TTActualWork"].Value.ToString());
            // Total work can't fall below actual work. Example: old total 10, new total 4 and
            // actual 6 give a delta of -6, which becomes -6 + 2 = -4 with a total of 6. Percent is
            // then 100 and remaining work is 0.
            if (roundedTW < taAW)
            {
                deltaTW += taAW - roundedTW;
                roundedTW = taAW;
            }
            // A zero total gives 0 percent instead of a division by zero. Convert.ToInt32 rounds
            // to the nearest integer, with halves going to the even one, so actual 1 of total 8
            // (12.5) gives 12.
            int percComplete = Convert.ToInt32(roundedTW != 0 ? ((taAW / roundedTW) * 100) : 0);
            // The percentage is kept both in the TTPercComplete user property and in the built-in
            // PercentComplete field.
            taskItem.UserProperties["TTPercComplete"].Value = percComplete;
            taskItem.PercentComplete = percComplete;
            taskItem.UserProperties["TTRemainingWork"].Value = Globals.ThisAddIn.Round(roundedTW - taAW, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
            taskItem.UserProperties["TTTotalWork"].Value = Globals.ThisAddIn.Round(roundedTW, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
            // Status_Change receives the same integer percentage that was just stored.
            Status_Change(taskItem, percComplete);
            // Only the total-work delta is reported, because actual work is unchanged here.
            PSRecalculating.TPTotalWork(taskItem, deltaTW);
            // Contains is a substring test on the semicolon-separated category string, so the
            // marker is appended only once.
            if (!taskItem.Categories.Contains(TASK_ISNT_UPDATE_TO_PS))
            {
                taskItem.Categories = taskItem.Categories + ";" + TASK_ISNT_UPDATE_TO_PS;
            }
            // One Save persists all the property, percentage and category changes together.
            taskItem.Save();
        }

        /// <summary>
        /// Applies a user edit of actual work. If the new actual work exceeds total work, total
        /// work is raised to match. That rise is reported separately through TPTotalWork, while the
        /// actual-work delta goes through TPActualWork.
        /// </summary>
        private void ChangeActualWork(TaskItem taskItem, double newAW, double oldAW)
        {
            Deactivate_TasksPropertyChange();
            // Uses the same rollback as for total work: a negative value restores oldAW and stops.
            if (newAW < 0)
            {
                MessageBox.Show("Value should be more then 0", "IWPTT - Error in actual work", MessageBoxButtons.OK, MessageBoxIcon.Error);
                taskItem.UserProperties["TTActualWork"].Value = oldAW;
                taskItem.Save();
                return;
            }

            double roundedAW = Globals.ThisAddIn.Round(newAW, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
            double deltaAW = roundedAW - oldAW;
            // Same fallback as in ChangeTotalWork, but with infoID 1, the actual-work sum from the
            // PSTaskDays XML.
            if (deltaAW == 0)
            {
                double xmlAW = GetTaskXmlInfo(taskItem.UserProperties["PSTaskDays"].Value.ToString(), 1);
                if (xmlAW != -1)
                {
                    deltaAW = roundedAW - xmlAW;
                }
            }
            double taTW = Convert.ToDouble(taskItem.UserProperties["TTTotalWork"].Value.ToString());
            // Example: total 5 and new actual 8 raise the total to 8, so TPTotalWork gets 8 - 5 =
            // 3. Percent is then 100 and remaining work is 0.
            if (taTW < roundedAW)
            {
                taTW = roundedAW;
                // previousTW re-reads the stored total so the reported delta is measured against
                // what the task held, not against the already raised taTW.
                double previousTW = Convert.ToDouble(taskItem.UserProperties["TTTotalWork"].Value.ToString());
                taskItem.UserProperties["TTTotalWork"].Value = Globals.ThisAddIn.Round(roundedAW, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
                PSRecalculating.TPTotalWork(taskItem, taTW - previousTW);
            }
            // As with total work, a zero total gives 0 percent. For example, actual 3 of total 8
            // is 37.5, which rounds to 38.
            int percComplete = Convert.ToInt32(taTW != 0 ? (roundedAW / taTW) * 100 : 0);
            taskItem.UserProperties["TTPercComplete"].Value = percComplete;
            taskItem.PercentComplete = percComplete;
            taskItem.UserProperties["TTRemainingWork"].Value = Globals.ThisAddIn.Round(taTW - roundedAW, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
            taskItem.UserProperties["TTActualWork"].Value = Globals.ThisAddIn.Round(roundedAW, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
            Status_Change(taskItem, percComplete);
            PSRecalculating.TPActualWork(taskItem, deltaAW);
            if (!taskItem.Categories.Contains(TASK_ISNT_UPDATE_TO_PS))
            {
                taskItem.Categories = taskItem.Categories + ";" + TASK_ISNT_UPDATE_TO_PS;
            }
            taskItem.Save();
        }

        /// <summary>
        /// Applies a user edit of remaining work. Remaining work is taken as given, total work is
        /// rebuilt as actual plus remaining, and actual work never changes here. Unlike the other
        /// two edits there is no XML fallback, and only a total-work delta is reported.
        /// </summary>
        private void ChangeRemainingWork(TaskItem taskItem, double newRW, double oldRW)
        {
            Deactivate_TasksPropertyChange();
            // A negative value restores oldRW and stops without any recalculation.
            if (newRW < 0)
            {
                MessageBox.Show("Value should be more then 0", "IWPTT - Error in remaining work", MessageBoxButtons.OK, MessageBoxIcon.Error);
                taskItem.UserProperties["TTRemainingWork"].Value = oldRW;
                taskItem.Save();
                return;
            }

            double roundedRW = Globals.ThisAddIn.Round(newRW, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
            taskItem.UserProperties["TTRemainingWork"].Value = Globals.ThisAddIn.Round(roundedRW, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
            double taAW = Convert.ToDouble(taskItem.UserProperties["TTActualWork"].Value.ToString());
            // Example: actual 3 and new remaining 5 give a total of 8. If the stored total was 10
            // the delta is -2, and percent is 3/8 = 37.5, rounded to 38.
            double taTW = taAW + roundedRW;
            // The delta is computed before the new total is written, so it compares against the
            // stored value.
            double deltaTW = taTW - Convert.ToDouble(taskItem.UserProperties["TTTotalWork"].Value);
            taskItem.UserProperties["TTTotalWork"].Value = Globals.ThisAddIn.Round(taTW, "Task: " + taskItem.Subject + ". Project:" + taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
            int percComplete = Convert.ToInt32(taTW != 0 ? (taAW / taTW) * 100 : 0);
            taskItem.UserProperties["TTPercComplete"].Value = percComplete;
            taskItem.PercentComplete = percComplete;
            Status_Change(taskItem, percComplete);
            // Remaining work has no server call of its own; the change reaches PSRecalculating as
            // a change of total work.
            PSRecalculating.TPTotalWork(taskItem, deltaTW);
            if (!taskItem.Categories.Contains(TASK_ISNT_UPDATE_TO_PS))
            {
                taskItem.Categories = taskItem.Categories + ";" + TASK_ISNT_UPDATE_TO_PS;
            }
            taskItem.Save();
        }

        /// <summary>
        /// Sums the child rows of the PSTaskDays XML. The actual_work and work values are divided
        /// by 60000, which turns the stored thousandths of a minute into hours. infoID 1
        /// returns the actual-work sum and 2 returns the work sum. Any other ID, a missing root, or
        /// any parse or conversion error returns -1. A root with no children returns 0.
        /// </summary>
        private double GetTaskXmlInfo(string changedXML, int infoID)
        {
            // -1 is the result on every failure path, because this value stays in place when the
            // catch runs.
            double oldInfo = -1;
            try
            {
                XmlDocument taskDaysXml = new XmlDocument();
                // LoadXml throws on malformed or empty text, which lands in the catch and yields
                // -1.
                taskDaysXml.LoadXml(changedXML);
                // получение корневого элемента
                XmlNode root = taskDaysXml.DocumentElement;
                if (root == null)
                {
                    return oldInfo;
                }
                double actWork = 0;
                double work = 0;
                // пробегаемся по ее узлам
                foreach (XmlNode node in root.ChildNodes)
                {
                    actWork = actWork + (Convert.ToDouble(node["actual_work"].InnerText) / 60000);
                    work = work + (Convert.ToDouble(node["work"].InnerText) / 60000);
                }
                // Both sums are computed on every call, even though only one is returned.
                switch (infoID)
                {
                    case 1:
                        oldInfo = actWork;
                        break;
                    case 2:
                        oldInfo = work;
                        break;
                    default:
                        oldInfo = -1;
                        break;
                }
            }
            catch (Exception exept)
            {
                // Errors are logged with the method name and not rethrown, so callers only see -1.
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, exept.ToString());
            }
            return oldInfo;
        }

        /// <summary>
        /// Points each web service proxy at the configured server. Returns true only when every
        /// assignment completes; any exception is logged and gives false.
        /// </summary>
        public bool SetServices()
        {
            bool result = false;
            try
            {
                Log.AddLog(LogType.Debug, MethodInfo.GetCurrentMethod().Name);
                // Both URL fields are refreshed from the saved settings on each call.
                // LoadAllPSTask compares that setting with PROJECT_SERVER_URL to detect a server
                // change.
                PROJECT_SERVER_URL = TimeTracker.Properties.Settings.Default.TimeTracker_ProjectServerURL;
                EXT_PROJECT_SERVER_URL = TimeTracker.Properties.Settings.Default.PTT_ExtProjectServerURL;
                
                #region Set web services

                // Each proxy URL is the base URL joined directly to a path constant; no separator
                // is added here.
                resourceSvc.Url = PROJECT_SERVER_URL + RESOURCE_SERVICE_PATH;
                // UseDefaultCredentials makes the proxy send the logged-on user's credentials
                // instead of explicit ones.
                resourceSvc.UseDefaultCredentials = true;

                statusingSvc.UseDefaultCredentials = true;
                statusingSvc.Url = PROJECT_SERVER_URL + STATUSING_SERVICE_PATH;
                
                olpSvc.UseDefaultCredentials = true;
                olpSvc.Url = PROJECT_SERVER_URL + OLP_SERVICE_PATH;

                projectSvc.Url = PROJECT_SERVER_URL + PROJECT_SERVICE_PATH;
                projectSvc.UseDefaultCredentials = true;

                queuesystemSvc.Url = PROJECT_SERVER_URL + QUEUESYSTEM_SERVICE_PATH;
                queuesystemSvc.UseDefaultCredentials = true;

                resourceplanSvc.Url = PROJECT_SERVER_URL + RESOURCE_PLAN_SERVICE_PATH;
                resourceplanSvc.UseDefaultCredentials = true;

                #endregion
                result = true;
            }
            catch (Exception exWS)
            {
                Log.AddLog(LogType.Error, exWS.Message);
                result = false;
            }
            finally
            {
                // The end marker is logged on both success and failure.
                Log.AddLog(LogType.DebugEnd, MethodInfo.GetCurrentMethod().Name);
            }
            return result;
        }

        /// <summary>
        /// Chooses between a full task reload and a plain service refresh. The full reload runs
        /// only when the saved server URL differs from the one in use and the user agrees;
        /// otherwise SetServices is simply called.
        /// </summary>
        public void LoadAllPSTask()
        {
            // The && short-circuits, so the question is shown only when the URL has changed.
            if (!TimeTracker.Properties.Settings.Default.TimeTracker_ProjectServerURL.Equals(Globals.ThisAddIn.PROJECT_SERVER_URL)
                && MessageBox.Show("Load all tasks from new PS?", "Task load", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Offline mode and a failed logon both return early without calling SetServices,
                // so the proxies and PROJECT_SERVER_URL keep the old server.
                if (Application.GetNamespace("MAPI").Offline)
                {
                    MessageBox.Show("Outlook is in offine connection mode! Current function is unavailable.", "Offile connection mode", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!loginUtils.LogonPS(true))
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // SetServices must run before ReadTaskFromPS so the read goes to the new server.
                // It also copies the new URL into PROJECT_SERVER_URL, so the question is not asked
                // again for the same server.
                SetServices();
                // Reads tasks from five years before today through the last day of the current
                // year.
                ReadTaskFromPS(DateTime.Today.AddYears(-5), new DateTime(DateTime.Today.Year, 12, 31));
                UpdatePSTasksCategories();
                // The cursor is reset only on this normal path.
                Cursor.Current = Cursors.Default;
                return;
            }
            Globals.ThisAddIn.SetServices();
        }

        /// <summary>
        /// Fills ResCapacity with one character per day, '1' for a working day and '0' otherwise,
        /// so the character at index i describes beginCapacityDate plus i days. fromPS chooses
        /// between a plain weekday calendar and the user's availability read from the server.
        /// </summary>
        private void ReadResourceCapacity(bool fromPS, Guid userUID)
        {
            try
            {
                Log.AddLog(LogType.Debug, MethodInfo.GetCurrentMethod().Name);
                if (!fromPS)
                {
                    Log.AddLog(LogType.Information, "Set resource capacity from calendar");
                    // beginCapacityDate is set to one year before today in both branches and is
                    // the date that index 0 of ResCapacity stands for.
                    beginCapacityDate = DateTime.Now.Date.AddYears(-1);
                    DateTime startDate = beginCapacityDate;
                    DateTime endDate = beginCapacityDate.AddYears(2);
                    string capacity = "";
                    // The loop includes both ends, so a two-year span of 730 or 731 days yields
                    // 731 or 732 characters.
                    for (DateTime curDate = startDate; curDate <= endDate; curDate = curDate.AddDays(1))
                    {
                        char workday = '1';
                        // Only Saturday and Sunday count as non-working; holidays are not
                        // considered.
                        if (curDate.DayOfWeek.Equals(DayOfWeek.Saturday) || curDate.DayOfWeek.Equals(DayOfWeek.Sunday))
                            workday = '0';
                        capacity += workday.ToString();
                    }
                    ResCapacity = capacity;
                }
                else
                {
                    Log.AddLog(LogType.Information, "Read resource capacity from PS");
                    Guid[] userUIDs = new Guid[] { userUID };
                    beginCapacityDate = DateTime.Now.Date.AddYears(-1);
                    DateTime startDate = beginCapacityDate;
                    DateTime endDate = beginCapacityDate.AddYears(2);
                    DataSet capacityDS = new DataSet();
                    try
                    {
                        // A failure here is rethrown with a clearer message and then logged by the
                        // outer catch, so ResCapacity keeps its previous value.
                        capacityDS = resourceSvc.ReadResourceAvailabilityForGrid(userUIDs, startDate, endDate, 3, false);
                    }
                    catch (Exception exAvailability)
                    { throw new Exception("Couldn't read resource availability for current user from PS. Error: " + exAvailability.Message); }
                    // Only the first row of the second table is used. Its first four items are
                    // skipped, and each remaining item is one date. Example: a row of 7 items
                    // whose date values are 8, 0 and 8 gives "101".
                    int datesNum = capacityDS.Tables[1].Rows[0].ItemArray.Length - 4;
                    char[] capacityArr = new char[datesNum];
                    for (int i = 0; i < datesNum; i++)
                    {
                        double dateInfo = Convert.ToDouble(capacityDS.Tables[1].Rows[0].ItemArray[i + 4]);
                        // Any non-zero value, however small, marks the day as working.
                        capacityArr[i] = dateInfo.Equals(0) ? '0' : '1';
                    }
                    ResCapacity = new string(capacityArr, 0, datesNum);
                }
            }
            catch (Exception excErr)
            { if (!String.IsNullOrEmpty(excErr.Message)) Log.AddLog(LogType.Error, excErr.Message); }
            finally
            { Log.AddLog(LogType.DebugEnd, MethodInfo.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Rebuilds the list of projects the current user has assignments in and writes it to two
        /// files. Every failure before the loop throws, so the outer catch logs it and the method
        /// ends without any signal to the caller. The update button caption is changed for the
        /// duration and restored in finally.
        /// </summary>
        public void ReadResourceProjectListfromPS()
        {
            try
            {
                Log.AddLog(LogType.Debug, MethodInfo.GetCurrentMethod().Name);
                // Offline mode shows a message and then throws, so the outer catch only logs it.
                if (IsOutlookOffline())
                {
                    MessageBox.Show("Outlook is in offine connection mode! Couldn't read project list from Project Server.", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    throw new Exception("Offline mode. Not read project list.");
                }
                // пермишин
                if (!licenceChecked)
                {
                    // When licenceChecked is false, CheckLicense decides. Otherwise the earlier
                    // result in _userAllowed is used, and only that branch shows a message itself.
                    if (!CheckLicense())
                    {
                        throw new Exception("User don't have licence to load PTT.");
                    }
                }
                else
                {
                    if (!_userAllowed)
                    {
                        MessageBox.Show("You don't have licence to use Solvanor Project Time Tracker.", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw new Exception("User don't have licence to load PTT.");
                    }
                }



                if (!loginUtils.LogonPS(true))
                {
                    throw new Exception("Couldn't log on to PS. Not read project list.");
                }

                // Both lists are replaced before the server is queried, so after a later failure
                // they hold only what was added before it.
                PSPrjList = new TreeView();
                PSPrjInfoList = new ArrayList();

                ResourceAssignmentDataSet curRADS = new ResourceAssignmentDataSet();
                // The filter asks for six columns of the ResourceAssignment table, restricted
                // below to rows whose RES_UID equals the current user.
                Microsoft.Office.Project.Server.Library.Filter fResourcesProjects = new Microsoft.Office.Project.Server.Library.Filter();
                fResourcesProjects.FilterTableName = curRADS.ResourceAssignment.TableName;
                fResourcesProjects.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(curRADS.ResourceAssignment.TableName, curRADS.ResourceAssignment.RES_UIDColumn.ColumnName));
                fResourcesProjects.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(curRADS.ResourceAssignment.TableName, curRADS.ResourceAssignment.PROJ_UIDColumn.ColumnName));
                fResourcesProjects.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(curRADS.ResourceAssignment.TableName, curRADS.ResourceAssignment.PROJ_NAMEColumn.ColumnName));
                fResourcesProjects.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(curRADS.ResourceAssignment.TableName, curRADS.ResourceAssignment.ASSN_FINISH_DATEColumn.ColumnName));
                fResourcesProjects.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(curRADS.ResourceAssignment.TableName, curRADS.ResourceAssignment.ASSN_START_DATEColumn.ColumnName));
                fResourcesProjects.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(curRADS.ResourceAssignment.TableName, curRADS.ResourceAssignment.TASK_NAMEColumn.ColumnName));

                Guid userGUID = resourceSvc.GetCurrentUserUid();
                // / Read resources
                Microsoft.Office.Project.Server.Library.Filter.FieldOperator userOperator = new Microsoft.Office.Project.Server.Library.Filter.FieldOperator(
                    Microsoft.Office.Project.Server.Library.Filter.FieldOperationType.Equal,
                    curRADS.ResourceAssignment.RES_UIDColumn.ColumnName, userGUID);
                // The criterion is the single user condition wrapped in an And operator.
                fResourcesProjects.Criteria = new Microsoft.Office.Project.Server.Library.Filter.LogicalOperator(
                    Microsoft.Office.Project.Server.Library.Filter.LogicalOperationType.And, userOperator);

                string fResourcesProjectsXML = fResourcesProjects.GetXml();

                try
                { curRADS = resourceSvc.ReadResourceAssignments(fResourcesProjectsXML); }
                catch (Exception)
                { throw new Exception("Unable read resource assignments. Not read project list."); }

                _updateButton.Caption = "Preparing projects list loading...";

                // Several rows can belong to one project; InPrjList ensures each project is added
                // only once.
                foreach (ResourceAssignmentDataSet.ResourceAssignmentRow curResAss in curRADS.ResourceAssignment)
                {
                    prjSt prjContainer = new prjSt();
                    try
                    {
                        prjContainer.prjName = curResAss.PROJ_NAME;
                        prjContainer.prjUid = curResAss.PROJ_UID;

                        if (!Globals.ThisAddIn.InPrjList(curResAss.PROJ_UID, PSPrjInfoList))
                        {
                            StatusingDataSet curStatusDS = new StatusingDataSet();
                            try
                            {
                                // Reads status data for this assignment over its start-to-finish
                                // span. Only the project's start, finish and schedule-from values
                                // are taken from it.
                                curStatusDS = statusingSvc.ReadStatus(
                                    curResAss.ASSN_UID,
                                    curResAss.ASSN_START_DATE.Date, curResAss.ASSN_FINISH_DATE.Date);
                            }
                            catch (Exception exStatus)
                            {
                                // On failure curStatusDS stays the empty dataset created above.
                                // Projects.Count is then 0, so the project is skipped without
                                // reaching the catch below.
                                Log.AddLog(LogType.Error, "Couldn't read status of project '" + curResAss.PROJ_NAME + "'. Error: " + exStatus.Message);
                            }
                            // A project is added only when the status read returned at least one
                            // project row. It then goes into both lists together, keyed by its
                            // project UID.
                            if (curStatusDS.Projects.Count != 0)
                            {
                                prjContainer.prjSD = curStatusDS.Projects[0].PROJ_INFO_START_DATE;
                                prjContainer.prjFD = curStatusDS.Projects[0].PROJ_INFO_FINISH_DATE;
                                prjContainer.scheduleFrom = curStatusDS.Projects[0].PROJ_INFO_SCHED_FROM;
                                // Per-project capacity is left empty here.
                                prjContainer.resCapacity = "";
                                PSPrjInfoList.Add(prjContainer);
                                PSPrjList.Nodes.Add(curResAss.PROJ_UID.ToString(), curResAss.PROJ_NAME);
                            }
                        }
                    }
                    catch (Exception exCPRI)
                    {
                        // Any other error for this row is logged, and any entry already stored for
                        // the same project UID is removed from PSPrjInfoList.
                        Log.AddLog(LogType.Error, "Project name: " + curResAss.PROJ_NAME + ". Task name: " + curResAss.TASK_NAME + ". Assn UID:" + curResAss.ASSN_UID.ToString() + "Error: " + exCPRI.Message);
                        int removeIndex = FindPrjList(prjContainer.prjUid, PSPrjInfoList);
                        if (removeIndex != -1)
                        {
                            PSPrjInfoList.RemoveAt(removeIndex);
                        }
                        TreeNode removeNode = new TreeNode();
                        removeNode.Name = prjContainer.prjUid.ToString();
                        removeNode.Text = prjContainer.prjName;
                        if (PSPrjList.Nodes.Contains(removeNode))
                        {
                            PSPrjList.Nodes.Remove(removeNode);
                        }
                    }
                }
                // Called after the list is built and before it is written to disk.
                OpenProjectTasks();
                Log.AddLog(LogType.Information, "Begin serialize");
                // выполняем сериализацию в файл
                List<TreeNode> PSPrjListCont = new List<TreeNode>();
                foreach (TreeNode projectNode in PSPrjList.Nodes)
                {
                    PSPrjListCont.Add(projectNode);
                }
                // Both files live in a PTT folder under the directory named by the ENV_VAR
                // environment variable, and the folder is created if missing.
                string applicationPath = Environment.GetEnvironmentVariable(ENV_VAR);
                if (!Directory.Exists(applicationPath + "\\PTT"))
                {
                    Directory.CreateDirectory(applicationPath + "\\PTT");
                }
                // FileMode.Create overwrites any existing file, so each run replaces the previous
                // cache.
                Stream listStream = new FileStream(applicationPath + "\\PTT\\TT_ProjectList.dat", FileMode.Create);
                BinaryFormatter formatter = new BinaryFormatter();
                try
                {
                    formatter.Serialize(listStream, PSPrjListCont);
                }
                catch (Exception serializeExept)
                {
                    // On a serialization error the half-written file is closed and deleted so no
                    // partial cache remains, and the method goes on to the second file.
                    Log.AddLog(LogType.Error, "Failed to serialize project list. Error: " + serializeExept.Message);
                    listStream.Close();
                    File.Delete(applicationPath + "\\PTT\\TT_ProjectList.dat");
                }
                finally
                {
                    listStream.Close();
                }
                if (!Directory.Exists(applicationPath + "\\PTT"))
                {
                    Directory.CreateDirectory(applicationPath + "\\PTT");
                }
                // The second file stores PSPrjInfoList, whose entries match the tree nodes by
                // project UID.
                listStream = new FileStream(applicationPath + "\\PTT\\TT_ProjectInfoList.dat", FileMode.Create);
                formatter = new BinaryFormatter();
                try
                {
                    formatter.Serialize(listStream, PSPrjInfoList);
                }
                catch (Exception serializeExept)
                {
                    Log.AddLog(LogType.Error, "Failed to serialize project info list. Error: " + serializeExept.Message);
                    listStream.Close();
                    File.Delete(applicationPath + "\\PTT\\TT_ProjectInfoList.dat");
                }
                finally
                {
                    listStream.Close();
                }
                // Marks the end of both writes, whether or not either one failed.
                Log.AddLog(LogType.Information, "End serialize");
            }
            catch (Exception ex)
            {
                Log.AddLog(LogType.Error, ex.Message);
            }
            finally
            {
                // Restores the caption that was replaced while loading.
                _updateButton.Caption = TTCB_UPDATE_BUTTON_NAME;
                Log.AddLog(LogType.DebugEnd, MethodInfo.GetCurrentMethod().Name);
            }
        }
    }
}
