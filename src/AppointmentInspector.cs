using System;
using Office = Microsoft.Office.Interop.Outlook;

namespace TimeTracker
{
    //class that allow manage control of the the appointment items:
    //AddIn programm add event handlers from this class for each open appointment item
    internal class AppointmentInspector : OutlookInspector
    {
        private Office.Inspector _inspector;
        private Office.AppointmentItem _appointment;

        //current variables of state "press" for current Inspector
        private bool _pressTrackInPS;
        private bool _pressStopTask;

        //current variables of state "show" for current Inspector
        private bool _showStopTask;
        private bool _showPSTask;

        #region Public accessor variables

        /// <summary> 
        /// Property <c>CurrentInspector</c> returns the inspector of the
        /// observed item.
        /// </summary>
        internal Office.Inspector CurrentInspector
        {
            get { return _inspector; }
        }

        /// <summary> 
        /// Property <c>CurrentItem</c> returns the appointment that the inspector is
        /// displaying.
        /// </summary>
        internal Office.AppointmentItem CurrentItem
        {
            get { return _appointment; }
        }

        internal bool Press_TrackInPS
        {
            get { return _pressTrackInPS; }
            set { _pressTrackInPS = value; }
        }

        internal bool Press_StopTask
        {
            get { return _pressStopTask; }
            set { _pressStopTask = value; }
        }

        internal bool Show_StopTask
        {
            get { return _showStopTask; }
            set { _showStopTask = value; }
        }

        internal bool Show_PSTask
        {
            get { return _showPSTask; }
            set { _showPSTask = value; }
        }
        #endregion

        public event EventHandler Close;

        public event EventHandler<TaskInspector.InvalidateEventArgs> InvalidateControl;

        public AppointmentInspector(Office.Inspector inspector)
        {
            _inspector = inspector;
            _appointment = (Office.AppointmentItem)inspector.CurrentItem;
            ((Office.InspectorEvents_10_Event)_inspector).Close += Inspector_Close;
            SetRibbonProperties();
        }

        #region Public functionals

        public void RaiseInvalidateControl(string controlID)
        {
            if (InvalidateControl != null)
                InvalidateControl(this, new TaskInspector.InvalidateEventArgs(controlID));
        }

        #endregion

        #region Private functionals

        // Outlook inspector is closed - owner is notified
        private void Inspector_Close()
        {
            ((Office.InspectorEvents_10_Event)_inspector).Close -= Inspector_Close;
            if (Close != null)
                Close(this, EventArgs.Empty);
        }

        //Give issue for ribbon preferences: an appointment with a PSAssnUID value is tracked,
        //and it is running while PSStop is false
        private void SetRibbonProperties()
        {
            Office.UserProperty assnUID = _appointment.UserProperties.Find("PSAssnUID", true);
            if (assnUID != null && assnUID.Value != null && assnUID.Value.ToString() != string.Empty)
            {
                _pressTrackInPS = true;
                _showStopTask = true;
                _showPSTask = true;
                _pressStopTask = (bool)_appointment.UserProperties["PSStop"].Value;
            }
            else
            {
                _pressTrackInPS = false;
                _showStopTask = false;
                _showPSTask = false;
                _pressStopTask = false;
            }
        }

        #endregion
    }
}
