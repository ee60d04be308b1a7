/*
 * Supplies Outlook with the ribbon XML for task and appointment inspector windows, then answers
 * that ribbon's callbacks for images, visibility, pressed state and button clicks. Each callback
 * first resolves the inspector wrapper for the window that raised it through
 * ThisAddIn.FindInspector. It then reads that wrapper's Show_ and Press_ flags or the open item's
 * user properties, or changes them when a button is clicked. After a click changes state, the
 * handler calls RaiseInvalidateControl with the control id so the ribbon queries the getters
 * again. All action handlers but ButtonDelete_OnAction catch exceptions and show the message in a
 * message box.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using System.Diagnostics;

namespace TimeTracker
{
    /// <summary>
    /// Office finds ribbon callbacks by name through COM, so the class must be COM-visible and
    /// every public callback name must match an attribute in the embedded ribbon XML.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Ribbon : Microsoft.Office.Core.IRibbonExtensibility
    {
        private Microsoft.Office.Interop.Outlook.Application Application;

        /// <summary>
        /// Keeps the Outlook application object given by the add-in.
        /// </summary>
        public Ribbon(Microsoft.Office.Interop.Outlook.Application outlookApplication)
        {
            this.Application = outlookApplication;
        }
        #region IRibbonExtensibility Members

        /// <summary>
        /// Outlook asks once per ribbon type. The task and appointment inspector ids get their
        /// embedded XML, and any other id gets an empty string, which adds no custom UI to that
        /// window. If a resource name matches nothing, GetResourceText returns null and that null
        /// is passed back to Outlook.
        /// </summary>
        public string GetCustomUI(string ribbonID)
        {
            if (ribbonID == "Microsoft.Outlook.Task")
            {
                return GetResourceText("TimeTracker.Ribbon.PSTaskRibbon.xml");
            }
            else if (ribbonID == "Microsoft.Outlook.Appointment")
            {
                return GetResourceText("TimeTracker.Ribbon.PSAppRibbon.xml");
            }
            return string.Empty;
        }

        /// <summary>
        /// This is the onLoad callback. It stores the ribbon object in the static ThisAddIn._ribbon
        /// so other code can invalidate controls. A null ribbon is rejected with
        /// ArgumentNullException before anything is stored.
        /// </summary>
        public void Ribbon_Load(IRibbonUI ribbon)
        {
            if (ribbon == null)
            {
                throw new ArgumentNullException("ribbon");
            }
            ThisAddIn._ribbon = ribbon;
        }

        /// <summary>
        /// Returns the control's icon.
        /// </summary>
        public stdole.IPictureDisp ButtonTrackInPS_GetImage(IRibbonControl control)
        {
            // The ribbon needs a COM picture, so the resource bitmap is converted to IPictureDisp
            // through the VB6 compatibility helper on every call.
            return (stdole.IPictureDisp)Microsoft.VisualBasic.Compatibility.VB6.Support.ImageToIPictureDisp(Properties.Resources.TrackPSRibbon);
        }
        /// <summary>
        /// Uses the same conversion as the getter above, for a different resource bitmap.
        /// </summary>
        public stdole.IPictureDisp ButtonSolvanor_GetImage(IRibbonControl control)
        {
            return (stdole.IPictureDisp)Microsoft.VisualBasic.Compatibility.VB6.Support.ImageToIPictureDisp(Properties.Resources.SolvanorLogo);
        }
        /// <summary>
        /// Uses the same conversion again, for the appointment ribbon's button image.
        /// </summary>
        public stdole.IPictureDisp AppButtonPSTask_GetImage(IRibbonControl control)
        {
            return (stdole.IPictureDisp)Microsoft.VisualBasic.Compatibility.VB6.Support.ImageToIPictureDisp(Properties.Resources.AppTrackRibbon);
        }

        /// <summary>
        /// Has no conditions, so this group shows in every window that loads the task ribbon.
        /// </summary>
        public bool GroupProjectServer_GetVisible(IRibbonControl control)
        {
            return true;
        }
        /// <summary>
        /// Shown only when an inspector is found and its task's MessageClass equals TTFORM_CLASS
        /// exactly; string.Equals is ordinal and case-sensitive. If no inspector is found, the
        /// group is hidden.
        /// </summary>
        public bool GroupPSActions_GetVisible(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                TaskItem _task = inspector.CurrentItem;
                if (_task.MessageClass.Equals(Globals.ThisAddIn.TTFORM_CLASS))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// Uses the same test as GroupPSActions_GetVisible, so the two groups always appear and
        /// disappear together.
        /// </summary>
        public bool GroupSolvanor_GetVisible(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                TaskItem _task = inspector.CurrentItem;
                if (_task.MessageClass.Equals(Globals.ThisAddIn.TTFORM_CLASS))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Inverse of the group test: hidden for TTFORM_CLASS items and shown otherwise. It is also
        /// shown when no inspector is found, so a window that FindInspector cannot resolve keeps
        /// these controls.
        /// </summary>
        public bool PSTaskNotShow_GetVisible(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                TaskItem _task = inspector.CurrentItem;
                if (_task.MessageClass.Equals(Globals.ThisAddIn.TTFORM_CLASS))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return true;
        }
        /// <summary>
        /// Visible only when the task's PSTrackInPS user property is true. The value is unboxed
        /// straight to bool, so the property must exist on the item and hold a boolean.
        /// </summary>
        public bool PSTask_GetVisible(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                TaskItem _task = inspector.CurrentItem;

                bool trackInPS = (bool)_task.UserProperties["PSTrackInPS"].Value;

                if (trackInPS)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// Same rule as PSTaskNotShow_GetVisible: a TTFORM_CLASS item hides this tab, and a
        /// standard task or an unresolved window shows it.
        /// </summary>
        public bool TabFormatText_GetVisible(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                TaskItem _task = inspector.CurrentItem;
                if (_task.MessageClass.Equals(Globals.ThisAddIn.TTFORM_CLASS))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return true;
        }
        /// <summary>
        /// Relays the Show_StartTask flag held by this window's inspector wrapper, which other code
        /// sets. A window without a wrapper hides the button.
        /// </summary>
        public bool ButtonStartTask_GetVisible(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                return inspector.Show_StartTask;
            }
            return false;
        }
        /// <summary>
        /// Relays Show_StopTask from the same wrapper, so each open task window can differ.
        /// </summary>
        public bool ButtonStopTask_GetVisible(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                return inspector.Show_StopTask;
            }
            return false;
        }
        /// <summary>
        /// Relays Show_TaskProgress, and hides the button when no wrapper is found.
        /// </summary>
        public bool ButtonTaskProgress_GetVisible(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                return inspector.Show_TaskProgress;
            }
            return false;
        }
        /// <summary>
        /// The delete button and its cancel counterpart are driven by two separate flags,
        /// Show_Delete and Show_NotDelete, so the wrapper decides which of them to show.
        /// </summary>
        public bool ButtonDelete_GetVisible(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                return inspector.Show_Delete;
            }
            return false;
        }
        public bool ButtonNotDelete_GetVisible(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                return inspector.Show_NotDelete;
            }
            return false;
        }

        /// <summary>
        /// The appointment callbacks pass 2 to FindInspector and cast to AppointmentInspector,
        /// where the task callbacks pass 1 and cast to TaskInspector.
        /// </summary>
        public bool AppButtonStopTask_GetVisible(IRibbonControl control)
        {
            AppointmentInspector inspector = (AppointmentInspector)ThisAddIn.FindInspector(control.Context, 2);
            if (inspector != null)
            {
                return inspector.Show_StopTask;
            }
            return false;
        }
        /// <summary>
        /// Relays Show_PSTask, which controls the button that opens the linked task.
        /// </summary>
        public bool AppButtonPSTask_GetVisible(IRibbonControl control)
        {
            AppointmentInspector inspector = (AppointmentInspector)ThisAddIn.FindInspector(control.Context, 2);
            if (inspector != null)
            {
                return inspector.Show_PSTask;
            }
            return false;
        }

        /// <summary>
        /// Toggle states live in Press_ flags on each inspector wrapper rather than in the ribbon.
        /// Each open window therefore keeps its own state, and a handler must invalidate the
        /// control for a changed flag to show.
        /// </summary>
        public bool ButtonTrackInPS_GetPressed(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                return inspector.Press_TrackInPS;
            }
            return false;
        }
        public bool ButtonStartTask_GetPressed(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                return inspector.Press_StartTask;
            }
            return false;
        }
        public bool ButtonStopTask_GetPressed(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                return inspector.Press_StopTask;
            }
            return false;
        }
        public bool ButtonTaskProgress_GetPressed(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1); //aTask
            if (inspector != null)
            {
                return inspector.Press_TaskProgress;
            }
            return false;
        }

        /// <summary>
        /// Reads the appointment wrapper's own Press_TrackInPS flag, which is separate from any
        /// task window's flag.
        /// </summary>
        public bool AppButtonTrackInPS_GetPressed(IRibbonControl control)
        {
            AppointmentInspector inspector = (AppointmentInspector)ThisAddIn.FindInspector(control.Context, 2);
            if (inspector != null)
            {
                return inspector.Press_TrackInPS;
            }
            return false;
        }
        public bool AppButtonStopTask_GetPressed(IRibbonControl control)
        {
            AppointmentInspector inspector = (AppointmentInspector)ThisAddIn.FindInspector(control.Context, 2);
            if (inspector != null)
            {
                return inspector.Press_StopTask;
            }
            return false;
        }
        /// <summary>
        /// Handles the pressed event.
        /// </summary>
        public void ButtonTrackInPS_OnAction(IRibbonControl control, bool pressed)
        {
            // A TTFORM_CLASS task that is already tracked cannot be unticked: the toggle is forced
            // back on and the handler stops. A press on any other task leaves the toggle
            // unpressed, settles SubjectText and opens the tracking form. Releasing the toggle on
            // an untracked task only refreshes it.
            try
            {
                TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1);
                if (inspector == null)
                {
                    return;
                }
                TaskItem _task = inspector.CurrentItem;

                // The property cast runs only when the message class matches, because &&
                // short-circuits. Standard tasks are never asked for PSTrackInPS here.
                if (_task.MessageClass.Equals(Globals.ThisAddIn.TTFORM_CLASS) && ((bool)_task.UserProperties["PSTrackInPS"].Value))
                {
                    inspector.Press_TrackInPS = true;
                    inspector.RaiseInvalidateControl("tbtTrackInPS");
                    return;
                }
                if (pressed)
                {
                    // On this path the handler itself never turns the toggle on. It is drawn
                    // unpressed when the refresh at the end runs.
                    inspector.Press_TrackInPS = false;
                    inspector.SubjectText = string.Empty;

                    if (_task.MessageClass.Equals(Globals.ThisAddIn.TTFORM_CLASS))
                    {
                        // On a TTFORM_CLASS form, Subject can still be null while the custom
                        // form's text box already holds the name. In that case the name is read
                        // from the tbSubject control on the "Task" form page.
                        if (_task.Subject == null)
                        {
                            Pages pages = (Pages)inspector.CurrentInspector.ModifiedFormPages;
                            var _formPage = pages["Task"] as Microsoft.Vbe.Interop.Forms.UserForm;
                            // If the "Task" page is not a UserForm, SubjectText stays the empty
                            // string set above, and the form still opens.
                            if (_formPage != null)
                            {
                                var subjectTextBox = _formPage.Controls._GetItemByName("tbSubject") as Microsoft.Vbe.Interop.Forms.TextBox;
                                inspector.SubjectText = subjectTextBox.Value as string;
                            }
                        }
                        else
                        {
                            inspector.SubjectText = _task.Subject;
                        }
                    }
                    else
                    {
                        if (_task.Subject == null)
                        {
                            // A standard task whose Subject is null cannot be tracked. The user is
                            // told to enter a name and leave the field, the toggle is reset and
                            // refreshed, and no form opens.
                            MessageBox.Show("Input task name and set focus to another field",
                            "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            inspector.Press_TrackInPS = false;
                            inspector.RaiseInvalidateControl("tbtTrackInPS");
                            return;
                        }
                        else
                        {
                            inspector.SubjectText = _task.Subject;
                        }
                    }
                    // The form is modeless, so the handler goes on to refresh the toggle while the
                    // form is still open.
                    TaskTrackForm _tForm = new TaskTrackForm(_task, true);
                    _tForm.Show();
                }
                inspector.RaiseInvalidateControl("tbtTrackInPS");
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        public void ButtonStartTask_OnAction(IRibbonControl control, bool pressed)
        {
            // Starting is allowed only on a press while the stop toggle is not pressed, and only
            // for a task with a subject. Any other click forces Press_StartTask to true, so a
            // pressed start button cannot be switched off from here; stopping goes through the
            // stop button.
            try
            {
                TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1);
                if (inspector == null)
                {
                    return;
                }
                TaskItem _task = inspector.CurrentItem;
                // If Subject is null on a press, nothing changes, and the refresh below redraws
                // the button with its previous pressed state.
                if (pressed && (!inspector.Press_StopTask))
                {
                    if (_task.Subject != null)
                    {
                        // Convert.ToDateTime turns a null value into DateTime.MinValue. Only the
                        // date parts of these values and of today reach the capacity check.
                        System.DateTime projectStart = Convert.ToDateTime(_task.UserProperties["PSProjectStartDate"].Value);
                        System.DateTime projectFinish = Convert.ToDateTime(_task.UserProperties["PSProjectFinishDate"].Value);
                        bool schedFromStart = (bool)_task.UserProperties["PSProjectSchedFrom"].Value;
                        System.DateTime today = System.DateTime.Today;
                        // PSRecalculating.TPCheckDay decides, from the add-in's resource capacity,
                        // the schedule direction and the project dates, whether actual work may be
                        // added today. On false the user is warned and the button is refreshed
                        // back to its unchanged state.
                        if (!PSRecalculating.TPCheckDay(Globals.ThisAddIn.ResCapacity,
                            schedFromStart, projectStart.Date, projectFinish.Date, today))
                        {
                            MessageBox.Show("You can't add actual work at current day!",
                                             "IW:PTT",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            inspector.RaiseInvalidateControl("tbtStartTask");
                            return;
                        }
                        // A semicolon is appended before TASK_STARTED. For example, Categories
                        // "Work" becomes "Work;" followed by the TASK_STARTED text, and an empty
                        // Categories yields a leading semicolon.
                        _task.Categories = _task.Categories + ";" + Globals.ThisAddIn.TASK_STARTED;
                        // The category and the PSStartTask flag are set before
                        // BeginTaskAppointment runs, and the item is saved last, so both changes
                        // are written in a single Save.
                        _task.UserProperties["PSStartTask"].Value = true;
                        Globals.ThisAddIn.BeginTaskAppointment(_task);
                        inspector.Press_StartTask = true;
                        _task.Save();
                    }
                }
                else
                {
                    inspector.Press_StartTask = true;
                }
                inspector.RaiseInvalidateControl("tbtStartTask");
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        public void ButtonStopTask_OnAction(IRibbonControl control, bool pressed)
        {
            try
            {
                TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1);
                if (inspector == null)
                {
                    return;
                }
                TaskItem _task = inspector.CurrentItem;
                // Stopping needs both a press and a running start toggle. Both toggles are cleared
                // first, so the stop button never stays pressed. StopTask is called only when the
                // task has a subject, but Press_StartTask is cleared either way.
                if (pressed && inspector.Press_StartTask)
                {
                    inspector.Press_StartTask = false;
                    inspector.Press_StopTask = false;
                    if (_task.Subject != null)
                    {
                        Globals.ThisAddIn.StopTask(_task);

                    }
                }
                else
                {
                    inspector.Press_StopTask = false;
                }
                // Both controls are refreshed because the stop path also changes the start
                // toggle's pressed state.
                inspector.RaiseInvalidateControl("tbtStartTask");
                inspector.RaiseInvalidateControl("tbtStopTask");
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        public void ButtonTaskProgress_OnAction(IRibbonControl control)
        {
            try
            {
                TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1);
                if (inspector == null)
                {
                    return;
                }
                TaskItem _task = inspector.CurrentItem;
                // A non-empty PSAppID value blocks the progress view with a warning. The message
                // calls such a task running and asks the user to stop it first.
                if (!_task.UserProperties["PSAppID"].Value.ToString().Equals(string.Empty))
                {
                    MessageBox.Show("Current task '" + _task.Subject + "' running! Stop task to view task progress.",
                        "Task running!",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;

                }
                // Every DayOfWeek value has a case below, so this initial value is always
                // replaced. Each case moves StartDate back to the Monday on or before it, keeping
                // the time of day.
                System.DateTime monday = new System.DateTime(0);
                System.DayOfWeek startDay = _task.StartDate.DayOfWeek;
                switch (startDay)
                {
                    // For example, a Thursday start moves back three days to that week's Monday.
                    // The submit form then gets the range from that Monday to the Monday seven
                    // days later.
                    case DayOfWeek.Monday:
                        monday = _task.StartDate;
                        break;
                    case DayOfWeek.Tuesday:
                        monday = _task.StartDate.AddDays(-1);
                        break;
                    case DayOfWeek.Wednesday:
                        monday = _task.StartDate.AddDays(-2);
                        break;
                    case DayOfWeek.Thursday:
                        monday = _task.StartDate.AddDays(-3);
                        break;
                    case DayOfWeek.Friday:
                        monday = _task.StartDate.AddDays(-4);
                        break;
                    case DayOfWeek.Saturday:
                        monday = _task.StartDate.AddDays(-5);
                        break;
                    case DayOfWeek.Sunday:
                        monday = _task.StartDate.AddDays(-6);
                        break;
                }
                Globals.ThisAddIn.ShowSubmitForm(_task, monday, monday.AddDays(7));
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        /// <summary>
        /// Passes the click to the inspector wrapper's CancelDeleteTask; a window without a wrapper
        /// is ignored.
        /// </summary>
        public void ButtonNotDelete_OnAction(IRibbonControl control)
        {
            try
            {
                TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1);
                if (inspector == null)
                {
                    return;
                }
                inspector.CancelDeleteTask();
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        /// <summary>
        /// Calls DeleteTask on the resolved wrapper. Unlike the other handlers it has no local
        /// try/catch, so any exception reaches the ribbon caller.
        /// </summary>
        public void ButtonDelete_OnAction(IRibbonControl control)
        {
            TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1);
            if (inspector == null)
            {
                return;
            }
            inspector.DeleteTask();
        }
        /// <summary>
        /// Delegates save-and-close to the inspector wrapper, and reports any error in a message
        /// box.
        /// </summary>
        public void ButtonSAC_OnAction(IRibbonControl control)
        {
            try
            {
                TaskInspector inspector = (TaskInspector)ThisAddIn.FindInspector(control.Context, 1);
                if (inspector == null)
                {
                    return;
                }
                inspector.SaveAndClose();
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        public void ButtonSolvanor_OnAction(IRibbonControl control)
        {
            try
            {
                // Opens a fixed web address with the system's default handler; a failure to launch
                // is shown in a message box.
                Process.Start("http://www.vendor.example/");
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        public void AppButtonTrackInPS_OnAction(IRibbonControl control, bool pressed)
        {
            try
            {
                // Appointments with no PSAssnUID property, or with one that fails to parse as a
                // GUID, are treated as untracked. A press on them opens the tracking dialog after
                // validation. A non-empty GUID forces the toggle on, and an empty GUID leaves the
                // flag as it was.
                AppointmentInspector inspector = (AppointmentInspector)ThisAddIn.FindInspector(control.Context, 2);
                if (inspector == null)
                {
                    return;
                }
                AppointmentItem _app = inspector.CurrentItem;

                if (_app.UserProperties.Find("PSAssnUID", true) == null)
                {
                    if (pressed)
                    {
                        inspector.Press_TrackInPS = false;
                        // Only single-day appointments can be attached. For example, a start at
                        // 23:00 and an end at 01:00 the next day have different dates and are
                        // rejected.
                        if (!_app.Start.Date.Equals(_app.End.Date))
                        {
                            MessageBox.Show("You can't attach appointment that more than one day",
                                "IW:PTT",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            inspector.RaiseInvalidateControl("tbtTrackInPS");
                            return;
                        }
                        // A recurring series master is refused, and the user is told to open a
                        // single occurrence instead.
                        if (_app.RecurrenceState == OlRecurrenceState.olApptMaster)
                        {
                            MessageBox.Show("You can't track in PS recurring appointment. Open current appointment as occurrence.");
                            inspector.RaiseInvalidateControl("tbtTrackInPS");
                            return;
                        }

                        // The dialog is modal, so the refresh at the end runs only after it closes
                        // and shows whatever the dialog changed.
                        AppTrackForm _aForm = new AppTrackForm(_app, true);
                        _aForm.ShowDialog();
                    }
                }
                else
                {
                    try
                    {
                        Guid _assnUID = new Guid(_app.UserProperties["PSAssnUID"].Value.ToString());
                        if (!_assnUID.Equals(Guid.Empty))
                        {
                            inspector.Press_TrackInPS = true;
                        }
                    }
                    catch
                    {
                        // This branch handles a PSAssnUID value that is not a valid GUID. On a
                        // press it applies only the one-day rule before opening the same dialog.
                        if (pressed)
                        {
                            inspector.Press_TrackInPS = false;
                            if (!_app.Start.Date.Equals(_app.End.Date))
                            {
                                MessageBox.Show("You can't attach appointment that more than one day",
                                    "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                inspector.RaiseInvalidateControl("tbtTrackInPS");
                                return;
                            }
                            AppTrackForm _aForm = new AppTrackForm(_app, true);
                            _aForm.ShowDialog();
                        }
                    }
                }
                inspector.RaiseInvalidateControl("tbtTrackInPS");
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        public void AppButtonStopTask_OnAction(IRibbonControl control, bool pressed)
        {
            try
            {
                AppointmentInspector inspector = (AppointmentInspector)ThisAddIn.FindInspector(control.Context, 2);
                if (inspector == null)
                {
                    return;
                }
                AppointmentItem _app = inspector.CurrentItem;
                // The handler acts only if the appointment has a PSStop property. False means the
                // work is still running and StopTask is called. True means it is already stopped,
                // so the stop toggle is kept pressed.
                if (_app.UserProperties.Find("PSStop", true) != null)
                {
                    bool stopped = (bool)_app.UserProperties["PSStop"].Value;
                    if (!stopped)
                    {
                        Globals.ThisAddIn.StopTask(_app);
                    }
                    else
                    {
                        inspector.Press_StopTask = true;
                    }
                }
                inspector.RaiseInvalidateControl("tbtStopTask");
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        public void AppButtonPSTask_OnAction(IRibbonControl control)
        {
            try
            {
                AppointmentInspector inspector = (AppointmentInspector)ThisAddIn.FindInspector(control.Context, 2);
                if (inspector == null)
                {
                    return;
                }
                AppointmentItem _app = inspector.CurrentItem;
                // The linked task is opened only when PSAssnUID exists and parses as a GUID;
                // otherwise the click does nothing.
                if (_app.UserProperties.Find("PSAssnUID", true) == null)
                {
                    return;
                }
                Guid _assnUID = Guid.Empty;
                try
                {
                    _assnUID = new Guid(_app.UserProperties["PSAssnUID"].Value.ToString());

                }
                catch
                {
                    return;
                }
                MAPIFolder psTasksFolder = Globals.ThisAddIn.GetPSTasksFolder();
                // Guid.ToString gives the hyphenated lowercase form, so the filter matches only
                // tasks whose PSAssnUID text is stored in that exact form. Items.Find returns the
                // first match or null.
                string filter = "[PSAssnUID] = '" + _assnUID.ToString() + "'";
                TaskItem _task = psTasksFolder.Items.Find(filter) as TaskItem;
                if (_task != null)
                {
                    // Display(false) opens the task window without blocking the appointment
                    // window.
                    _task.Display(false);
                }
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Scans the assembly's manifest resource names with a case-insensitive comparison and
        /// reads the first match fully as text; the StreamReader is disposed by the using block. It
        /// returns null when no name matches.
        /// </summary>
        private static string GetResourceText(string resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            return null;
        }
        #endregion
    }  
}
