using System;
using Office = Microsoft.Office.Interop.Outlook;
using Microsoft.Vbe.Interop.Forms;
using TextBox = Microsoft.Vbe.Interop.Forms.TextBox;
using Control = Microsoft.Vbe.Interop.Forms.Control;

namespace TimeTracker
{
    internal partial class TaskInspector : OutlookInspector
    {
        //Keep inspector and its task, find controls of the custom "Task" page
        public TaskInspector(Office.Inspector inspector)
        {
            _inspector = inspector;
            _task = (Office.TaskItem)inspector.CurrentItem;

            // Only the custom form has the "Task" page. A plain IPM.Task leaves the controls null.
            Office.Pages pages = (Office.Pages)inspector.ModifiedFormPages;
            fmTask = pages["Task"] as UserForm;
            if (fmTask != null)
            {
                controlSubject = fmTask.Controls._GetItemByName("tbSubject");
                controlPercComplete = fmTask.Controls._GetItemByName("tbPercComplete");
                controlTotalWork = fmTask.Controls._GetItemByName("tbTotalWork");
                controlActWork = fmTask.Controls._GetItemByName("tbActWork");
                controlRemWork = fmTask.Controls._GetItemByName("tbRemWork");
                _tbSubject = controlSubject as TextBox;
                _tbPercComplete = controlPercComplete as TextBox;
                _tbTotalWork = controlTotalWork as TextBox;
                _tbActWork = controlActWork as TextBox;
                _tbRemWork = controlRemWork as TextBox;
                dcStartDate = fmTask.Controls._GetItemByName("dcStartDate") as Office.OlkDateControl;
                dcFinishDate = fmTask.Controls._GetItemByName("dcFinishDate") as Office.OlkDateControl;

                // Typing a new actual work recalculates the task
                if (_tbActWork != null)
                    ((MdcTextEvents_Event)_tbActWork).Change += ActWorkChange;
            }

            ((Office.InspectorEvents_10_Event)_inspector).Close += Inspector_Close;

            SetRibbonProperties();
        }

        #region Public functionals

        public void CancelDeleteTask()
        {
            // Counterpart of DeleteTask: the task's delete request is cleared and the buttons
            // are switched back.
            Globals.ThisAddIn.CancelDeleteTask(_task);
            _showDelete = true;
            RaiseInvalidateControl("btDelete");
            _showNotDelete = false;
            RaiseInvalidateControl("btNotDelete");
        }

        #endregion

        #region Private functionals

        // Outlook inspector is closed - handlers are removed and owner is notified
        private void Inspector_Close()
        {
            ((Office.InspectorEvents_10_Event)_inspector).Close -= Inspector_Close;
            if (_tbActWork != null)
                ((MdcTextEvents_Event)_tbActWork).Change -= ActWorkChange;
            if (Close != null)
                Close(this, EventArgs.Empty);
        }

        // The recalculation writes the task with the explorer not following its property changes,
        // so these writes are not processed a second time; it follows them again afterwards
        private void ActWorkChange()
        {
            Globals.ThisAddIn.Deactivate_TasksPropertyChange();
            TTActWorkChange();
            Globals.ThisAddIn.Activate_TasksPropertyChange();
        }

        // Set fields of the form and task properties
        private void SetTotalWork(double totalWork)
        {
            _tbTotalWork.Text = totalWork.ToString();
            _task.UserProperties["TTTotalWork"].Value = totalWork;
        }

        private void SetPercComplete(double percComplete)
        {
            _tbPercComplete.Text = percComplete.ToString();
            _task.UserProperties["TTPercComplete"].Value = percComplete;
            _task.PercentComplete = (int)percComplete;
        }

        private void SetRemWork(double remWork)
        {
            _tbRemWork.Text = remWork.ToString();
            _task.UserProperties["TTRemainingWork"].Value = remWork;
        }

        private void SetActWork(double actWork)
        {
            _tbActWork.Text = actWork.ToString();
            _task.UserProperties["TTActualWork"].Value = actWork;
        }

        #endregion
    }
}
