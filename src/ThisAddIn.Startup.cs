/*
 * Connects the add-in to Outlook at startup and disconnects it at shutdown. Startup reads
 * settings, creates the folder, categories and command bars, and tries to sign on to Project
 * Server. It then reads the working days and project list, from the server or from the local file,
 * and hooks the explorer, folder and inspector events. Selection changes record the selected item,
 * attach property-change handlers only to a selected PS task, and refresh which buttons are
 * enabled. Each button click detaches those handlers while it runs and reattaches them afterwards.
 * Activate and Deactivate pairs use null fields as guards so that a handler is never attached
 * twice.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Office.Interop.Outlook;
using Office = Microsoft.Office.Core;
using Exception = System.Exception;

namespace TimeTracker
{
    public sealed partial class ThisAddIn
    {
        /// <summary>
        /// Prepares the store, reads the configuration, signs on to Project Server, reads the
        /// working days and the project list, and joins the add-in's handlers to Outlook.
        /// </summary>
        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            // This must be set before CreateCommandBars, which reads its command bars, and before
            // the selection handlers below use it.
            _explorer = Application.ActiveExplorer();
            _taskInspectors = new List<TaskInspector>();
            _appInspectors = new List<AppointmentInspector>();
            _listInspectors = new List<OutlookInspector>();

            // This call sits outside the try, so an exception from it leaves the startup handler
            // instead of being logged below.
            GetConfigFileName();
            Log.AddLog(11, MethodBase.GetCurrentMethod().Name);
            try
            {
                // These steps run in order inside one try. A throw from any step skips every later
                // step, including all the event wiring, and is only logged.
                NLBSettings(false);
                FormsUserSettings(false);
                CheckLicense();
                LanguageLocalization();
                CreatePSTasksFolder();
                CreatePSTasksCategories();
                CreateCommandBars();

                SetServices();
                // Because of the short-circuit, sign-on is attempted only when Outlook is online.
                // fromPS then picks the server or the file as the source for both reads below.
                bool fromPS = !IsOutlookOffline() && loginUtils.LogonPS(true);
                Guid userUID = Guid.Empty;
                if (fromPS)
                {
                    try
                    {
                        // If the UID can't be read, fromPS is cleared, so capacity and projects
                        // come from the local source and userUID stays Guid.Empty.
                        userUID = resourceSvc.GetCurrentUserUid();
                    }
                    catch (Exception ex)
                    {
                        Log.AddLog(3, "Unable get current user PS UID. Error: " + ex.Message);
                        fromPS = false;
                    }
                }
                ReadResourceCapacity(fromPS, userUID);
                // A failed read leaves no working days at all: the weekends are taken instead
                if (ResCapacity == null)
                    ReadResourceCapacity(false, userUID);
                if (fromPS)
                    ReadResourceProjectListfromPS();
                else
                    ReadResourceProjectListfromFile();

                ((ExplorerEvents_10_Event)_explorer).SelectionChange += Explorer_SelectionChange;
                ((ExplorerEvents_10_Event)_explorer).Activate += ThisAddIn_Activate;
                // The folder is kept in a field so that Shutdown can remove the handler from the
                // same object.
                _PSTaskFolderDeleteItemEvent = GetPSTasksFolder();
                _PSTaskFolderDeleteItemEvent.BeforeItemMove += TaskItem_Delete;
                _calendarFolderDeleteItemEvent = GetCalendarFolder();
                _calendarFolderDeleteItemEvent.BeforeItemMove += CalendarItem_Delete;
                // This returns early when the calendar items are already hooked, so calling it
                // again adds no second handler.
                Activate_CalendarItemsChangeEvent();
                _inspectors = Application.Inspectors;
                _inspectors.NewInspector += Inspectors_NewInspector;
            }
            catch (Exception ex)
            {
                Log.AddLog(3, ex.ToString());
            }
            finally
            {
                Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Takes the add-in's handlers off Outlook
        /// </summary>
        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
            // Every unhook below is guarded by a null check, because a failed startup may have
            // stopped before that field was set.
            Deactivate_TasksPropertyChange();
            Deactivate_CalendarItemsChangeEvent();
            if (_PSTasksFolderItems != null)
                _PSTasksFolderItems.ItemChange -= PSTaskItem_Change;
            // Clearing these fields lets a later Activate call fetch the folder again.
            _PSTasksFolderItems = null;
            _PSTasksFolderEvent = null;
            if (_PSTaskFolderDeleteItemEvent != null)
                _PSTaskFolderDeleteItemEvent.BeforeItemMove -= TaskItem_Delete;
            if (_calendarFolderDeleteItemEvent != null)
                _calendarFolderDeleteItemEvent.BeforeItemMove -= CalendarItem_Delete;
            if (_inspectors != null)
                _inspectors.NewInspector -= Inspectors_NewInspector;
            if (_explorer != null)
            {
                ((ExplorerEvents_10_Event)_explorer).SelectionChange -= Explorer_SelectionChange;
                ((ExplorerEvents_10_Event)_explorer).Activate -= ThisAddIn_Activate;
            }
        }

        /// <summary>
        /// Creates the "TimeTracker" command bar and the "&amp;PTT" menu with their buttons
        /// </summary>
        private void CreateCommandBars()
        {
            Office.CommandBars bars = _explorer.CommandBars;
            // The last argument makes the bar temporary, so Office doesn't keep it after Outlook
            // closes. The false argument makes it a toolbar rather than a menu bar.
            _TTbar = bars.Add(TTCOMMANDBAR_NAME, Office.MsoBarPosition.msoBarTop, false, true);
            _updateButton = AddButton(_TTbar.Controls, TTCB_UPDATE_BUTTON_NAME, updateButton_Click);
            _startTaskButton = AddButton(_TTbar.Controls, TTCB_START_BUTTON_NAME, startTaskButton_Click);
            _stopTaskButton = AddButton(_TTbar.Controls, TTCB_STOP_BUTTON_NAME, stopTaskButton_Click);
            _progressTaskButton = AddButton(_TTbar.Controls, TTCB_PROGRESS_BUTTON_NAME, progressTaskButton_Click);
            _trackTaskButton = AddButton(_TTbar.Controls, TTCB_TRACK_TASK_BUTTON_NAME, trackTaskButton_Click);
            _trackAppButton = AddButton(_TTbar.Controls, TTCB_TRACK_APP_BUTTON_NAME, trackAppButton_Click);
            _goAppButton = AddButton(_TTbar.Controls, TTCB_GO_APP_BUTTON_NAME, goAppButton_Click);
            _TTbar.Visible = true;

            // The final true makes this popup temporary as well, so it is rebuilt at each startup.
            _TTpopup = (Office.CommandBarPopup)bars.ActiveMenuBar.Controls.Add(Office.MsoControlType.msoControlPopup, Type.Missing, Type.Missing, Type.Missing, true);
            _TTpopup.Caption = TTPOPUP_NAME;
            _settingsButton = AddButton(_TTpopup.Controls, TTPP_SETT_BUTTON_NAME, settingsButton_Click);
            _aboutButton = AddButton(_TTpopup.Controls, TTPP_ABOUT_BUTTON_NAME, aboutButton_Click);
            _bugButton = AddButton(_TTpopup.Controls, TTPP_BUG_BUTTON_NAME, bugButton_Click);
            _logButton = AddButton(_TTpopup.Controls, TTPP_LOG_BUTTON_NAME, logButton_Click);
            // This must come last, because it sets Enabled on every item button created above.
            EnableItemButtons();
        }

        /// <summary>
        /// Every button gets the same wrapper, so each handler runs with the task property handlers
        /// detached.
        /// </summary>
        private Office.CommandBarButton AddButton(Office.CommandBarControls controls, string caption, Office._CommandBarButtonEvents_ClickEventHandler click)
        {
            Office.CommandBarButton button = (Office.CommandBarButton)controls.Add(Office.MsoControlType.msoControlButton, Type.Missing, Type.Missing, Type.Missing, true);
            button.Style = Office.MsoButtonStyle.msoButtonCaption;
            button.Caption = caption;
            // What the add-in itself writes to the selected PS task while a button runs is not the
            // user's edit, so the task's property changes are not followed meanwhile
            button.Click += delegate(Office.CommandBarButton ctrl, ref bool cancelDefault)
            {
                Deactivate_TasksPropertyChange();
                try
                {
                    // The finally block reattaches the handlers even when the click handler
                    // throws. If no PS task is selected, Activate does nothing.
                    click(ctrl, ref cancelDefault);
                }
                finally
                {
                    Activate_TasksPropertyChange();
                }
            };
            return button;
        }

        /// <summary>
        /// The buttons that act on the selected item are enabled for the items they act on
        /// </summary>
        private void EnableItemButtons()
        {
            // SelectObject is null unless exactly one item is selected. In that case every item
            // button is disabled.
            TaskItem task = SelectObject as TaskItem;
            // A PS task is a TaskItem whose MessageClass is TTFORM_CLASS. The track-task button
            // needs only a TaskItem of any class.
            bool psTask = task != null && task.MessageClass == TTFORM_CLASS;
            _startTaskButton.Enabled = psTask;
            _stopTaskButton.Enabled = psTask;
            _progressTaskButton.Enabled = psTask;
            _trackTaskButton.Enabled = task != null;
            _trackAppButton.Enabled = SelectObject is AppointmentItem;
            _goAppButton.Enabled = SelectObject is AppointmentItem;
        }

        /// <summary>
        /// Keeps the selected item, and follows the property changes of a selected PS task
        /// </summary>
        private void Explorer_SelectionChange()
        {
            try
            {
                // The handlers come off the previous task first. Otherwise its field would stay
                // non-null, the old task would stay hooked, and Activate would skip the new task.
                Deactivate_TasksPropertyChange();
                Selection selection = _explorer.Selection;
                // Outlook selections are indexed from 1, so selection[1] is the single selected
                // item.
                SelectObject = selection.Count == 1 ? selection[1] : null;
                TaskItem task = SelectObject as TaskItem;
                _expSelectedTask = task != null && task.MessageClass == TTFORM_CLASS ? task : null;
                Activate_TasksPropertyChange();
                EnableItemButtons();
            }
            catch (Exception ex)
            {
                // Errors here are only logged, so a failing selection change doesn't reach
                // Outlook.
                Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }
        }

        /// <summary>
        /// Follows the property changes of the selected PS task
        /// </summary>
        internal void Activate_TasksPropertyChange()
        {
            // A non-null event field means the handlers are already attached, so this returns and
            // avoids a second subscription.
            if (_expSelectedTask == null || _PSTaskPropertyChangeEvent != null)
                return;
            // The same task is stored in two fields, one for each event it raises.
            _PSTaskPropertyChangeEvent = _expSelectedTask;
            _PSTaskPropertyChangeEvent.PropertyChange += TasksPropertyChange;
            _PSTaskCustomPropertyChangeEvent = _expSelectedTask;
            _PSTaskCustomPropertyChangeEvent.CustomPropertyChange += TasksCustomPropertyChange;
        }

        /// <summary>
        /// Stops following the property changes of the selected PS task, so that the add-in's own
        /// writes don't come back as changes; the next change handled or selection follows them again
        /// </summary>
        internal void Deactivate_TasksPropertyChange()
        {
            // Each field is checked on its own, so this is safe to call when nothing is attached.
            if (_PSTaskPropertyChangeEvent != null)
                _PSTaskPropertyChangeEvent.PropertyChange -= TasksPropertyChange;
            if (_PSTaskCustomPropertyChangeEvent != null)
                _PSTaskCustomPropertyChangeEvent.CustomPropertyChange -= TasksCustomPropertyChange;
            // Clearing the fields lets the guard in Activate pass the next time it is called.
            _PSTaskPropertyChangeEvent = null;
            _PSTaskCustomPropertyChangeEvent = null;
        }

        private void TasksPropertyChange(string Name)
        {
            // The change logic may detach the handlers while it writes to the task. Reattaching
            // here resumes following afterwards, and the guard makes this a no-op if they are
            // still attached.
            _PSTaskPropertyChangeEvent_PropertyChange(Name);
            Activate_TasksPropertyChange();
        }

        private void TasksCustomPropertyChange(string Name)
        {
            // This follows the same order as the standard property handler: handle the change
            // first, then reattach.
            _PSTaskCustomPropertyChangeEvent_CustomPropertyChange(Name);
            Activate_TasksPropertyChange();
        }

        /// <summary>
        /// Follows the changes of the items of the PS Tasks folder
        /// </summary>
        private void Activate_TasksItemsChangeEvent()
        {
            // Both the folder and its Items collection are kept in fields, so the ItemChange
            // handler can later be removed from the same collection.
            _PSTasksFolderEvent = GetPSTasksFolder();
            _PSTasksFolderItems = _PSTasksFolderEvent.Items;
            _PSTasksFolderItems.ItemChange += PSTaskItem_Change;
        }

        /// <summary>
        /// Follows the changes of the Calendar's items
        /// </summary>
        internal void Activate_CalendarItemsChangeEvent()
        {
            // The non-null Items field marks the calendar as already hooked.
            if (_calendarFolderItems != null)
                return;
            _calendarFolderEvent = GetCalendarFolder();
            _calendarFolderItems = _calendarFolderEvent.Items;
            _calendarFolderItems.ItemChange += CalendarItem_Change;
        }

        /// <summary>
        /// Stops following the changes of the Calendar's items
        /// </summary>
        internal void Deactivate_CalendarItemsChangeEvent()
        {
            if (_calendarFolderItems != null)
                _calendarFolderItems.ItemChange -= CalendarItem_Change;
            // Both fields are cleared so that the next Activate fetches the calendar folder and
            // its items again.
            _calendarFolderItems = null;
            _calendarFolderEvent = null;
        }
    }
}
