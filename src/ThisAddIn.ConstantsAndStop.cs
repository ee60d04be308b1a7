using System;
using System.Drawing;
using System.Reflection;
using System.Xml;
using Microsoft.Office.Interop.Outlook;
using Exception = System.Exception;

namespace TimeTracker
{
    public sealed partial class ThisAddIn
    {
        #region Const

        /// <summary>
        /// Project service name
        /// </summary>
        private const string PROJECT_SERVICE_PATH = "_vti_bin/psi/project.asmx";

        /// <summary>
        /// Resource service name
        /// </summary>
        private const string RESOURCE_SERVICE_PATH = "_vti_bin/psi/resource.asmx";

        /// <summary>
        /// Configuration file beside the add-in
        /// </summary>
        internal const string CONFIG_FILE_NAME = "PTT.ini";

        /// <summary>
        /// Placeholder values the settings hold until they are configured
        /// </summary>
        public string DEFAULT_PS_URL = "http://127.0.0.1/pwa/";
        private string DEFAULT_NLB_PS_1 = "127.0.0.1";
        private string DEFAULT_NLB_PS_2 = "127.0.0.1";
        private string DEFAULT_EXT_PS_URL = "http://127.0.0.1/pwa/";
        private string DEFAULT_EXT_USER_NAME = String.Empty;
        private string DEFAULT_EXT_USER_PASSWORD = String.Empty;

        /// <summary>
        /// Environment variable naming the folder of the PTT data (log file, project lists)
        /// </summary>
        public string ENV_VAR = "APPDATA";

        /// <summary>
        /// Outlook's "None" date
        /// </summary>
        public DateTime OUTLOOK_NONE = new DateTime(4501, 1, 1);

        /// <summary>
        /// Back colour of the add-in's forms
        /// </summary>
        public Color PTT_FORM_COLOR = Color.FromArgb(221, 231, 238);

        /// <summary>
        /// Message class of the PS task form
        /// </summary>
        public string TTFORM_CLASS = "IPM.Task.TTForm";

        public string TASK_CREATED_AND_ISNT_SENT_TO_PS = "Task created and isn't sent to PS";
        public string TASK_CREATED_AND_REJECTED = "Task created and rejected";
        public string TASK_SUBMITTED_AND_REJECTED = "Task submitted and rejected";
        public string TASK_ISNT_UPDATE_TO_PS = "Task isn't updated to PS";
        public string TASK_DELETED_REQUEST = "Task request for deletion";
        public string TASK_DELETED_ISNT_SENT_TO_PS = "Task deleted and isn't sent to PS";
        public string TASK_NOT_HAVE_PROJECT = "Task doesn't have project";
        public string TASK_STARTED = "Task started";
        public string TASK_UNAVAILABLE_ON_PS = "Task unavailable on PS";

        private const string TTCB_START_BUTTON_NAME = "Start task";
        private const string TTCB_STOP_BUTTON_NAME = "Stop task";
        private const string TTCB_PROGRESS_BUTTON_NAME = "Set progress";
        private const string TTCB_TRACK_TASK_BUTTON_NAME = "Track PS task";
        private const string TTCB_TRACK_APP_BUTTON_NAME = "Track PS appointment";
        private const string TTCB_GO_APP_BUTTON_NAME = "Go to PS task";

        #endregion

        #region Variables

        /// <summary>
        /// Path of the configuration file
        /// </summary>
        public string CONFIG_FILE_PATH = String.Empty;

        /// <summary>
        /// Localised Categories field of Outlook filters
        /// </summary>
        internal string searchCategoryQuery;

        /// <summary>
        /// Work hours closer than this are taken as equal
        /// </summary>
        private double Tolerance = 0.01;

        private LoginUtils loginUtils = new LoginUtils();
        private WebResource.Resource resourceSvc = new WebResource.Resource();
        private WebStatusing.Statusing statusingSvc = new WebStatusing.Statusing();
        private WebProject.Project projectSvc = new WebProject.Project();
        private WebOLP.ObjectLinkProvider olpSvc = new WebOLP.ObjectLinkProvider();
        private WebQueueSystem.QueueSystem queuesystemSvc = new WebQueueSystem.QueueSystem();
        private WebResourcePlan.ResourcePlan resourceplanSvc = new WebResourcePlan.ResourcePlan();

        #endregion

        /// <summary>
        /// Rounds hours to the multiple and in the mode of the settings; unchanged when rounding is
        /// off. On error the hours are returned unchanged and errorContext leads the logged error.
        /// </summary>
        internal double Round(double hours, string errorContext)
        {
            try
            {
                if (Properties.Settings.Default.PTT_NoRound)
                    return hours;
                double multiple = Properties.Settings.Default.PTT_RoundMultiple;
                double units = Math.Round(hours / multiple, 6);
                switch (Properties.Settings.Default.PTT_RoundMode)
                {
                    case 0:
                        units = Math.Ceiling(units);
                        break;
                    case 1:
                        units = Math.Floor(units);
                        break;
                    default:
                        units = Math.Round(units, MidpointRounding.AwayFromZero);
                        break;
                }
                return units * multiple;
            }
            catch (Exception ex)
            {
                Log.AddLog(3, errorContext + ex.Message);
                return hours;
            }
        }

        /// <summary>
        /// True when rounding is on and would change the hours
        /// </summary>
        private bool IsNeedRound(double hours)
        {
            return Math.Abs(Round(hours, String.Empty) - hours) > 0.000001;
        }

        /// <summary>
        /// Stops the timer of a PS task or of its running appointment: the appointment ends now and
        /// its hours are logged to the task, whose started flag and category are cleared.
        /// </summary>
        internal void StopTask(object item)
        {
            Log.AddLog(11, MethodBase.GetCurrentMethod().Name);
            try
            {
                TaskItem task = item as TaskItem;
                AppointmentItem app = item as AppointmentItem;
                if (task != null)
                {
                    string filter = "[PSAssnUID] = '" + task.UserProperties["PSAssnUID"].Value.ToString() + "'";
                    foreach (AppointmentItem runApp in GetCalendarFolder().Items.Restrict(filter))
                    {
                        if (runApp.UserProperties["PSStop"] != null && !(bool)runApp.UserProperties["PSStop"].Value)
                        {
                            app = runApp;
                            break;
                        }
                    }
                }
                else if (app != null)
                {
                    string filter = "[PSAssnUID] = '" + app.UserProperties["PSAssnUID"].Value.ToString() + "'";
                    task = GetPSTasksFolder().Items.Find(filter) as TaskItem;
                }
                if (task == null)
                    return;

                // The add-in's own writes to a selected task are not the user's edits
                Deactivate_TasksPropertyChange();
                task.UserProperties["PSStartTask"].Value = false;
                task.UserProperties["PSAppID"].Value = "";
                if (task.Categories != null)
                    task.Categories = task.Categories.Replace(";" + TASK_STARTED, "").Replace(TASK_STARTED, "");
                task.Save();

                if (app == null || (bool)app.UserProperties["PSStop"].Value)
                    return;
                Deactivate_CalendarItemsChangeEvent();
                app.End = DateTime.Now > app.Start ? DateTime.Now : app.Start;
                app.Subject = task.Subject;
                app.UserProperties["PSStop"].Value = true;
                app.Save();
                Activate_CalendarItemsChangeEvent();
                // An open inspector of the appointment shows it stopped
                foreach (AppointmentInspector inspector in _appInspectors)
                {
                    if (inspector.CurrentItem.EntryID == app.EntryID)
                    {
                        inspector.Press_StopTask = true;
                        inspector.RaiseInvalidateControl("tbtStopTask");
                    }
                }
                AppUpdateTask(task, app);
            }
            catch (Exception ex)
            {
                Log.AddLog(3, ex.ToString());
            }
            finally
            {
                Activate_TasksPropertyChange();
                Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Puts a tracked appointment back as the task records it: on the day of dayNode, from
        /// 9:00, for the day's actual work less the other appointments of that day. Returns its
        /// entry id, or null when it couldn't be restored.
        /// </summary>
        private string UndoAppChanges(AppointmentItem appItem, TaskItem taskItem, XmlNode dayNode)
        {
            try
            {
                DateTime day = Convert.ToDateTime(dayNode["date"].InnerText);
                double hours = Convert.ToDouble(dayNode["actual_work"].InnerText) / 60000.0;
                string storeID = GetCalendarFolder().StoreID;
                foreach (XmlNode eid in dayNode["app_list"].ChildNodes)
                {
                    if (!eid.InnerText.Equals(appItem.EntryID))
                        hours -= ((AppointmentItem)Application.Session.GetItemFromID(eid.InnerText, storeID)).Duration / 60.0;
                }
                Deactivate_CalendarItemsChangeEvent();
                appItem.Start = day.Date.AddHours(9);
                appItem.End = appItem.Start.AddHours(Math.Max(hours, 0));
                appItem.Save();
                Activate_CalendarItemsChangeEvent();
                return appItem.EntryID;
            }
            catch (Exception ex)
            {
                Log.AddLog(MethodBase.GetCurrentMethod().Name, "Task: " + taskItem.Subject + ". Error: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Takes the server's values for a PS task: dates, work, actual and remaining work, percent
        /// complete, and the days and appointments of its actual work (the old appointments are
        /// unlinked).
        /// </summary>
        private void UpdateOnePSTask(MAPIFolder calendarFolder, WebResource.ResourceAssignmentDataSet.ResourceAssignmentRow raRow, TaskItem taskItem)
        {
            Log.AddLog(11, MethodBase.GetCurrentMethod().Name);
            try
            {
                DeletePSApp(taskItem);
                taskItem.StartDate = raRow.ASSN_START_DATE;
                taskItem.DueDate = raRow.ASSN_FINISH_DATE;
                taskItem.UserProperties["TTStartDate"].Value = raRow.ASSN_START_DATE;
                taskItem.UserProperties["TTFinishDate"].Value = raRow.ASSN_FINISH_DATE;
                taskItem.UserProperties["TTTotalWork"].Value = raRow.ASSN_WORK / 60000;
                taskItem.UserProperties["TTActualWork"].Value = raRow.ASSN_ACT_WORK / 60000;
                taskItem.UserProperties["TTRemainingWork"].Value = raRow.ASSN_REM_WORK / 60000;
                taskItem.UserProperties["TTPercComplete"].Value = raRow.ASSN_PCT_WORK_COMPLETE;
                taskItem.PercentComplete = raRow.ASSN_PCT_WORK_COMPLETE;
                Status_Change(taskItem, raRow.ASSN_PCT_WORK_COMPLETE);
                taskItem.Save();
                ReadTSTaskData(calendarFolder, taskItem, raRow.PROJ_UID, raRow.ASSN_UID, raRow.ASSN_START_DATE, raRow.ASSN_FINISH_DATE);
            }
            catch (Exception ex)
            {
                Log.AddLog(3, "Failed to update task. Task: '" + raRow.TASK_NAME + "'. Project: '" + raRow.PROJ_NAME + "'. Error: " + ex.Message);
            }
            finally
            {
                Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
