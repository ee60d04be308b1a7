/*
 * Shows an Outlook task and its Project Server assignment side by side and records which one the
 * user wants to keep. The constructor fills six pairs of labels. Each Outlook value comes from a
 * task user property through LocalValue, and each server value comes from a row column through
 * ServerValue. DateText or NumberText then formats it, and anything missing shows as a blank cell.
 * Each button stores its code in _answer and closes the form, so the caller reads Answer once the
 * form has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using OS = Microsoft.Office.Interop.Outlook;
using TimeTracker.WebResource;

namespace TimeTracker
{
    /// <summary>
    /// Shown by ReadTaskFromPS when a PS task's values in Outlook differ from its assignment on
    /// Project Server. The user's choice is left in Answer: -1 nothing (closed or cancelled),
    /// 0 keep the Outlook values, 1 take the server's, 2 take the server's for this task and all
    /// later ones.
    /// </summary>
    public class TaskCompareForm : Form
    {
        private IContainer components = null;
        private TextBox tbTaskName;
        private Label lbLocal;
        private Label lbServer;
        private Label lbStartDate;
        private Label lbFinishDate;
        private Label lbTotalWork;
        private Label lbActualWork;
        private Label lbRemainingWork;
        private Label lbPercComplete;
        private Label lbLocalStartDate;
        private Label lbLocalFinishDate;
        private Label lbLocalTotalWork;
        private Label lbLocalActualWork;
        private Label lbLocalRemainingWork;
        private Label lbLocalPercComplete;
        private Label lbPSStartDate;
        private Label lbPSFinishDate;
        private Label lbPSTotalWork;
        private Label lbPSActualWork;
        private Label lbPSRemainingWork;
        private Label lbPSPercComplete;
        private Button btKeepLocal;
        private Button btTakePS;
        private Button btTakePSAll;
        private Button btCancel;

        /// <summary>
        /// Starts at -1, so closing the form with the title bar, without pressing any button, still
        /// reads as "nothing".
        /// </summary>
        private int _answer = -1;

        /// <summary>
        /// -1 nothing, 0 keep local, 1 take from PS, 2 take from PS for this and every later task
        /// </summary>
        public int Answer
        {
            get { return _answer; }
        }

        public TaskCompareForm(OS.TaskItem task, ResourceAssignmentDataSet.ResourceAssignmentRow row)
        {
            InitializeComponent();

            BackColor = Globals.ThisAddIn.PTT_FORM_COLOR;
            tbTaskName.BackColor = BackColor;

            // One try covers all twelve labels. If a conversion throws, the labels after it keep
            // their empty text and the form still opens; the error is only logged.
            try
            {
                tbTaskName.Text = "Task '" + task.Subject + "' differs from its Project Server assignment.";

                lbLocalStartDate.Text = DateText(LocalValue(task, "TTStartDate"));
                lbLocalFinishDate.Text = DateText(LocalValue(task, "TTFinishDate"));
                lbLocalTotalWork.Text = NumberText(LocalValue(task, "TTTotalWork"), 1);
                lbLocalActualWork.Text = NumberText(LocalValue(task, "TTActualWork"), 1);
                lbLocalRemainingWork.Text = NumberText(LocalValue(task, "TTRemainingWork"), 1);
                lbLocalPercComplete.Text = NumberText(LocalValue(task, "TTPercComplete"), 1);

                // Work on the server is kept in thousandths of a minute: 60000 make an hour.
                lbPSStartDate.Text = DateText(ServerValue(row, "ASSN_START_DATE"));
                lbPSFinishDate.Text = DateText(ServerValue(row, "ASSN_FINISH_DATE"));
                // For example, an ASSN_WORK of 480000 / 60000 shows as "8", and 90000 shows as
                // "1.5".
                lbPSTotalWork.Text = NumberText(ServerValue(row, "ASSN_WORK"), 60000);
                lbPSActualWork.Text = NumberText(ServerValue(row, "ASSN_ACT_WORK"), 60000);
                lbPSRemainingWork.Text = NumberText(ServerValue(row, "ASSN_REM_WORK"), 60000);
                lbPSPercComplete.Text = NumberText(ServerValue(row, "ASSN_PCT_WORK_COMPLETE"), 1);
            }
            catch (Exception ex)
            {
                Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }
        }

        /// <summary>
        /// Value of the task's user property, null when the property is missing.
        /// </summary>
        private static object LocalValue(OS.TaskItem task, string name)
        {
            try
            {
                // A missing property and a failing lookup both end as null, so that cell is left
                // blank.
                OS.UserProperty property = task.UserProperties[name];
                return (property == null) ? null : property.Value;
            }
            catch (Exception ex)
            {
                Log.AddLog(MethodBase.GetCurrentMethod().Name, "Property '" + name + "'. Error: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Value of the row's column, null when the column is missing or empty.
        /// </summary>
        private static object ServerValue(ResourceAssignmentDataSet.ResourceAssignmentRow row, string column)
        {
            // The Contains check comes first so that a column the table lacks returns null instead
            // of throwing in IsNull; a DBNull value also becomes null.
            if (!row.Table.Columns.Contains(column) || row.IsNull(column))
                return null;
            return row[column];
        }

        private static string DateText(object value)
        {
            // A null value gives an empty cell. Any other value goes through Convert.ToDateTime,
            // which throws on a string it cannot parse; the constructor catches that.
            if (value == null)
                return string.Empty;
            return Convert.ToDateTime(value).ToShortDateString();
        }

        private static string NumberText(object value, double divisor)
        {
            if (value == null || value is string && ((string)value).Length == 0)
                return string.Empty;
            return (Convert.ToDouble(value) / divisor).ToString("0.##");
        }

        private void btKeepLocal_Click(object sender, EventArgs e)
        {
            _answer = 0;
            Close();
        }

        private void btTakePS_Click(object sender, EventArgs e)
        {
            _answer = 1;
            Close();
        }

        private void btTakePSAll_Click(object sender, EventArgs e)
        {
            _answer = 2;
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Same code as the starting value. The form's CancelButton also routes Escape here.
            _answer = -1;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoSize is off and the height is fixed at 15 so that the three columns (x 15, 140 and
        /// 250) stay aligned row by row, 20 pixels apart from y 70.
        /// </summary>
        private static Label NewLabel(string name, string text, int x, int y, int width)
        {
            Label label = new Label();
            label.AutoSize = false;
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, 15);
            label.Text = text;
            return label;
        }

        /// <summary>
        /// components is never assigned here, so Dispose has no container of its own to release.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbTaskName = new System.Windows.Forms.TextBox();

            // Column headers, row captions, then the Outlook and the Project Server column.
            this.lbLocal = NewLabel("lbLocal", "Outlook", 140, 50, 100);
            this.lbServer = NewLabel("lbServer", "Project Server", 250, 50, 100);
            this.lbStartDate = NewLabel("lbStartDate", "Start date:", 15, 70, 120);
            this.lbFinishDate = NewLabel("lbFinishDate", "Finish date:", 15, 90, 120);
            this.lbTotalWork = NewLabel("lbTotalWork", "Work, h:", 15, 110, 120);
            this.lbActualWork = NewLabel("lbActualWork", "Actual work, h:", 15, 130, 120);
            this.lbRemainingWork = NewLabel("lbRemainingWork", "Remaining work, h:", 15, 150, 120);
            this.lbPercComplete = NewLabel("lbPercComplete", "% complete:", 15, 170, 120);
            this.lbLocalStartDate = NewLabel("lbLocalStartDate", string.Empty, 140, 70, 100);
            this.lbLocalFinishDate = NewLabel("lbLocalFinishDate", string.Empty, 140, 90, 100);
            this.lbLocalTotalWork = NewLabel("lbLocalTotalWork", string.Empty, 140, 110, 100);
            this.lbLocalActualWork = NewLabel("lbLocalActualWork", string.Empty, 140, 130, 100);
            this.lbLocalRemainingWork = NewLabel("lbLocalRemainingWork", string.Empty, 140, 150, 100);
            this.lbLocalPercComplete = NewLabel("lbLocalPercComplete", string.Empty, 140, 170, 100);
            this.lbPSStartDate = NewLabel("lbPSStartDate", string.Empty, 250, 70, 100);
            this.lbPSFinishDate = NewLabel("lbPSFinishDate", string.Empty, 250, 90, 100);
            this.lbPSTotalWork = NewLabel("lbPSTotalWork", string.Empty, 250, 110, 100);
            this.lbPSActualWork = NewLabel("lbPSActualWork", string.Empty, 250, 130, 100);
            this.lbPSRemainingWork = NewLabel("lbPSRemainingWork", string.Empty, 250, 150, 100);
            this.lbPSPercComplete = NewLabel("lbPSPercComplete", string.Empty, 250, 170, 100);
            this.lbLocal.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbServer.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));

            this.btKeepLocal = new System.Windows.Forms.Button();
            this.btTakePS = new System.Windows.Forms.Button();
            this.btTakePSAll = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbTaskName
            // 
            this.tbTaskName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTaskName.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbTaskName.Location = new System.Drawing.Point(15, 10);
            this.tbTaskName.Multiline = true;
            this.tbTaskName.Name = "tbTaskName";
            this.tbTaskName.ReadOnly = true;
            this.tbTaskName.Size = new System.Drawing.Size(420, 30);
            this.tbTaskName.TabIndex = 4;
            this.tbTaskName.TabStop = false;
            // 
            // btKeepLocal
            // 
            this.btKeepLocal.Location = new System.Drawing.Point(15, 200);
            this.btKeepLocal.Name = "btKeepLocal";
            this.btKeepLocal.Size = new System.Drawing.Size(95, 23);
            this.btKeepLocal.TabIndex = 0;
            this.btKeepLocal.Text = "Keep local";
            this.btKeepLocal.UseVisualStyleBackColor = true;
            this.btKeepLocal.Click += new System.EventHandler(this.btKeepLocal_Click);
            // 
            // btTakePS
            // 
            this.btTakePS.Location = new System.Drawing.Point(120, 200);
            this.btTakePS.Name = "btTakePS";
            this.btTakePS.Size = new System.Drawing.Size(95, 23);
            this.btTakePS.TabIndex = 1;
            this.btTakePS.Text = "Take from PS";
            this.btTakePS.UseVisualStyleBackColor = true;
            this.btTakePS.Click += new System.EventHandler(this.btTakePS_Click);
            // 
            // btTakePSAll
            // 
            this.btTakePSAll.Location = new System.Drawing.Point(225, 200);
            this.btTakePSAll.Name = "btTakePSAll";
            this.btTakePSAll.Size = new System.Drawing.Size(125, 23);
            this.btTakePSAll.TabIndex = 2;
            this.btTakePSAll.Text = "Take from PS for all";
            this.btTakePSAll.UseVisualStyleBackColor = true;
            this.btTakePSAll.Click += new System.EventHandler(this.btTakePSAll_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(360, 200);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // TaskCompareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(450, 235);
            this.Controls.Add(this.tbTaskName);
            this.Controls.Add(this.lbLocal);
            this.Controls.Add(this.lbServer);
            this.Controls.Add(this.lbStartDate);
            this.Controls.Add(this.lbFinishDate);
            this.Controls.Add(this.lbTotalWork);
            this.Controls.Add(this.lbActualWork);
            this.Controls.Add(this.lbRemainingWork);
            this.Controls.Add(this.lbPercComplete);
            this.Controls.Add(this.lbLocalStartDate);
            this.Controls.Add(this.lbLocalFinishDate);
            this.Controls.Add(this.lbLocalTotalWork);
            this.Controls.Add(this.lbLocalActualWork);
            this.Controls.Add(this.lbLocalRemainingWork);
            this.Controls.Add(this.lbLocalPercComplete);
            this.Controls.Add(this.lbPSStartDate);
            this.Controls.Add(this.lbPSFinishDate);
            this.Controls.Add(this.lbPSTotalWork);
            this.Controls.Add(this.lbPSActualWork);
            this.Controls.Add(this.lbPSRemainingWork);
            this.Controls.Add(this.lbPSPercComplete);
            this.Controls.Add(this.btKeepLocal);
            this.Controls.Add(this.btTakePS);
            this.Controls.Add(this.btTakePSAll);
            this.Controls.Add(this.btCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskCompareForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IW:PTT";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
