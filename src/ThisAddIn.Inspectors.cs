using System;
using Microsoft.Office.Interop.Outlook;

namespace TimeTracker
{
    public sealed partial class ThisAddIn
    {
        #region Inspectors

        /// <summary>
        /// Returns the task inspector (kind 1) or the appointment inspector (kind 2) kept for an
        /// Outlook inspector, given the inspector or a ribbon control's Context (the inspector).
        /// Returns null when there is none.
        /// </summary>
        internal static object FindInspector(object inspectorOrContext, int kind)
        {
            if (kind == 1)
            {
                foreach (TaskInspector inspector in _taskInspectors)
                    if (inspector.CurrentInspector == inspectorOrContext)
                        return inspector;
            }
            else if (kind == 2)
            {
                foreach (AppointmentInspector inspector in _appInspectors)
                    if (inspector.CurrentInspector == inspectorOrContext)
                        return inspector;
            }
            return null;
        }

        /// <summary>
        /// A new Outlook inspector: a task gets a TaskInspector (unless CreateNewTask has made it
        /// already), an appointment an AppointmentInspector. Their control refreshes go to the
        /// ribbon, and each leaves its list when closed.
        /// </summary>
        private void Inspectors_NewInspector(Inspector Inspector)
        {
            object item = Inspector.CurrentItem;
            if (item is TaskItem)
            {
                TaskInspector taskInspector = (TaskInspector)FindInspector(Inspector, 1);
                if (taskInspector == null)
                {
                    taskInspector = new TaskInspector(Inspector);
                    _taskInspectors.Add(taskInspector);
                }
                taskInspector.InvalidateControl += Inspector_InvalidateControl;
                taskInspector.Close += TaskInspector_Close;
            }
            else if (item is AppointmentItem)
            {
                AppointmentInspector appInspector = new AppointmentInspector(Inspector);
                _appInspectors.Add(appInspector);
                appInspector.InvalidateControl += Inspector_InvalidateControl;
                appInspector.Close += AppointmentInspector_Close;
            }
        }

        private void Inspector_InvalidateControl(object sender, TaskInspector.InvalidateEventArgs e)
        {
            if (_ribbon != null)
                _ribbon.InvalidateControl(e.ControlID);
        }

        private void TaskInspector_Close(object sender, EventArgs e)
        {
            _taskInspectors.Remove((TaskInspector)sender);
        }

        private void AppointmentInspector_Close(object sender, EventArgs e)
        {
            _appInspectors.Remove((AppointmentInspector)sender);
        }

        #endregion
    }
}
