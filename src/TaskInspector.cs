/*
 * Holds the state of one open Outlook task window: the task, its form text boxes and date
 * controls, and flags for which ribbon buttons are shown or pressed. When actual work is edited,
 * TTActWorkChange checks and rounds the value, raises total work if needed, derives percent
 * complete and remaining work, sets the status, passes the changes to PSRecalculating and saves
 * the task. SetRibbonProperties fills the press and show flags from the task's message class, user
 * properties and categories. After a flag changes, RaiseInvalidateControl tells subscribers which
 * ribbon control to refresh.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Office = Microsoft.Office.Interop.Outlook;
using Microsoft.Vbe.Interop.Forms;
using Microsoft.VisualBasic;
using TextBox = Microsoft.Vbe.Interop.Forms.TextBox;
using Control = Microsoft.Vbe.Interop.Forms.Control;

namespace TimeTracker
{
    //class that allow manage control of the the task items:
    //AddIn programm add event handlers from this class for each open task item
    //In these handlers controls of the task item should be recalculated
    internal partial class TaskInspector
    {
        private Office.Inspector _inspector;
        private Office.TaskItem _task;
        /// <summary>
        /// Readonly, so it can be assigned only in a constructor of this class; LockFields and
        /// PaintFields skip it when it is null.
        /// </summary>
        private readonly TextBox _tbPercComplete;
        private readonly TextBox _tbTotalWork;
        private TextBox _tbActWork;
        private TextBox _tbRemWork;
        private TextBox _tbSubject;
        private Control controlPercComplete, controlTotalWork, controlActWork, controlRemWork, controlSubject;
        private UserForm fmTask;

        //controls of the form wher are manage date
        private Office.OlkDateControl dcStartDate;
        private DateTime _beforeStartDate;
        private Office.OlkDateControl dcFinishDate;
        private DateTime _beforeFinishDate;

        //current variables of state "press" for current Inspector
        private bool _pressTrackInPS;
        private bool _pressStartTask;
        private bool _pressStopTask;
        private bool _pressTaskProgress;
        private bool _pressDelete;
        private bool _pressNotDelete;

        //current variables of state "show" for current Inspector
        private bool _showTrackInPS;
        private bool _showStartTask;
        private bool _showStopTask;
        private bool _showTaskProgress;
        private bool _showDelete;
        private bool _showNotDelete;

        // current values for controls (tasks, projects, resources)
        private Guid _addAfterTaskUID;
        private string _subjectText;

        #region Public accessor variables

        /// <summary> 
        /// Property <c>CurrentInspector</c> returns the inspector of the
        /// observed item.  The value may be null.
        /// </summary>
        /// <value>
        /// This property retrieves the CurrentInspector value.
        /// </value>
        internal Office.Inspector CurrentInspector
        {
            get { return _inspector; }
        }

        /// <summary> 
        /// Property <c>CurrentItem</c> returns the item that the inspector is
        /// displaying.  The value may be null.
        /// </summary>
        /// <value>
        /// This property retrieves the CurrentItem value.
        /// </value>
        internal Office.TaskItem CurrentItem
        {
            get { return _task; }
            set { _task = value; }
        }

        internal bool Press_TrackInPS
        {
            get { return _pressTrackInPS; }
            set { _pressTrackInPS = value; }
        }

        internal bool Press_StartTask
        {
            get { return _pressStartTask; }
            set { _pressStartTask = value; }
        }

        internal bool Press_StopTask
        {
            get { return _pressStopTask; }
            set { _pressStopTask = value; }
        }

        internal bool Press_TaskProgress
        {
            get { return _pressTaskProgress; }
            set { _pressTaskProgress = value; }
        }

        internal bool Press_Delete
        {
            get { return _pressDelete; }
            set { _pressDelete = value; }
        }

        internal bool Press_NotDelete
        {
            get { return _pressNotDelete; }
            set { _pressNotDelete = value; }
        }

        internal bool Show_TrackInPS
        {
            get { return _showTrackInPS; }
            set { _showTrackInPS = value; }
        }

        internal bool Show_StartTask
        {
            get { return _showStartTask; }
            set { _showStartTask = value; }
        }

        internal bool Show_StopTask
        {
            get { return _showStopTask; }
            set { _showStopTask = value; }
        }

        internal bool Show_TaskProgress
        {
            get { return _showTaskProgress; }
            set { _showTaskProgress = value; }
        }

        internal bool Show_Delete
        {
            get { return _showDelete; }
            set { _showDelete = value; }
        }

        internal bool Show_NotDelete
        {
            get { return _showNotDelete; }
            set { _showNotDelete = value; }
        }

        internal Guid AddAfterTaskUID
        {
            get { return _addAfterTaskUID; }
            set { _addAfterTaskUID = value; }
        }

        internal string SubjectText
        {
            get { return _subjectText; }
            set { _subjectText = value; }
        }
        #endregion

        public event EventHandler Close;

        /// <summary>
        /// Carries the ID of the ribbon control whose show or press flag changed; raised only
        /// through RaiseInvalidateControl.
        /// </summary>
        public event EventHandler<InvalidateEventArgs> InvalidateControl;

        /// <summary>
        /// Immutable payload: the control ID is fixed in the constructor and exposed read-only.
        /// </summary>
        public class InvalidateEventArgs : System.EventArgs
        {
            private string m_ControlID;

            public InvalidateEventArgs(string controlID)
            {
                m_ControlID = controlID;
            }

            public string ControlID
            {
                get
                {
                    return m_ControlID;
                }
            }
        }

        #region Public functionals

        /// <summary>
        /// Handles a new actual-work value typed into the form. Example: stored total 8, typed
        /// actual 2 gives 25 percent and remaining 6; typed actual 10 raises total to 10, passes +2
        /// to TPTotalWork, and gives 100 percent, remaining 0 and status complete.
        /// </summary>
        private void TTActWorkChange()
        {
            //new value for real work
            double current;
            double actWorkChange;
            try
            {
                //get new value for actwork
                current = Convert.ToDouble(_tbActWork.Text);
                // error - negative value
                if (current < 0)
                {
                    // A negative entry is rejected the same way as an exception: the box is reset
                    // from the TTActualWork property, focus goes back to it, and nothing is saved.
                    MessageBox.Show("Value should be more then 0", "Error in actual work", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _tbActWork.Text = _task.UserProperties["TTActualWork"].Value.ToString();
                    controlActWork.SetFocus();
                    fmTask.Repaint();
                    return;
                }
                // recalculate error in MS Project Bugs
                current = Globals.ThisAddIn.Round(current, "Task: " + _task.Subject + ". Project:" + _task.UserProperties["PSProjectName"].Value + ". Error: ");
                // difference for realwork for recalculate after
                actWorkChange = current - Convert.ToDouble(_task.UserProperties["TTActualWork"].Value);
                // if changes of actual work have zero value then try to get normal vals from
                // from xml form
                if (actWorkChange.Equals(0))
                {
                    // When the delta against the stored property is zero, the delta is taken
                    // against the actual work summed from the PSTaskDays XML instead. For example,
                    // current 5 with an XML sum of 3 gives 2. A result of -1 means the XML has no
                    // root element, and the delta then stays 0.
                    double daysActualWork = GetTaskXmlInfo(1);
                    if (daysActualWork != -1)
                        actWorkChange = current - daysActualWork;
                }
                // error - string is not number
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error in actual work", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _tbActWork.Text = _task.UserProperties["TTActualWork"].Value.ToString();
                controlActWork.SetFocus();
                fmTask.Repaint();
                return;
            }
            //cals total work for new values of actwork
            double totalWork = Convert.ToDouble(_task.UserProperties["TTTotalWork"].Value.ToString());
            // actext should be moreless fotal work, fix it if isn't => recalculate tottalwork as well
            if (totalWork < current)
            {
                totalWork = current;
                // The old total is read again so that TPTotalWork receives only the increase, e.g.
                // 8 raised to 10 passes 2.
                double oldTotalWork = Convert.ToDouble(_task.UserProperties["TTTotalWork"].Value.ToString());
                SetTotalWork(current);
                PSRecalculating.TPTotalWork(_task, totalWork - oldTotalWork);
            }
            double fPerc;
            // totalWork is at least current here, so a zero total occurs only when current is also
            // 0; the guard then gives 0 percent instead of dividing by zero.
            fPerc = totalWork != 0 ? current / totalWork * 100.0 : 0;
            SetPercComplete(fPerc);
            // Remaining work cannot go negative, because totalWork was raised to at least current
            // above.
            SetRemWork(totalWork - current);
            SetActWork(current);

            //recalculate status
            Status_Change(_task, fPerc);

            //recalculate project plan
            PSRecalculating.TPActualWork(_task, actWorkChange);

            //saving task
            _task.Save();
        }

        //Change actual status of task. Recalculation selects on event task change
        private void Status_Change(Office.TaskItem task, double percComplete)
        {
            // Maps percent to status: exactly 0 is not started, strictly between 0 and 100 is in
            // progress, and exactly 100 is complete. Any other value leaves the status unchanged.
            // Exceptions are shown in a message box and not rethrown.
            try
            {
                if (task== null)
                    return;
                if(percComplete.Equals(0))
                {
                    task.Status = Microsoft.Office.Interop.Outlook.OlTaskStatus.olTaskNotStarted;
                }
                else
                    if( percComplete >0 && percComplete <100)
                    {
                        task.Status = Microsoft.Office.Interop.Outlook.OlTaskStatus.olTaskInProgress;
                    }
                else
                    if(percComplete.Equals(100))
                    {
                        task.Status = Microsoft.Office.Interop.Outlook.OlTaskStatus.olTaskComplete;
                        // MarkComplete is called only when the task is not already complete.
                        if (!task.Complete)
                            task.MarkComplete();
                    }
            }
            catch (Exception exp)
            {
               MessageBox.Show(exp.Message);
            }

        }

        // Lock field in the inspector form
        public void LockFields(bool locked, bool dates)
        {
            // locked applies to the four work text boxes and dates applies to the two date
            // controls, so each group can be locked on its own; controls that are null are
            // skipped.
            if (_tbPercComplete != null)
                _tbPercComplete.Locked = locked;
            if (_tbActWork != null)
                _tbActWork.Locked = locked;
            if (_tbTotalWork != null)
                _tbTotalWork.Locked = locked;
            if (_tbRemWork != null)
                _tbRemWork.Locked = locked;
            if (dcStartDate != null)
                dcStartDate.Locked = dates;
            if (dcFinishDate != null)
                dcFinishDate.Locked = dates;
        }

        // Paint fields in the inspector form for log changes
        public void PaintFields(bool white)
        {
            // Only white = true changes anything: the four work boxes take the subject box's
            // background colour. Nothing happens without a subject box, or when white is false.
            if (white)
            {
                if (_tbSubject == null)
                    return;
                if (_tbPercComplete != null)
                    _tbPercComplete.BackColor = _tbSubject.BackColor;
                if (_tbTotalWork != null)
                    _tbTotalWork.BackColor = _tbSubject.BackColor;
                if (_tbActWork != null)
                    _tbActWork.BackColor = _tbSubject.BackColor;
                if (_tbRemWork != null)
                    _tbRemWork.BackColor = _tbSubject.BackColor;
            }
        }
        public void DeleteTask()
        {
            // Each flag change is announced before the task is deleted, so the ribbon swaps Delete
            // for NotDelete.
            _showDelete = false;
            RaiseInvalidateControl("btDelete");
            _showNotDelete = true;
            RaiseInvalidateControl("btNotDelete");
            _task.Delete();
        }

        public void SaveAndClose()
        {
            _task.Save();
            // The task is saved first, so closing with olDiscard loses none of the edits and does
            // not prompt.
            _inspector.Close(Microsoft.Office.Interop.Outlook.OlInspectorClose.olDiscard);
        }

        public void RaiseInvalidateControl(string controlID)
        {  // Raise the event by using the () operator.
            // With no subscribers the event is null, and nothing is raised.
            if (InvalidateControl != null)
                InvalidateControl(this, new InvalidateEventArgs(controlID));
        }

        #endregion

        #region Private functionals

        //Give issue for ribbon preferences
        private void SetRibbonProperties()
        {
            // Plain Outlook tasks with message class IPM.Task get no tracking buttons; only Delete
            // is shown. Any other class reads the PS user properties below.
            if(_task.MessageClass == "IPM.Task")
            {
                _pressTaskProgress = false;
                _showStartTask = false;
                _showStopTask = false;
                _showTaskProgress = false;
                _showDelete = true;
                _showNotDelete = false;
            }
            else
            {
                // The cast expects the PSTrackInPS property to hold a boolean value; PSStartTask
                // and PSDeletedTask are read the same way.
                if( (bool)_task.UserProperties["PSTrackInPS"].Value)
                {
                    _pressTrackInPS = true;
                    _showStartTask = true;
                    _showStopTask = true;
                    _showTaskProgress = true;
                    // When PSStartTask is false, only _pressStopTask is cleared here;
                    // _pressStartTask keeps whatever value it had.
                    if((bool)_task.UserProperties["PSStartTask"].Value)
                    {
                        _pressStartTask = true;
                    }
                    else
                    {
                        _pressStopTask = false;
                    }
                    // The deleted flag selects exactly one of Delete and NotDelete to be shown.
                    if((bool)_task.UserProperties["PSDeletedTask"].Value)
                    {
                        _showDelete = false;
                        _showNotDelete = true;
                    }
                    else
                    {
                        _showDelete = true;
                        _showNotDelete = false;
                    }

                }
                else
                {
                    // An untracked task still shows Track pressed when its categories string
                    // contains the unavailable marker. IndexOf is a substring search on the whole
                    // string. Without the marker, Track is unpressed and the task gets the
                    // no-project category.
                    int markerIndex = -1;
                    if (_task.Categories != null)
                        markerIndex = _task.Categories.IndexOf(Globals.ThisAddIn.TASK_UNAVAILABLE_ON_PS);


                    if (markerIndex != -1)
                        _pressTrackInPS = true;
                    else
                    {
                        _pressTrackInPS = false;
                        Globals.ThisAddIn.AddNoProjectCategory(_task);
                    }

                    _showStartTask = false;
                    _showStopTask = false;
                    _showTaskProgress = false;
                    _showDelete = true;
                    _showNotDelete = false;

                }


            }
        }

        /// <summary>
        /// Sums the actual_work and work values of every child of the PSTaskDays root, dividing
        /// each by 60000. infoID 1 returns the actual sum, 2 the total sum, and any other ID
        /// returns -1. Example: two days with actual_work 120000 and 60000 give 3 for ID 1.
        /// </summary>
        private double GetTaskXmlInfo(int infoID)
        {
            double info = -1;
            string _tasksxml = _task.UserProperties["PSTaskDays"].Value.ToString();
            XmlDocument _tasksxmldoc = new XmlDocument();
            // With no resolver, external DTDs and entities in the stored XML are not fetched.
            _tasksxmldoc.XmlResolver = null;
            // Malformed XML throws here and is not caught in this method; in TTActWorkChange the
            // call lies inside the try block.
            _tasksxmldoc.LoadXml(_tasksxml);
            XmlNode _tasksroot = _tasksxmldoc.DocumentElement;
            if (_tasksroot == null)
                return info;
            double actualWork = 0, totalWork = 0;
            foreach (XmlNode _taskday in _tasksroot)
            {
                // A day node without an actual_work or work child makes the indexer return null,
                // and reading InnerText then throws.
                actualWork = actualWork + Convert.ToDouble(_taskday["actual_work"].InnerText) / 60000;
                totalWork = totalWork + Convert.ToDouble(_taskday["work"].InnerText) / 60000;
            }
            switch(infoID)
            {
                // actual work
                case 1:
                    info = actualWork;
                    break;
                case 2:
                    info = totalWork;
                    // total work
                    break;
                default:
                    info = -1;
                    break;
            }
            return info;
        }
        #endregion

    }
}
