/*
 * Keeps the Outlook side of a time-tracking add-in in step with Project Server data stored as PS
 * user properties on tasks and appointments. Relative paths of the server's web services and the
 * menu captions are kept as constants, and RequestService hands Outlook one cached Ribbon.
 * TaskItem_Delete and CalendarItem_Delete answer Outlook's move-or-delete callback through its ref
 * cancel flag. Each decides whether the item is really being deleted, reads the PS properties on
 * it, and then lets the action go ahead, cancels it, or first changes the linked task. The
 * calendar handler finds the linked task by PSAssnUID, removes the appointment from the task's
 * per-day XML and recalculates the task's work and percent complete.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;
using Office = Microsoft.Office.Core;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Tools;
using System.Deployment.Application;

namespace TimeTracker
{
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(0)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.Outlook.OutlookAddIn, Microsoft.VisualStudio.Tools.Office.IOfficeEntryPoint, Microsoft.VisualStudio.Tools.Applications.Runtime.IEntryPoint
    {
        #region Const

        #region Services

        /// <summary>
        /// Projectserver 2007 timesheet service name
        /// </summary>
        private const string TIMESHEET_SERVICE_PATH = "_vti_bin/psi/timesheet.asmx";

        /// <summary>
        /// Admin service name
        /// </summary>
        private const string ADMIN_SERVICE_PATH = "_vti_bin/psi/admin.asmx";

        /// <summary>
        /// Statusing service name
        /// </summary>
        private const string STATUSING_SERVICE_PATH = "_vti_bin/psi/statusing.asmx";

        /// <summary>
        /// Object link provider service name
        /// </summary>
        private const string OLP_SERVICE_PATH = "_vti_bin/psi/objectlinkprovider.asmx";

        /// <summary>
        /// Lists service name
        /// </summary>
        private const string LISTS_SERVICE_PATH = "_vti_bin/lists.asmx";

        /// <summary>
        /// QueueSystem service name
        /// </summary>
        private const string QUEUESYSTEM_SERVICE_PATH = "_vti_bin/psi/queuesystem.asmx";

        /// <summary>
        /// Resource plan service name
        /// </summary>
        private const string RESOURCE_PLAN_SERVICE_PATH = "_vti_bin/psi/resourceplan.asmx";

        /// <summary>
        /// Calendar service name
        /// </summary>
        private const string CALENDAR_SERVICE_PATH = "_vti_bin/psi/calendar.asmx";

        #endregion

        /// <summary>
        /// New request for task addition
        /// </summary>
        private const string TASK_CREATED_REQUEST = "Task request for addition";

        /// <summary>
        /// Submited and not approved
        /// </summary>
        private const string TASK_SUBMITED_REQUEST = "Task submitted and not approved";

        /// <summary>
        /// Task should be started
        /// </summary>
        private const string TASK_SHOULD_BE_STARTED = "Task should be started";

        private const string TASK_SHOULD_BE_FINISHED = "Task should be finished";

        private const string FLD_NAME = "PS Tasks";
        private const string TTFORM_NAME = "TTForm";
        private const string TTCOMMANDBAR_NAME = "TimeTracker";
        private const string TTCB_UPDATE_BUTTON_NAME = "Update PS Tasks";
        /// <summary>
        /// In Office command bar captions the ampersand makes the letter after it the access key of
        /// the popup menu.
        /// </summary>
        private const string TTPOPUP_NAME = "&PTT";
        private const string TTPP_SETT_BUTTON_NAME = "Settings";
        private const string TTPP_ABOUT_BUTTON_NAME = "About";
        private const string TTPP_BUG_BUTTON_NAME = "Report a Bug";
        private const string TTPP_LOG_BUTTON_NAME = "View PTT log file";
        #endregion

        # region Variables
        /// <summary>
        /// Filled on the first ribbon request in RequestService and reused for every later one.
        /// </summary>
        private Ribbon ribbon;

        //Ribbon start task button
        private Office.CommandBarButton _startTaskButton;
        //Ribbon stop task button
        private Office.CommandBarButton _stopTaskButton;
        //Ribbon set progress task button
        private Office.CommandBarButton _progressTaskButton;
        //Ribbon track PS task
        private Office.CommandBarButton _trackTaskButton;
        //Ribbon track PS App
        private Office.CommandBarButton _trackAppButton;
        //Ribbon go to LC app
        private Office.CommandBarButton _goAppButton;

        private TaskItem _expSelectedTask = null;
        private ItemEvents_10_Event _PSTaskPropertyChangeEvent;
        private ItemEvents_10_Event _PSTaskCustomPropertyChangeEvent;
        private object _selectObject = null;
        /// <summary>
        /// Project server URL
        /// </summary>
        public string PROJECT_SERVER_URL = null;

        /// <summary>
        /// External project server URL
        /// </summary>
        public string EXT_PROJECT_SERVER_URL = null;

        private bool licenceChecked = false;//Is license checked?
        private bool _userAllowed = false;//Is user allowed to use addin?

        /// <summary>
        /// Resource capacity
        /// </summary>
        public string ResCapacity;

        /// <summary>
        /// Capacity order start date
        /// </summary>
        public DateTime beginCapacityDate;

        public TreeView PSPrjList;

        /// <summary>
        /// Project data collection for check success task changes
        /// </summary>
        public ArrayList PSPrjInfoList;

        private Office.CommandBar _TTbar; //Time Tracker commandbar
        private Office.CommandBarButton _updateButton;//Time Tracker commandbar update button

        private Office.CommandBarPopup _TTpopup; //Time Tracker popup commandbar
        private Office.CommandBarButton _settingsButton;//Settings popup commandbar button
        private Office.CommandBarButton _aboutButton;//About popup commandbar button
        private Office.CommandBarButton _bugButton;//Bug popup commandbar button
        private Office.CommandBarButton _logButton;//Log popup commandbar button

        // Outlook events
        private MAPIFolderEvents_12_Event _PSTaskFolderDeleteItemEvent;

        private Folder _PSTasksFolderEvent = null;
        private Folder _calendarFolderEvent = null;
        private Items _calendarFolderItems = null;
        private Items _PSTasksFolderItems = null;
        private MAPIFolderEvents_12_Event _calendarFolderDeleteItemEvent = null;

        private Explorer _explorer = null;
        public TaskItem _testPropertyChange = null;

        #endregion

        internal Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        internal global::Microsoft.Office.Interop.Outlook.Application Application;
        private global::Microsoft.Office.Interop.Outlook.Inspectors _inspectors;
        /// <summary>
        /// Outlook asks for ribbon extensibility with this GUID. The Ribbon is built with the
        /// Application object on the first request, and that same instance is returned from then
        /// on. Every other service GUID goes to the base class.
        /// </summary>
        protected override object RequestService(System.Guid serviceGuid)
        {
            if (serviceGuid == typeof(Office.IRibbonExtensibility).GUID)
            {
                if (ribbon == null)
                    ribbon = new Ribbon(Application);

                    return ribbon;
            }

            return base.RequestService(serviceGuid);
        }
        internal static List<TaskInspector> _taskInspectors;
        internal static List<AppointmentInspector> _appInspectors;
        internal static List<OutlookInspector> _listInspectors;
        internal static Office.IRibbonUI _ribbon;

        #region InternalProperties
        /// <summary>
        /// SelectObject property
        /// </summary>
        private object SelectObject
        {
            get
            {
                return _selectObject;
            }
            set
            {
                _selectObject = value;
            }
        }

        #endregion

        /// <summary>
        /// Event for delete item
        /// </summary>
        /// <param name="item"></param>
        /// <param name="moveTo"></param>
        /// <param name="cancel"></param>
        private void TaskItem_Delete(object item, MAPIFolder moveTo, ref bool cancel)
        {
            // isDeleted is set when moveTo is null, as for a permanent delete, or when moveTo is
            // the Deleted Items folder. Only then does the method look at the item. Any other move
            // falls through and is allowed.
            bool isDeleted = false;
            // Folders are fetched again on each event and compared by EntryID, which identifies a
            // folder across separate references.
            Outlook.MAPIFolder deletedItemsFolder = Globals.ThisAddIn.GetDeleteFolder();
            Outlook.MAPIFolder tasksFolder = Globals.ThisAddIn.GetTasksFolder();
            if (moveTo == null)
            {
                isDeleted = true;
            }

            if (moveTo != null && deletedItemsFolder.EntryID.Equals(moveTo.EntryID))
                isDeleted = true;
            // A move into the tasks folder clears any earlier isDeleted and returns without
            // touching the item.
            if (moveTo != null && tasksFolder.EntryID.Equals(moveTo.EntryID))
            {
                isDeleted = false;
                return;
            }
            if (isDeleted)
            {
                TaskItem taskItem = (TaskItem)item;
                if (taskItem == null)
                {
                    return;
                }
                // Find returns null for a missing property. Unless all three PS properties exist,
                // nothing happens and the deletion proceeds, so ordinary Outlook tasks are left
                // alone.
                object PSAssnUID = taskItem.UserProperties.Find("PSAssnUID", true);
                object PSStartTask = taskItem.UserProperties.Find("PSStartTask", true);
                object PSTrackInPS = taskItem.UserProperties.Find("PSTrackInPS", true);
                // deleteLocally marks a task with nothing on the server to keep. That is a read
                // error, PSTrackInPS false, an empty or unparsable PSAssnUID, a null Categories
                // string, or a category of TASK_CREATED_AND_ISNT_SENT_TO_PS,
                // TASK_CREATED_AND_REJECTED or TASK_UNAVAILABLE_ON_PS.
                bool deleteLocally = false;
                if (PSAssnUID != null && PSStartTask != null && PSTrackInPS != null)
                {
                    Guid taskGuid = Guid.Empty;
                    bool PSStartTaskflag = false;
                    bool PSTrackInPSflag = false;
                    try
                    {
                        // An empty PSAssnUID leaves taskGuid at Guid.Empty instead of throwing,
                        // and the check further down then forces a local delete.
                        if (!string.IsNullOrEmpty(taskItem.UserProperties["PSAssnUID"].Value.ToString()))
                        {
                            taskGuid = new Guid(taskItem.UserProperties["PSAssnUID"].Value.ToString());
                        }
                        // A value that is not a boxed bool throws here. The catch sets
                        // deleteLocally, and any flag not yet read stays false.
                        PSStartTaskflag = (bool)taskItem.UserProperties["PSStartTask"].Value;
                        PSTrackInPSflag = (bool)taskItem.UserProperties["PSTrackInPS"].Value;
                    }
                    catch
                    {
                        deleteLocally = true;
                    }
                    if (!PSTrackInPSflag)
                    {
                        deleteLocally = true;
                    }

                    if (taskGuid.Equals(Guid.Empty))
                    {
                        deleteLocally = true;
                    }
                    // This test comes after the deleteLocally tests, so a running task blocks
                    // deletion even when it would otherwise be removed locally.
                    if (PSStartTaskflag)
                    {
                        MessageBox.Show("Current task is running - you can't delete task", "Task running", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cancel = true;
                        return;
                    }
                    if (taskItem.Categories != null)
                    {
                        if (taskItem.Categories.Contains(TASK_CREATED_AND_ISNT_SENT_TO_PS) || taskItem.Categories.Contains(TASK_CREATED_AND_REJECTED)
                            || taskItem.Categories.Contains(TASK_UNAVAILABLE_ON_PS))
                        {
                            deleteLocally = true;
                        }
                    }
                    else
                    {
                        deleteLocally = true;
                    }
                    // A local delete leaves cancel false, so Outlook removes the item. DeletePSApp
                    // runs first unless the task carries TASK_NOT_HAVE_PROJECT.
                    if (deleteLocally)
                    {
                        if (taskItem.Categories == null || !taskItem.Categories.Contains(Globals.ThisAddIn.TASK_NOT_HAVE_PROJECT))
                        {
                            DeletePSApp(taskItem);
                        }
                    }
                    else
                    {
                        // A task known on the server keeps its Outlook item and is only marked as
                        // deleted: it is saved with PSDeletedTask set, and the deletion is
                        // cancelled. With an empty Categories string neither branch acts, and the
                        // deletion goes ahead.
                        if (taskItem.Categories != string.Empty)
                        {
                            if (!taskItem.Categories.Contains(Globals.ThisAddIn.TASK_DELETED_ISNT_SENT_TO_PS) &&
                                !taskItem.Categories.Contains(Globals.ThisAddIn.TASK_DELETED_REQUEST))
                            {
                                // Categories is a semicolon-separated string. For example, "Work"
                                // becomes "Work;" followed by TASK_DELETED_ISNT_SENT_TO_PS. The
                                // marker is not added a second time, or when TASK_DELETED_REQUEST
                                // is already there.
                                taskItem.Categories = taskItem.Categories + ";" + Globals.ThisAddIn.TASK_DELETED_ISNT_SENT_TO_PS;
                            }
                            taskItem.UserProperties["PSDeletedTask"].Value = true;
                            taskItem.Save();
                            cancel = true;
                            return;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Guards moves and deletions of calendar appointments. Appointments without both PSAssnUID
        /// and PSStop, or whose values fail to parse, are ignored and the action proceeds.
        /// </summary>
        private void CalendarItem_Delete(object item, Microsoft.Office.Interop.Outlook.MAPIFolder moveTo, ref bool cancel)
        {
            bool isDeleted = false;
            // Only the default Deleted Items and Calendar folders of the active explorer's session
            // are compared. A move to any other folder leaves isDeleted false and goes through
            // the day-off check instead.
            Microsoft.Office.Interop.Outlook.MAPIFolder deletedItemsFolder = Application.ActiveExplorer().Session.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderDeletedItems);
            Microsoft.Office.Interop.Outlook.MAPIFolder calendarFolder = Application.ActiveExplorer().Session.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderCalendar);
            if (moveTo == null)
            {
                // Outlook passes a null moveTo when an item is deleted permanently. It is handled
                // the same way as a move to Deleted Items.
                isDeleted = true;
            }
            if (moveTo != null && deletedItemsFolder.EntryID.Equals(moveTo.EntryID))
                isDeleted = true;
            if (moveTo != null && calendarFolder.EntryID.Equals(moveTo.EntryID))
                isDeleted = false;
            AppointmentItem appItem = (AppointmentItem)item;
            if (appItem == null)
            {
                return;
            }
            object PSAssnUID = appItem.UserProperties.Find("PSAssnUID", true);
            object PSStop = appItem.UserProperties.Find("PSStop", true);
            if (PSAssnUID == null || PSStop == null)
            {
                return;
            }
            Guid taskGuid = Guid.Empty;
            string PSAssnUIDstring = string.Empty;
            bool PSStopflag = false;

            PSAssnUIDstring = appItem.UserProperties["PSAssnUID"].Value.ToString();
            try
            {
                taskGuid = new Guid(PSAssnUIDstring);
                PSStopflag = (bool)appItem.UserProperties["PSStop"].Value;
            }
            catch
            {
                return;
            }
            if (string.IsNullOrEmpty(PSAssnUIDstring) || taskGuid.Equals(Guid.Empty))
            {
                return;
            }
            // PSStop false means the appointment is still being timed, so both deleting and moving
            // it are refused.
            if (!PSStopflag)
            {
                MessageBox.Show("Current appointment is running - you can't delete item", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cancel = true;
                return;
            }
            try
            {
                Outlook.MAPIFolder psTaskFolder = Globals.ThisAddIn.GetPSTasksFolder();
                // The filter compares the PSAssnUID user property with the GUID in its default
                // lowercase hyphenated form. Find returns the first match. A missing or non-task
                // result becomes null through the as cast, and the action then proceeds unchanged.
                string find = "[PSAssnUID] = '" + taskGuid.ToString() + "'";
                TaskItem task = psTaskFolder.Items.Find(find) as TaskItem;
                if (task != null)
                {
                    // Get task days
                    string strTaskDays = task.UserProperties["PSTaskDays"].Value.ToString();
                    // Clearing the resolver stops external DTDs and entities from being fetched
                    // while parsing the stored PSTaskDays text. Each child of the root is one day,
                    // with an app_list of appointment entry IDs and an actual_work value.
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.XmlResolver = null;
                    // Load task days to xml
                    xdoc.LoadXml(strTaskDays);
                    // document element
                    XmlNode root = xdoc.DocumentElement;
                    // Appointment entry id
                    string appEntryID = appItem.EntryID;
                    // Xml node for searched appointment
                    XmlNode searchNode = null;
                    // Search appointment in xml
                    foreach (XmlNode node in root.ChildNodes)
                    {
                        //Check if node have appts
                        if (node["app_list"].HasChildNodes)
                        {
                            //Select all day appointments
                            foreach (XmlNode app in node["app_list"].ChildNodes)
                            {
                                //If appointment id = attribute 
                                if (app.InnerText.Equals(appEntryID))
                                {
                                    //Select this node
                                    searchNode = node;
                                    // This break leaves only the app_list loop. The outer loop
                                    // keeps going, so if several days list this entry ID, the last
                                    // of them becomes searchNode. If none does, nothing is changed
                                    // and the action proceeds.
                                    break;
                                }
                            }
                        }
                    }
                    // Check if we are find node
                    if (searchNode != null)
                    {
                        // If the appointment goes to Deleted Items or is deleted permanently
                        if (isDeleted)
                        {
                            //Show message for delete
                            DialogResult dr = MessageBox.Show("If you delete this appointment, it information will be deleted from PS task. Delete appointment?", "IW:PTT", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                            // If user click no
                            // Cancel item
                            if (dr == DialogResult.No)
                            {
                                cancel = true;
                                return;
                            }
                            // Iterate applist childs and search app id
                            // and delete finded node
                            foreach (XmlNode app in searchNode["app_list"].ChildNodes)
                            {
                                if (app.InnerText.Equals(appEntryID))
                                {
                                    // Breaking right after RemoveChild keeps the loop from
                                    // enumerating the changed child list. Duration is in minutes
                                    // and the day's actual_work is reduced by Duration times 1000.
                                    // A 30-minute appointment on a day holding 90000 leaves 60000.
                                    // On a day holding 20000 it would give -10000, which is
                                    // clamped to 0.
                                    searchNode["app_list"].RemoveChild(app);
                                    int work = Convert.ToInt32(searchNode["actual_work"].InnerText) - appItem.Duration * 1000;
                                    if (work < 0)
                                        work = 0;
                                    // Change day actual work
                                    searchNode["actual_work"].InnerText = work.ToString();
                                    break;
                                }
                            }
                            // Get actual work value
                            // Get total work value
                            // Get remaining work value
                            double actualWork = Convert.ToDouble(task.UserProperties["TTActualWork"].Value);
                            double totalWork = Convert.ToDouble(task.UserProperties["TTTotalWork"].Value);
                            double remainWork = Convert.ToDouble(task.UserProperties["TTRemainingWork"].Value);
                            // Calculate actual work and p comp
                            actualWork = actualWork - ((double)appItem.Duration) / 60;
                            if (actualWork < 0.0)
                                actualWork = 0.0;
                            remainWork = totalWork - actualWork;
                            task.UserProperties["TTActualWork"].Value = actualWork;
                            task.UserProperties["TTRemainingWork"].Value = remainWork;
                            // A total of 0 gives 0 percent instead of dividing by zero.
                            double percComplete = totalWork != 0 ? actualWork / totalWork * 100 : 0.0;
                            task.UserProperties["TTPercComplete"].Value = percComplete;
                            // The int cast truncates, so 43.75 is stored as 43 in the Outlook
                            // field while the user property keeps the fraction.
                            task.PercentComplete = (int)percComplete;
                            //Change status value
                            Status_Change(task, percComplete);
                            // Change task days value
                            task.UserProperties["PSTaskDays"].Value = "<points>" + root.InnerXml + "</points>";
                            task.Save();
                        }
                        else
                        {
                            // For any other move the task's XML is not changed. Unless
                            // PTT_AllowTaskDayOff is on, TPCheckDay gets ResCapacity, the
                            // project's schedule-from flag, its start and finish dates, and the
                            // appointment's end date. A false result cancels the move with a
                            // day-off warning. A bad property value here throws and reaches the
                            // catch below.
                            DateTime pStart = Convert.ToDateTime(task.UserProperties["PSProjectStartDate"].Value);
                            DateTime pFinish = Convert.ToDateTime(task.UserProperties["PSProjectFinishDate"].Value);
                            bool schedFrom = (bool)task.UserProperties["PSProjectSchedFrom"].Value;
                            bool allowTaskDayOff = Properties.Settings.Default.PTT_AllowTaskDayOff;
                            if (!allowTaskDayOff)
                            {
                                //Check if day is available
                                if (!PSRecalculating.TPCheckDay(ResCapacity, schedFrom, pStart, pFinish, appItem.End.Date))
                                {
                                    MessageBox.Show("Can't add task actual work to day off"+Environment.NewLine+"Task:"+appItem.Subject+Environment.NewLine+"Date:"+appItem.End.ToShortDateString(), "Day off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    cancel = true;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure while reading or writing the task is logged and keeps the
                // appointment, so its hours are not left in the task without it.
                Log.AddLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "Task: " + appItem.Subject + ". " + ex.ToString());
                cancel = true;
                return;
            }
        }
    }
}
