/*
 * Shows one Outlook task's work and actual work for a seven-day span in a two-row grid, reading
 * and writing a per-day XML string kept in the task's PSTaskDays user property. The constructor
 * loads that XML and the task totals into fields. GetTaskDaysInfo then turns the displayed week's
 * points into per-day arrays, and SetDataGridRows draws them; the week buttons shift
 * _weekStartDate by seven days and repeat those steps. Cell edits change only the in-memory XML
 * and totals, through UpdateXML and AddTaskRW. OK writes everything back to the task and matches
 * each day's calendar appointments to its actual work, while Cancel just closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Microsoft.Office.Interop.Outlook;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Collections;
using System.Globalization;
using System.Linq;

using TimeTracker;

using Exception = System.Exception;

namespace TimeTracker
{
    // This class allows you to create the form for week calendar.
    public class TaskProgressForm : Form
    {
        #region CLASS VARIABLES

        /// <summary>
        /// Work values in the XML are stored in units where 60000 is one hour; every read divides
        /// by this and every write multiplies, so 120000 in a work node reads as 2 hours.
        /// </summary>
        private const Double v_xmlWorkPerHour = 60000;
        /// <summary>
        /// Minutes per hour, used to turn appointment Duration (minutes) into hours and back, so 90
        /// minutes becomes 1.5.
        /// </summary>
        private const Double v_hourToMinute = 60;

        /// <summary>
        /// Date shown in the first day column; column i (1..7) holds this date plus i-1 days. The
        /// week buttons move it by seven days.
        /// </summary>
        private DateTime _weekStartDate;
        /// <summary>
        /// Week number shown in tbWeekNum; it is computed once from the start date, then only
        /// stepped by the buttons with a wrap between 1 and 52.
        /// </summary>
        private Int32 _weekNum;
        private TaskItem _taskItem;

        /// <summary>
        /// Project start, finish and schedule-from flag; together with the resource capacity they
        /// go to PSRecalculating.TPCheckDay to decide which days may take work.
        /// </summary>
        private DateTime _prjSD;
        private DateTime _prjFD;
        private Boolean _schedFrom;
        
        //--
        double[] _totalWork = new double[7];
        /// <summary>
        /// Per-day hours for the displayed week, index 0 being _weekStartDate; _totalWork holds
        /// work and this array holds actual work. GetTaskDaysInfo fills both and SetDataGridRows
        /// displays them.
        /// </summary>
        double[] _actWork = new double[7];
        double[] _overWork = new double[7];

        /// <summary>
        /// Working copy of the PSTaskDays XML; all edits change only this string until OK writes it
        /// back. Each helper reparses it and re-serialises it after changing it.
        /// </summary>
        private String _changedXml;
        /// <summary>
        /// Working totals in hours for work, actual work and remaining work, adjusted by the cell
        /// handler; OK later replaces work and actual work with sums taken from the XML.
        /// </summary>
        private Double _changedW;
        private Double _changedAW;
        private Double _changedRW;
        /// <summary>
        /// Value of the cell before the current edit, captured in CellBeginEdit; the change handler
        /// uses it for deltas and to restore the cell after bad input.
        /// </summary>
        private Double _editCellValue;

        /// <summary>
        /// Calendar folder where new appointments are created and whose StoreID is used to look
        /// existing ones up by entry ID.
        /// </summary>
        private MAPIFolder _calendarFolder;

        /// <summary>
        /// Cap on hours placed on one day when AddTaskRW spreads remaining work.
        /// </summary>
        private Double _maxDayHours = TimeTracker.Properties.Settings.Default.TimeTracker_MaxDayHours;

        #endregion

        #region DESIGNER CODE

        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Disposes the designer container, and with it the tooltip, only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the grid with a label column and seven day columns, the read-only task, project,
        /// week and remaining-work boxes, the week arrows, and the OK and Cancel buttons. The two
        /// grid events are wired here; other methods detach and reattach CellValueChanged around
        /// their own writes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskProgressForm));
            this.dgvTask = new System.Windows.Forms.DataGridView();
            this.clDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clWe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbTask = new System.Windows.Forms.Label();
            this.tbTask = new System.Windows.Forms.TextBox();
            this.tbProject = new System.Windows.Forms.TextBox();
            this.lbProject = new System.Windows.Forms.Label();
            this.lbWeekNum = new System.Windows.Forms.Label();
            this.tbWeekNum = new System.Windows.Forms.TextBox();
            this.btDecWeekNum = new System.Windows.Forms.Button();
            this.btIncWeekNum = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.lbRW = new System.Windows.Forms.Label();
            this.tbRW = new System.Windows.Forms.TextBox();
            this.ttTaskName = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTask)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTask
            // 
            this.dgvTask.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.dgvTask.AllowUserToAddRows = false;
            this.dgvTask.AllowUserToDeleteRows = false;
            this.dgvTask.AllowUserToResizeColumns = false;
            this.dgvTask.AllowUserToResizeRows = false;
            this.dgvTask.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvTask.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTask.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvTask.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTask.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvTask.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTask.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTask.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTask.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDay,
            this.clMo,
            this.clTu,
            this.clWe,
            this.clTh,
            this.clFr,
            this.clSa,
            this.clSu});
            this.dgvTask.Location = new System.Drawing.Point(12, 138);
            this.dgvTask.MultiSelect = false;
            this.dgvTask.Name = "dgvTask";
            this.dgvTask.RowHeadersVisible = false;
            this.dgvTask.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dgvTask.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTask.RowTemplate.Height = 24;
            this.dgvTask.Size = new System.Drawing.Size(444, 138);
            this.dgvTask.TabIndex = 0;
            this.dgvTask.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTask_CellValueChanged);
            this.dgvTask.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvTask_CellBeginEdit);
            // 
            // clDay
            // 
            this.clDay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clDay.HeaderText = "Day";
            this.clDay.Name = "clDay";
            this.clDay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDay.Width = 39;
            // 
            // clMo
            // 
            this.clMo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.clMo.HeaderText = "Mo";
            this.clMo.Name = "clMo";
            this.clMo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clMo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clMo.Width = 36;
            // 
            // clTu
            // 
            this.clTu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.clTu.HeaderText = "Tu";
            this.clTu.Name = "clTu";
            this.clTu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clTu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clTu.Width = 30;
            // 
            // clWe
            // 
            this.clWe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.clWe.HeaderText = "We";
            this.clWe.Name = "clWe";
            this.clWe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clWe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clWe.Width = 35;
            // 
            // clTh
            // 
            this.clTh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.clTh.HeaderText = "Th";
            this.clTh.Name = "clTh";
            this.clTh.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clTh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clTh.Width = 30;
            // 
            // clFr
            // 
            this.clFr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.clFr.HeaderText = "Fr";
            this.clFr.Name = "clFr";
            this.clFr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFr.Width = 27;
            // 
            // clSa
            // 
            this.clSa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.clSa.HeaderText = "Sa";
            this.clSa.Name = "clSa";
            this.clSa.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clSa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSa.Width = 29;
            // 
            // clSu
            // 
            this.clSu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.clSu.HeaderText = "Su";
            this.clSu.Name = "clSu";
            this.clSu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clSu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSu.Width = 30;
            // 
            // lbTask
            // 
            this.lbTask.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbTask.Location = new System.Drawing.Point(7, 15);
            this.lbTask.Name = "lbTask";
            this.lbTask.Size = new System.Drawing.Size(108, 19);
            this.lbTask.TabIndex = 1;
            this.lbTask.Text = "Task name:";
            this.lbTask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTask
            // 
            this.tbTask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTask.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTask.Location = new System.Drawing.Point(116, 15);
            this.tbTask.Multiline = true;
            this.tbTask.Name = "tbTask";
            this.tbTask.ReadOnly = true;
            this.tbTask.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTask.Size = new System.Drawing.Size(340, 44);
            this.tbTask.TabIndex = 2;
            this.tbTask.Tag = "Help!!!";
            this.tbTask.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbTask_HelpRequested);
            // 
            // tbProject
            // 
            this.tbProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbProject.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbProject.Location = new System.Drawing.Point(116, 70);
            this.tbProject.Name = "tbProject";
            this.tbProject.ReadOnly = true;
            this.tbProject.Size = new System.Drawing.Size(340, 25);
            this.tbProject.TabIndex = 4;
            // 
            // lbProject
            // 
            this.lbProject.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbProject.Location = new System.Drawing.Point(11, 71);
            this.lbProject.Name = "lbProject";
            this.lbProject.Size = new System.Drawing.Size(104, 17);
            this.lbProject.TabIndex = 3;
            this.lbProject.Text = "Project name:";
            this.lbProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbWeekNum
            // 
            this.lbWeekNum.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWeekNum.Location = new System.Drawing.Point(82, 107);
            this.lbWeekNum.Name = "lbWeekNum";
            this.lbWeekNum.Size = new System.Drawing.Size(148, 19);
            this.lbWeekNum.TabIndex = 5;
            this.lbWeekNum.Text = "Week number";
            this.lbWeekNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbWeekNum
            // 
            this.tbWeekNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbWeekNum.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbWeekNum.Location = new System.Drawing.Point(260, 104);
            this.tbWeekNum.Name = "tbWeekNum";
            this.tbWeekNum.ReadOnly = true;
            this.tbWeekNum.Size = new System.Drawing.Size(23, 25);
            this.tbWeekNum.TabIndex = 6;
            // 
            // btDecWeekNum
            // 
            this.btDecWeekNum.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDecWeekNum.Location = new System.Drawing.Point(236, 103);
            this.btDecWeekNum.Name = "btDecWeekNum";
            this.btDecWeekNum.Size = new System.Drawing.Size(18, 26);
            this.btDecWeekNum.TabIndex = 7;
            this.btDecWeekNum.Text = "<";
            this.btDecWeekNum.UseVisualStyleBackColor = true;
            this.btDecWeekNum.Click += new System.EventHandler(this.btDecWeekNum_Click);
            // 
            // btIncWeekNum
            // 
            this.btIncWeekNum.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btIncWeekNum.Location = new System.Drawing.Point(289, 103);
            this.btIncWeekNum.Name = "btIncWeekNum";
            this.btIncWeekNum.Size = new System.Drawing.Size(18, 26);
            this.btIncWeekNum.TabIndex = 8;
            this.btIncWeekNum.Text = ">";
            this.btIncWeekNum.UseVisualStyleBackColor = true;
            this.btIncWeekNum.Click += new System.EventHandler(this.btIncWeekNum_Click);
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOk.Location = new System.Drawing.Point(108, 334);
            this.btOk.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(74, 26);
            this.btOk.TabIndex = 9;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.Location = new System.Drawing.Point(287, 334);
            this.btCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(74, 26);
            this.btCancel.TabIndex = 10;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // lbRW
            // 
            this.lbRW.AutoSize = true;
            this.lbRW.Location = new System.Drawing.Point(9, 296);
            this.lbRW.Name = "lbRW";
            this.lbRW.Size = new System.Drawing.Size(114, 19);
            this.lbRW.TabIndex = 13;
            this.lbRW.Text = "Remaining work: ";
            // 
            // tbRW
            // 
            this.tbRW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbRW.Location = new System.Drawing.Point(129, 293);
            this.tbRW.Name = "tbRW";
            this.tbRW.ReadOnly = true;
            this.tbRW.Size = new System.Drawing.Size(78, 25);
            this.tbRW.TabIndex = 14;
            // 
            // TaskProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(468, 373);
            this.Controls.Add(this.tbRW);
            this.Controls.Add(this.lbRW);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btIncWeekNum);
            this.Controls.Add(this.btDecWeekNum);
            this.Controls.Add(this.tbWeekNum);
            this.Controls.Add(this.lbWeekNum);
            this.Controls.Add(this.tbProject);
            this.Controls.Add(this.lbProject);
            this.Controls.Add(this.tbTask);
            this.Controls.Add(this.lbTask);
            this.Controls.Add(this.dgvTask);
            this.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IW:PTT";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTask)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Row 0 is Work and row 1 is Actual Work; column 0 holds the row labels and columns 1..7
        /// hold the days.
        /// </summary>
        private DataGridView dgvTask;
        private Label lbTask;
        private TextBox tbTask;
        private TextBox tbProject;
        private Label lbProject;
        private Label lbWeekNum;
        private TextBox tbWeekNum;
        private Button btDecWeekNum;
        private Button btIncWeekNum;

        /// <summary>
        /// SetColumnsHeader finds the day columns by these Name values, so renaming them breaks the
        /// headers.
        /// </summary>
        private DataGridViewTextBoxColumn clDay;
        private DataGridViewTextBoxColumn clMo;
        private DataGridViewTextBoxColumn clTu;
        private DataGridViewTextBoxColumn clWe;
        private DataGridViewTextBoxColumn clTh;
        private DataGridViewTextBoxColumn clFr;
        private DataGridViewTextBoxColumn clSa;
        private DataGridViewTextBoxColumn clSu;
        private Button btOk;
        private Button btCancel;
        private Label lbRW;
        private TextBox tbRW;
        /// <summary>
        /// Shows the task path from PSTaskPath when hovering over the task name.
        /// </summary>
        private ToolTip ttTaskName;


        #endregion

        #region CONSTRUCTORS
        
        /// <summary>
        /// The order of the steps matters: controls exist only after InitializeComponent, _weekNum
        /// needs _weekStartDate, and GetTaskDaysInfo needs _changedXml. SetDataGridRows also needs
        /// the project dates and flag, which are read before it runs. Any exception is only logged,
        /// so the form still opens with whatever was loaded before the failure.
        /// </summary>
        public TaskProgressForm(TaskItem inputTaskItem, DateTime inputStartWeekDate)
        {
            Log.AddLog(ELog.Trace, MethodInfo.GetCurrentMethod().Name);
            try
            {
                InitializeComponent();
                this.BackColor = Globals.ThisAddIn.PTT_FORM_COLOR;
                this.dgvTask.BackgroundColor = Globals.ThisAddIn.PTT_FORM_COLOR;
                this.tbProject.BackColor = Globals.ThisAddIn.PTT_FORM_COLOR;
                this.tbTask.BackColor = Globals.ThisAddIn.PTT_FORM_COLOR;

                _weekStartDate = inputStartWeekDate;
                _taskItem = inputTaskItem;
                // The week number comes from the uk-UA calendar rules in GetWeekNumber, and is -1
                // if that lookup fails.
                _weekNum = GetWeekNumber(_weekStartDate);

                // SetControlsFields catches and logs its own errors, so a missing property there
                // does not stop the loading below.
                SetControlsFields();
                SetColumnsHeader();
                // If any of these property reads or conversions throws, the catch below skips
                // every later step, including building the grid.
                _changedXml = _taskItem.UserProperties["PSTaskDays"].Value.ToString();
                _changedW = Convert.ToDouble(_taskItem.UserProperties["TTTotalWork"].Value);
                _changedAW = Convert.ToDouble(_taskItem.UserProperties["TTActualWork"].Value);
                _changedRW = Convert.ToDouble(_taskItem.UserProperties["TTRemainingWork"].Value);

                _prjSD = Convert.ToDateTime(_taskItem.UserProperties["PSProjectStartDate"].Value);
                _prjFD = Convert.ToDateTime(_taskItem.UserProperties["PSProjectFinishDate"].Value);
                _schedFrom = (Boolean)_taskItem.UserProperties["PSProjectSchedFrom"].Value;

                // Needed only later, by Get_PSAppointment and Create_PSAppointment when OK is
                // pressed.
                _calendarFolder = Globals.ThisAddIn.GetCalendarFolder();

                GetTaskDaysInfo();
                SetDataGridRows();

                // The task is saved as soon as the form opens, before any edit or OK.
                _taskItem.Save();
            }
            catch(Exception e)
	        {
                // Errors during construction are logged without any message to the user.
                Log.AddLog(ELog.Error, e.Message);
	        }
            Log.AddLog(ELog.TraceStop, MethodInfo.GetCurrentMethod().Name);
        }
        #endregion

        #region CLASS METHODS

        /// <summary>
        /// Steps the week number down, wrapping 1 to 52, and moves the start date back seven days.
        /// It then reloads the arrays, headers and rows; rows must come after GetTaskDaysInfo
        /// because they are drawn from the arrays.
        /// </summary>
        private void btDecWeekNum_Click(object sender, EventArgs e)
        {
            if (_weekNum == 1)
            {
                _weekNum = 52;
            }
            else
            {
                _weekNum--;
            }
            tbWeekNum.Text = _weekNum.ToString();
           
            _weekStartDate = _weekStartDate.AddDays(-7);
            GetTaskDaysInfo();
            SetColumnsHeader();
            SetDataGridRows();

            this.Refresh();
        }

        /// <summary>
        /// Mirror of the previous-week button: 52 wraps to 1 and the start date moves forward seven
        /// days.
        /// </summary>
        private void btIncWeekNum_Click(object sender, EventArgs e)
        {
            if (_weekNum == 52)
            {
                _weekNum = 1;
            }
            else
            {
                _weekNum++;
            }
            tbWeekNum.Text = _weekNum.ToString();

            _weekStartDate = _weekStartDate.AddDays(7);
            GetTaskDaysInfo();
            SetColumnsHeader();
            SetDataGridRows();

            this.Refresh();
        }

        /// <summary>
        /// Walks every point in the working XML, sums work and actual work, widens the task start
        /// and finish dates to days with any nonzero value, and brings each day's appointments in
        /// line with its actual work. It then writes the dates, XML, totals, percent and status to
        /// the task and saves it. Close runs afterwards whether or not this succeeded.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            Log.AddLog(ELog.Trace, MethodInfo.GetCurrentMethod().Name);
            try
            {
                // TTStartDate seeds both ends, and the dates only move outward. With a seed on day
                // 10 and nonzero points on days 8 and 12, the start becomes day 8 and the finish
                // day 12; days with zero work are ignored.
                DateTime startDate = Convert.ToDateTime(_taskItem.UserProperties["TTStartDate"].Value.ToString());
                DateTime finishDate = startDate;

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(_changedXml);
                XmlNode rootXml = xmlDoc.DocumentElement;

                Double taskW = 0;
                Double taskAW = 0;

                DateTime nodeDate;
                Double nodeW;
                Double nodeAW;

                foreach (XmlNode dayNode in rootXml.ChildNodes)
                {
                    nodeDate = Convert.ToDateTime(dayNode["date"].InnerText);
                    // Stored units converted to hours for the sums and comparisons below.
                    nodeW = Convert.ToDouble(dayNode["work"].InnerText) / v_xmlWorkPerHour;
                    nodeAW = Convert.ToDouble(dayNode["actual_work"].InnerText) / v_xmlWorkPerHour;

                    taskW += nodeW;
                    taskAW += nodeAW;

                    if (nodeAW != 0 || nodeW != 0)
                    {
                        if (nodeDate.Date < startDate.Date)
                        {
                            startDate = nodeDate;
                        }

                        if (nodeDate.Date > finishDate.Date)
                        {
                            finishDate = nodeDate;
                        }
                    }

                    // Day has actual work: make sure the entry IDs in app_list point to
                    // appointments whose durations add up to nodeAW.
                    if (nodeAW != 0)
                    {
                        if (dayNode["app_list"].HasChildNodes)
                        {
                            Double awInAppFromCalendar = 0;

                            ArrayList appFromCalendar = new ArrayList();
                            AppointmentItem appointment;

                            // Iterates over a copy made by ToList, so removing a child inside the
                            // loop does not disturb the iteration; IDs whose lookup fails are
                            // dropped from app_list.
                            foreach (XmlNode app in dayNode["app_list"].ChildNodes.Cast<XmlNode>().ToList())
                            {
                                appointment = Get_PSAppointment(app.InnerText, nodeDate);
                                if (appointment == null)
                                {
                                    dayNode["app_list"].RemoveChild(app);
                                    continue;
                                }
                                // Appointment Duration is in minutes, so 90 adds 1.5 hours to the
                                // calendar total.
                                awInAppFromCalendar += Convert.ToDouble(appointment.Duration) / v_hourToMinute;
                                appFromCalendar.Add(appointment);
                            }

                            // Every listed appointment was missing: one new appointment of nodeAW
                            // hours is created and app_list is replaced by its ID alone.
                            if (appFromCalendar.Count == 0)
                            {
                                String appID = Create_PSAppointment(nodeDate, nodeAW);
                                dayNode["app_list"].InnerXml = "<eid>" + appID + "</eid>";
                            }
                            else
                            {
                                // Sorted with AppointmentEndComparer and then reversed, so the
                                // adjustments below start from the item that comparer puts last.
                                appFromCalendar.Sort(new PSRecalculating.AppointmentEndComparer());
                                appFromCalendar.Reverse();

                                // Difference between the day's actual work and the calendar total;
                                // with nodeAW 3 and appointments of 2 and 0.5 hours, delta is 0.5.
                                Double delta = nodeAW - awInAppFromCalendar;

                                if (delta != 0)
                                {
                                    AppointmentItem firstApp = (AppointmentItem)appFromCalendar[0];
                                    // A single appointment is set to exactly nodeAW, so 3 hours
                                    // becomes a Duration of 180 minutes.
                                    if (appFromCalendar.Count == 1)
                                    {
                                        firstApp.Duration = Convert.ToInt32(nodeAW * v_hourToMinute);
                                        firstApp.Save();
                                    }
                                    else
                                    {
                                        // With several appointments, a positive difference is
                                        // added to the first in the list, so 0.5 hours adds 30
                                        // minutes to it.
                                        if (delta >= 0)
                                        {
                                            firstApp.Duration += Convert.ToInt32(delta * v_hourToMinute);
                                            firstApp.Save();
                                        }
                                        else
                                        {
                                            // A negative difference is taken from the list in
                                            // order. Each appointment no longer than the remaining
                                            // difference is removed from app_list, its PSAssnUID
                                            // is cleared and it is deleted; the first longer one
                                            // is shortened and the loop stops. With nodeAW 1 and
                                            // appointments of 1.5 h then 1 h, the first is deleted
                                            // and the second is shortened by 0 minutes.
                                            delta *= -1;
                                            AppointmentItem lastApp;
                                            for (int idxApp = 0; idxApp <= appFromCalendar.Count - 1; idxApp++)
                                            {
                                                lastApp = (AppointmentItem)appFromCalendar[idxApp];
                                                if (delta >= (Convert.ToDouble(lastApp.Duration) / v_hourToMinute))
                                                {
                                                    foreach (XmlNode node in dayNode["app_list"].ChildNodes)
                                                    {
                                                        if (node.InnerText.Equals(lastApp.EntryID))
                                                        {
                                                            dayNode["app_list"].RemoveChild(node);
                                                            break;
                                                        }
                                                    }
                                                    delta -= (Convert.ToDouble(lastApp.Duration) / v_hourToMinute);

                                                    lastApp.UserProperties["PSAssnUID"].Value = Guid.Empty.ToString();
                                                    lastApp.Delete();
                                                }
                                                else
                                                {
                                                    lastApp.Duration -= Convert.ToInt32(delta * v_hourToMinute);
                                                    lastApp.Save();
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                
                                }
                            }
                        }
                        else
                        {
                            // Day has actual work but no listed appointments: one is created at
                            // nodeAW hours and its ID stored.
                            String appID = Create_PSAppointment(nodeDate, nodeAW);
                            dayNode["app_list"].InnerXml = "<eid>" + appID + "</eid>";
                        }
                    }
                    else
                    {
                        // Day has no actual work: every listed appointment is unlinked rather than
                        // deleted. Its PSAssnUID is cleared, PSStop is set false and the project
                        // name is taken out of its categories, then app_list is emptied.
                        if (dayNode["app_list"].HasChildNodes)
                        {
                            AppointmentItem appointment;

                            foreach (XmlNode app in dayNode["app_list"].ChildNodes.Cast<XmlNode>().ToList())
                            {
                                appointment = Get_PSAppointment(app.InnerText, nodeDate);
                                if (appointment == null)
                                {
                                    dayNode["app_list"].RemoveChild(app);
                                    continue;
                                }
                                appointment.UserProperties["PSAssnUID"].Value = Guid.Empty.ToString();
                                appointment.UserProperties["PSStop"].Value = false;

                                if (appointment.Categories != null)
                                {
                                    String category = tbProject.Text;
                                    // IndexOf and Remove work on the category text as a plain
                                    // string, removing only the first occurrence of the project
                                    // name.
                                    Int32 indexCat = appointment.Categories.IndexOf(category);
                                    if (indexCat != -1)
                                    {
                                        appointment.Categories = appointment.Categories.Remove(indexCat, category.Length);
                                    }
                                }

                                appointment.Save();
                            }
                            dayNode["app_list"].RemoveAll();
                        }
                    }
                }


                _taskItem.UserProperties["TTStartDate"].Value = startDate;
                _taskItem.StartDate = startDate;
                _taskItem.UserProperties["TTFinishDate"].Value = finishDate;
                _taskItem.DueDate = finishDate;
                // The XML is stored back under a points root, whatever the root element was named
                // when loaded.
                _taskItem.UserProperties["PSTaskDays"].Value = "<points>" + rootXml.InnerXml + "</points>";

                // Totals are replaced by the sums from the XML, so the running adjustments made
                // during cell edits are superseded here.
                _changedW = taskW;
                _changedAW = taskAW;

                _taskItem.UserProperties["TTTotalWork"].Value = _changedW;
                _taskItem.UserProperties["TTActualWork"].Value = _changedAW;
                // Remaining work is not clamped here: with work 8 and actual 10 it is stored as
                // -2.
                _taskItem.UserProperties["TTRemainingWork"].Value = _changedW - _changedAW;

                // Percent complete is 0 when there is no work; work 8 and actual 6 give 75.
                Double _changedPercComplete = (_changedW != 0 ? (_changedAW / _changedW) * 100 : 0);

                _taskItem.UserProperties["TTPercComplete"].Value = _changedPercComplete;
                // The cast truncates, so 66.67 becomes 66 in the built-in field while
                // TTPercComplete keeps the fraction.
                _taskItem.PercentComplete = (Int32)_changedPercComplete;

                // Status follows the percent: exactly 0 means not started, between 0 and 100 means
                // in progress, and 100 or more means complete.
                if (_changedPercComplete.Equals(0))
                    _taskItem.Status = OlTaskStatus.olTaskNotStarted;

                if (_changedPercComplete > 0 && _changedPercComplete <100)
                    _taskItem.Status = OlTaskStatus.olTaskInProgress;

                if (_changedPercComplete >= 100)
                    _taskItem.Status = OlTaskStatus.olTaskComplete;

                _taskItem.Save();
                
            }
            catch (Exception except)
            {
                Log.AddLog(ELog.Error, except.Message);
                MessageBox.Show("Error in task. For more information see log file.", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Log.AddLog(ELog.TraceStop, MethodInfo.GetCurrentMethod().Name);
            Close();
        }

        /// <summary>
        /// Nothing from _changedXml or the working totals is written here; only the save made by
        /// the constructor has happened.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles edits in the grid. It restores the label cells, parses both rows of the edited
        /// column, and rejects negative or NaN values before rounding them through the add-in. It
        /// then applies the Work-row or Actual-row rules and rebuilds the grid from the XML. Its
        /// own cell writes are done with the handler detached so they do not re-enter it.
        /// </summary>
        private void dgvTask_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells raise this event with row -1 and carry no data.
            if (e.RowIndex == -1)
            {
                return;
            }
            // Column 0 holds labels, so anything typed there is replaced with the label text.
            if (e.RowIndex == 0 && e.ColumnIndex == 0)
            {
                dgvTask.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "Work";
                return;
            }

            if (e.RowIndex == 1 && e.ColumnIndex == 0)
            {
                dgvTask.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "Actual Work";
                return;
            }

            Double newWork = 0;
            Double newActWork = 0;

            try
            {
                // Both rows are read because each rule below needs the other row's value. A blank
                // or non-numeric cell makes Convert throw, which lands in the catch below.
                newWork = Convert.ToDouble(dgvTask.Rows[0].Cells[e.ColumnIndex].Value.ToString());
                newActWork = Convert.ToDouble(dgvTask.Rows[1].Cells[e.ColumnIndex].Value.ToString());

                if (newWork < 0 || Double.IsNaN(newWork))
                {
                    throw new Exception("Value in 'Work' cell is wrong.");
                }

                if (newActWork < 0 || Double.IsNaN(newActWork))
                {
                    throw new Exception("Value in 'Actual Work' cell is wrong.");
                }

                newWork = Globals.ThisAddIn.Round(newWork, "Task: " + _taskItem.Subject + ". Project:" + _taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
                newActWork = Globals.ThisAddIn.Round(newActWork, "Task: " + _taskItem.Subject + ". Project:" + _taskItem.UserProperties["PSProjectName"].Value + ". Error: ");
            }
            catch (Exception except)
            {
                // Puts the edited cell back to the value captured at CellBeginEdit, with the
                // handler detached so the restore is not treated as a new edit.
                MessageBox.Show("Wrong format.", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dgvTask.CellValueChanged -= new DataGridViewCellEventHandler(dgvTask_CellValueChanged);
                if (e.RowIndex == 0)
                {
                    dgvTask.Rows[0].Cells[e.ColumnIndex].Value = _editCellValue;
                }
                if (e.RowIndex == 1)
                {
                    dgvTask.Rows[1].Cells[e.ColumnIndex].Value = _editCellValue;
                }
                dgvTask.CellValueChanged += new DataGridViewCellEventHandler(dgvTask_CellValueChanged);
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, "Wrong format. Error: " + except.ToString());
                return;
            }

            try
            {
                if (e.RowIndex == 0)
                {

                    // Nothing changed, so the totals and XML are left alone.
                    if (newWork.Equals(_editCellValue)) 
                        return;

                    Boolean _needRefreshData = true;

                    // Work edited on a day without actual work: the difference goes to both the
                    // work and the remaining totals, with remaining floored at 0. For example, 2 →
                    // 5 adds 3 to each.
                    if(newActWork == 0)
                    {
                        Double deltaW = newWork - _editCellValue;

                        _changedW += deltaW;
                        _changedRW += deltaW;

                        if (_changedRW < 0)
                        {
                            _changedRW = 0;
                        }
                        tbRW.Text = _changedRW.ToString("#0.00");

                        dgvTask.CellValueChanged -= new DataGridViewCellEventHandler(dgvTask_CellValueChanged);
                        dgvTask.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = newWork;
                        dgvTask.CellValueChanged += new DataGridViewCellEventHandler(dgvTask_CellValueChanged);
                    }
                    else
                    {
                        // Work edited on a day that already has actual work: the Work cell is
                        // forced back to the actual value and no totals change. For example, with
                        // actual 4, typing 6 shows 4.
                        _needRefreshData = false;

                        dgvTask.CellValueChanged -= new DataGridViewCellEventHandler(dgvTask_CellValueChanged);
                        dgvTask.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = newActWork;
                        dgvTask.CellValueChanged += new DataGridViewCellEventHandler(dgvTask_CellValueChanged);
                    }

                    // Column index 1..7 maps to a date offset of 0..6 from the week start.
                    UpdateXML(_weekStartDate.AddDays(e.ColumnIndex-1), Convert.ToDouble(dgvTask.Rows[0].Cells[e.ColumnIndex].Value), Convert.ToDouble(dgvTask.Rows[1].Cells[e.ColumnIndex].Value));

                    if (_needRefreshData)
                    {
                        // Remaining work is re-spread over the days and the arrays and grid are
                        // rebuilt from the new XML; this is skipped when the Work cell was only
                        // forced back.
                        AddTaskRW(_changedAW, _changedRW);
                        GetTaskDaysInfo();
                        SetDataGridRows();
                    }
                }
            }
            catch (Exception except)
            {
                MessageBox.Show("Error in 'Work' cell. Date: " + dgvTask.Columns[e.ColumnIndex].HeaderText + Environment.NewLine + "For more information see log file.", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, "Error in 'Work' cell. Date: " + dgvTask.Columns[e.ColumnIndex].HeaderText + " Error: " + except.ToString());
            }
            
            try
            {
                if (e.RowIndex == 1)
                {
                    if (newActWork.Equals(_editCellValue)) 
                        return;

                    // Editing actual work also sets the day's work to the same value. For example,
                    // with work 5 and actual 2 → 3: deltaW is -2, deltaAW is +1, and remaining
                    // drops by 1 (floored at 0).
                    Double deltaW = newActWork - Convert.ToDouble(dgvTask.Rows[0].Cells[e.ColumnIndex].Value);
                    Double deltaAW = newActWork - _editCellValue;

                    _changedW += deltaW;
                    _changedAW += deltaAW;
                    _changedRW -= deltaAW;

                    if (_changedRW < 0) {_changedRW = 0;}
                    tbRW.Text = _changedRW.ToString("#0.00");
                    
                    dgvTask.CellValueChanged -= new DataGridViewCellEventHandler(dgvTask_CellValueChanged);
                    dgvTask.Rows[0].Cells[e.ColumnIndex].Value = newActWork;
                    dgvTask.Rows[1].Cells[e.ColumnIndex].Value = newActWork;
                    dgvTask.CellValueChanged += new DataGridViewCellEventHandler(dgvTask_CellValueChanged);
                    
                    UpdateXML(_weekStartDate.AddDays(e.ColumnIndex - 1), Convert.ToDouble(dgvTask.Rows[0].Cells[e.ColumnIndex].Value), Convert.ToDouble(dgvTask.Rows[1].Cells[e.ColumnIndex].Value));

                    // Remaining work is then re-spread from the day after the last day with actual
                    // work.
                    AddTaskRW(_changedAW, _changedRW);
                    GetTaskDaysInfo();
                    SetDataGridRows();
                }
            }
            catch (Exception except)
            {
                MessageBox.Show("Error in 'Actual Work' cell. Date: " + dgvTask.Columns[e.ColumnIndex].HeaderText + Environment.NewLine + "For more information see log file.", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, "Error in 'Actual Work' cell. Date: " + dgvTask.Columns[e.ColumnIndex].HeaderText + " Error: " + except.ToString());
            }
        }

        /// <summary>
        /// Records the cell's value before editing for the change handler. On a non-numeric cell,
        /// such as a label, a message is shown and the previous captured value stays in place.
        /// </summary>
        private void dgvTask_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                _editCellValue = Convert.ToDouble(dgvTask.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Wrong format.", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to HelpRequested on the task box but does nothing.
        /// </summary>
        private void tbTask_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
        }

        /// <summary>
        /// For each of the seven days from _weekStartDate, finds the point whose date text equals
        /// the day's current-culture short date string. Dates stored in any other format therefore
        /// read as 0. Days without a point stay 0, and errors are logged and rethrown with the
        /// message only.
        /// </summary>
        private void GetTaskDaysInfo()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(_changedXml);

                DateTime SD = _weekStartDate;
                DateTime FD = _weekStartDate.AddDays(7);

                Int32 dayNum = 0;

                for (DateTime day = SD; day < FD; day = day.AddDays(1))
                {
                    XmlNode dayNodeFromXml = null;

                    XmlNode rootXml = xmlDoc.DocumentElement;
                    // The XPath compares date text exactly, so the stored format and
                    // ToShortDateString must match.
                    dayNodeFromXml = rootXml.SelectSingleNode("descendant::point[date='" + day.ToShortDateString() + "']");

                    // Every slot is reset first, so days without a point show 0 rather than values
                    // left from the previous week.
                    _totalWork[dayNum] = _actWork[dayNum] = _overWork[dayNum] = 0;

                    if (dayNodeFromXml == null)
                    {
                        dayNum++;
                        continue;
                    }
                    else
                    {
                        _totalWork[dayNum] = Convert.ToDouble(dayNodeFromXml["work"].InnerText) / v_xmlWorkPerHour;
                        _actWork[dayNum] = Convert.ToDouble(dayNodeFromXml["actual_work"].InnerText) / v_xmlWorkPerHour;
                        
                        dayNum++;
                    }
                }
            }
            catch (Exception except)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, except.ToString());
                throw new Exception(except.Message);
            }
        }
 
        /// <summary>
        /// Rebuilds both grid rows from the arrays, with the handler detached while clearing and
        /// refilling. A day column becomes read-only when TPCheckDay rejects the day, unless the
        /// setting allows work on days off.
        /// </summary>
        private void SetDataGridRows()
        {
            try
            {
                dgvTask.CellValueChanged -= new DataGridViewCellEventHandler(dgvTask_CellValueChanged);

                dgvTask.Rows.Clear();

                // Row order is fixed: row 0 is work and row 1 is actual work, which the change
                // handler relies on. Values use the default double formatting.
                String[] rowWork = { "Work", _totalWork[0].ToString(), _totalWork[1].ToString(), _totalWork[2].ToString(), _totalWork[3].ToString(), _totalWork[4].ToString(), _totalWork[5].ToString(), _totalWork[6].ToString() };
                String[] rowActWork = { "Actual Work", _actWork[0].ToString(), _actWork[1].ToString(), _actWork[2].ToString(), _actWork[3].ToString(), _actWork[4].ToString(), _actWork[5].ToString(), _actWork[6].ToString() };

                dgvTask.Rows.Add(rowWork);
                dgvTask.Rows.Add(rowActWork);

                dgvTask.CellValueChanged += new DataGridViewCellEventHandler(dgvTask_CellValueChanged);
                
                // Resource capacity from the add-in, passed with the project dates to TPCheckDay
                // for each day.
                String resCap = Globals.ThisAddIn.ResCapacity;

                DateTime SD = _weekStartDate;
                DateTime FD = _weekStartDate.AddDays(7);

                Int32 dayNum = 0;
                Boolean allowTaskDayOff = TimeTracker.Properties.Settings.Default.PTT_AllowTaskDayOff;

                for (DateTime day = SD; day < FD; day = day.AddDays(1))
                {

                    if(!allowTaskDayOff && !(PSRecalculating.TPCheckDay(resCap, _schedFrom, _prjSD, _prjFD, day)))
                    {
                        // Column index is dayNum + 1 because column 0 holds the row labels.
                        dgvTask.Columns[dayNum+1].ReadOnly = true;
                    }
                    else
                    {
                        dgvTask.Columns[dayNum+1].ReadOnly = false;
                    }
                    dayNum++;
                }
                

            }
            catch (Exception except)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, except.ToString());
                throw new Exception(except.Message);
            }
        }
          
        /// <summary>
        /// Fills the read-only boxes from the task; a failing property read is only logged, leaving
        /// the later boxes empty.
        /// </summary>
        private void SetControlsFields()
        {
            try
            {
                tbWeekNum.Text = _weekNum.ToString();
                tbTask.Text = _taskItem.Subject;
                tbProject.Text = _taskItem.UserProperties["PSProjectName"].Value.ToString();
                // Shows the stored remaining work as raw text, whereas after an edit it is shown
                // with two decimals.
                tbRW.Text = _taskItem.UserProperties["TTRemainingWork"].Value.ToString();
                ttTaskName.SetToolTip(tbTask, _taskItem.UserProperties["PSTaskPath"].Value.ToString());
            }
            catch (Exception except)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, except.ToString());
            }
        }

        /// <summary>
        /// Each header is the day abbreviation, a line break and the column's date as day.month,
        /// with column i using _weekStartDate plus i-1 days.
        /// </summary>
        private void SetColumnsHeader()
        {
            try
            {
                dgvTask.Columns["clMo"].HeaderText = "Mo " + "\n" + _weekStartDate.ToString("dd.MM");
                dgvTask.Columns["clTu"].HeaderText = "Tu " + "\n" + _weekStartDate.AddDays(1).ToString("dd.MM");
                dgvTask.Columns["clWe"].HeaderText = "We " + "\n" + _weekStartDate.AddDays(2).ToString("dd.MM");
                dgvTask.Columns["clTh"].HeaderText = "Th " + "\n" + _weekStartDate.AddDays(3).ToString("dd.MM");
                dgvTask.Columns["clFr"].HeaderText = "Fr " + "\n" + _weekStartDate.AddDays(4).ToString("dd.MM");
                dgvTask.Columns["clSa"].HeaderText = "Sa " + "\n" + _weekStartDate.AddDays(5).ToString("dd.MM");
                dgvTask.Columns["clSu"].HeaderText = "Su " + "\n" + _weekStartDate.AddDays(6).ToString("dd.MM");

            }
            catch (Exception except)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, except.ToString());
            }
        }
         

        /// <summary>
        /// Sets one day's work and actual work in _changedXml, in hours converted to stored units.
        /// An existing point is overwritten. If the day has no point, one is built from scratch
        /// when the root is empty, or cloned from the last point otherwise. NaN values throw before
        /// anything changes.
        /// </summary>
        private void UpdateXML(DateTime day, Double w, Double aw)
        {
            try
            {
                if (Double.IsNaN(w) || Double.IsNaN(aw))
                {
                    throw new Exception("Error in value: day = " + day.ToShortDateString() + " work = " + w.ToString() + " actual work = " + aw.ToString());
                }

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(_changedXml);
                XmlNode rootXml = xmlDoc.DocumentElement;

                XmlNodeList dayList = rootXml.SelectNodes("descendant::point[date='" + day.ToShortDateString() + "']");

                // Two or more points for the same day are all removed, so the lookup below finds
                // none and a single new point is created.
                if (dayList.Count > 1)
                {
                    for (Int32 i = 0; i < dayList.Count; i++)
                    {
                        rootXml.RemoveChild(dayList[i]);
                    }
                }

                XmlNode dayXml = null;
                dayXml = rootXml.SelectSingleNode("descendant::point[date='" + day.ToShortDateString() + "']");

                if (dayXml == null)
                {
                    if (rootXml.ChildNodes.Count == 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat("<point>");
                        sb.AppendFormat("<date>{0}</date>", day.Date.ToShortDateString());
                        // Convert.ToInt32 rounds to whole units, so 1.5 hours is written as 90000.
                        sb.AppendFormat("<work>{0}</work>", Convert.ToInt32(w * v_xmlWorkPerHour));
                        sb.AppendFormat("<actual_work>{0}</actual_work>", Convert.ToInt32(aw * v_xmlWorkPerHour));
                        sb.AppendFormat("<app_list></app_list>");
                        sb.AppendFormat("</point>");
                        rootXml.InnerXml = sb.ToString();
                    }
                    else
                    {
                        // Cloning the last point keeps the same child layout; every field is then
                        // overwritten and app_list is emptied.
                        XmlNode newDay = rootXml.LastChild.Clone();
                        newDay["date"].InnerText = day.Date.ToShortDateString();
                        newDay["work"].InnerText = Convert.ToInt32(w * v_xmlWorkPerHour).ToString();
                        newDay["actual_work"].InnerText = Convert.ToInt32(aw * v_xmlWorkPerHour).ToString();
                        newDay["app_list"].InnerText = string.Empty;
                        rootXml.AppendChild(newDay);
                    }
                }
                else
                {
                    // For an existing point the product is written as-is without integer
                    // conversion, so 0.25 hours is written as 15000.
                    dayXml["work"].InnerText = (w * v_xmlWorkPerHour).ToString();
                    dayXml["actual_work"].InnerText = (aw * v_xmlWorkPerHour).ToString();
                }

                TextWriter tw = new StringWriter();
                xmlDoc.Save(tw);
                _changedXml = tw.ToString();
            }
            catch (Exception except)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, except.ToString());
                throw new Exception(except.Message);
            }
        }

        /// <summary>
        /// Spreads the remaining work over days and rewrites _changedXml. First it picks a start
        /// day: the earliest point when there is no actual work, otherwise the day after the last
        /// day with actual work. Work on every day without actual work is then zeroed, and days
        /// from the start day forward are filled with at most _maxDayHours each, skipping days
        /// TPCheckDay rejects. For example, 10 hours with a cap of 8 put 8 on the first allowed day
        /// and 2 on the next.
        /// </summary>
        private void AddTaskRW(Double taskAW, Double taskRW)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(_changedXml);
                XmlNode rootXml = xmlDoc.DocumentElement;

                // With no points, nothing is spread and the XML is written back unchanged.
                if (rootXml.HasChildNodes)
                {
                    DateTime spreadDate = new DateTime();
                    if (taskAW == 0)
                    {
                        DateTime dateFD = Convert.ToDateTime(rootXml.FirstChild["date"].InnerText);
                        foreach (XmlNode day in rootXml.ChildNodes)
                        {
                            DateTime nodeDate = Convert.ToDateTime(day["date"].InnerText);
                            if (nodeDate < dateFD)
                            {
                                dateFD = nodeDate;
                            }
                        }
                        spreadDate = dateFD;
                    }
                    else
                    {
                        DateTime dateLAD = DateTime.MinValue;
                        foreach (XmlNode day in rootXml.ChildNodes)
                        {
                            Double dayAW = Convert.ToDouble(day["actual_work"].InnerText);
                            if(dayAW > 0)
                            {
                                DateTime nodeDate = Convert.ToDateTime(day["date"].InnerText);
                                if (nodeDate > dateLAD)
                                {
                                    dateLAD = nodeDate;
                                }
                            }
                        }
                        spreadDate = dateLAD.AddDays(1);
                    }

                    // Clears planned work on days without actual work, so the spread below starts
                    // from a clean slate.
                    foreach (XmlNode day in rootXml.ChildNodes)
                    {
                        Double dayAW = Convert.ToDouble(day["actual_work"].InnerText);
                        if (dayAW == 0)
                        {
                            day["work"].InnerText = "0";
                        }
                    }

                    Double newRW = taskRW;

                    Int32 skippedDays;
                    Double dayW;

                    while (newRW > 0)
                    {

                        skippedDays = 0;

                        // Moves past rejected days; after ten rejected days in a row the spread is
                        // abandoned with an exception, and _changedXml keeps its earlier value.
                        while( !PSRecalculating.TPCheckDay(Globals.ThisAddIn.ResCapacity, _schedFrom, _prjSD, _prjFD, spreadDate) && skippedDays < 10)
                        {
                            spreadDate = spreadDate.AddDays(1);
                            skippedDays++;
                        }

                        if (skippedDays == 10)
                        {
                            throw new Exception("No available date to set actual work.");
                        }

                        dayW = 0;

                        if (newRW <= _maxDayHours)
                        {
                            dayW = newRW;
                            newRW = 0;
                        }
                        else
                        {
                            dayW = _maxDayHours;
                            newRW -= _maxDayHours;
                        }

                        // An existing point on the spread day gets the new work and zero actual
                        // work.
                        XmlNode day = rootXml.SelectSingleNode("descendant::point[date='" + spreadDate.ToShortDateString() + "']");

                        if(day == null)
                        {
                            // A missing day is appended as a clone of the last point, with new
                            // values and an empty app_list.
                            XmlNode newDay = rootXml.LastChild.Clone();

                            newDay["date"].InnerText = spreadDate.Date.ToShortDateString();
                            newDay["work"].InnerText = Convert.ToInt32(dayW * v_xmlWorkPerHour).ToString();
                            newDay["actual_work"].InnerText = "0";
                            newDay["app_list"].InnerText = string.Empty;

                            rootXml.AppendChild(newDay);
                        }
                        else
                        {
                            day["actual_work"].InnerText = "0";
                            day["work"].InnerText = Convert.ToInt32(dayW * v_xmlWorkPerHour).ToString();
                        }

                        spreadDate = spreadDate.AddDays(1);
                    }
                    
                }

                TextWriter tw = new StringWriter();
                xmlDoc.Save(tw);
                _changedXml = tw.ToString();
            }
            catch (Exception except)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, except.ToString());
                throw new Exception(except.Message);
            }
                
        }
        
        #region Supporting methods
        
        /// <summary>
        /// Looks an appointment up by entry ID in the calendar folder's store. Any failure is
        /// logged and returns null, and callers then drop that ID from app_list. The day is used
        /// only in the log text.
        /// </summary>
        private AppointmentItem Get_PSAppointment(String appID, DateTime day)
        {
            try
            {
                return (AppointmentItem)(Globals.ThisAddIn.Application.ActiveExplorer().Session.GetItemFromID(appID, _calendarFolder.StoreID));
            }
            catch (Exception except)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, "Unable get appointment. Task: " + _taskItem.Subject + ". Project: " + tbProject.Text + ". Day: " + day.ToShortDateString() + ". Error: " + except.Message);
                return null;
            }
        }

        /// <summary>
        /// Creates a calendar appointment for one day's actual work, starting at 9:00 and lasting
        /// aw hours (1.5 gives 9:00–10:30). It carries the task's PSAssnUID and PSStop set true, is
        /// marked free with no reminder, and gets the project name prepended as a category. That
        /// category is created in green if missing. Returns the entry ID that OK stores in
        /// app_list.
        /// </summary>
        private String Create_PSAppointment(DateTime day, Double aw)
        {
            AppointmentItem app = (AppointmentItem)_calendarFolder.Items.Add("IPM.Appointment");
                        
            app.Subject = _taskItem.Subject;
            DateTime startTime= new DateTime(day.Year, day.Month, day.Day, 9, 0, 0);

            app.Start = startTime;
            app.End = startTime.AddHours(aw);

            app.UserProperties.Add("PSAssnUID", OlUserPropertyType.olText, true, OlUserPropertyType.olText);
            app.UserProperties["PSAssnUID"].Value = _taskItem.UserProperties["PSAssnUID"].Value.ToString();

            app.UserProperties.Add("PSStop", OlUserPropertyType.olYesNo, true, OlUserPropertyType.olText);
            app.UserProperties["PSStop"].Value = true;

            app.ReminderSet = false;
            app.BusyStatus = OlBusyStatus.olFree;

            Categories allCategories = Globals.ThisAddIn.Application.Session.Categories;
            String projectName = tbProject.Text;

            if (!Globals.ThisAddIn.CheckOlCategory(projectName))
            {
                allCategories.Add(projectName, OlCategoryColor.olCategoryColorGreen, null);
            }

            if (app.Categories == null)
            {
                app.Categories = projectName;
            }
            else
            {
                app.Categories = projectName + ";" + app.Categories;
            }
            
            app.Save();
            return app.EntryID;
        }

        /// <summary>
        /// Returns the week of the year for the date using the uk-UA calendar, week rule and first
        /// day of week; any failure is logged and -1 is returned.
        /// </summary>
        private Int32 GetWeekNumber(DateTime date)
        {
            decimal retVal = -1;
            try
            {
                CultureInfo ukUa = new CultureInfo("uk-UA");

                System.Globalization.Calendar cal = ukUa.Calendar;
                System.Globalization.CalendarWeekRule rule = ukUa.DateTimeFormat.CalendarWeekRule;
                DayOfWeek firstDayOfWeek = ukUa.DateTimeFormat.FirstDayOfWeek;

                retVal = cal.GetWeekOfYear(date, rule, firstDayOfWeek);

            }
            catch (Exception except)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, except.ToString());
            }
            return Convert.ToInt32(retVal);
        }
        
        #endregion
        #endregion
    }
}
