/*
 * Shows a dialog that links one Outlook appointment to a PS task. It either creates a new Outlook
 * task under a chosen PS project node or attaches the appointment to a PS-tracked task already in
 * the Outlook PS tasks folder. The two radio buttons switch a single tree view between these
 * sources. Project nodes come from the add-in's shared PSPrjList, while existing tasks are read
 * from Outlook and grouped by category, limited by the due-date window picked in the combo box.
 * The OK handler switches off the add-in's calendar change event while it works and always closes
 * the form afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using OS = Microsoft.Office.Interop.Outlook;
using System.Reflection;

namespace TimeTracker
{
    /// <summary>
    /// Keeps the appointment and inspector flag given by the caller until OK passes them to
    /// AttachAppToTask.
    /// </summary>
    public class AppTrackForm : Form
    {
        private IContainer components = null;
        private Button btCancel;
        private Button btOK;
        private TreeView twTaskTree;
        private RadioButton rbNewTask;
        private RadioButton rbAddToTask;
        private Button btRefresh;
        private ToolTip ttRefresh;
        private Label label1;
        private TextBox tbTaskName;
        private Label lbAddToTask;
        private ComboBox cbAddToTask;

        /// <summary>
        /// Holds prjSt entries that carry each project's dates, schedule mode and name.
        /// Load_PSProjects points this at the add-in's PSPrjInfoList, and FindPrjList searches it
        /// by project GUID.
        /// </summary>
        private ArrayList _prjListInfo = new ArrayList();
        private OS.AppointmentItem _appToTrack;
        private bool _isInspector;
        private TreeView _twPSTasks = new TreeView();
        /// <summary>
        /// OUTLOOK_NONE means no due-date filter. Any other value is the earliest due date shown in
        /// "add to task" mode, and Set_filterDate sets it.
        /// </summary>
        private DateTime _filterDate = Globals.ThisAddIn.OUTLOOK_NONE;

        /// <summary>
        /// inputIsInspector is not used here; it is only passed on to AttachAppToTask.
        /// </summary>
        public AppTrackForm(OS.AppointmentItem inputApp, bool inputIsInspector)
        {
            InitializeComponent();

            BackColor = Globals.ThisAddIn.PTT_FORM_COLOR;

            //Get data from interface
            _appToTrack = inputApp;
            _isInspector = inputIsInspector;

            //Init List
            _twPSTasks = new TreeView();

            //Load Tooltip 
            ttRefresh.SetToolTip(btRefresh, "Refresh PS projects list");

            //Load user properties
            cbAddToTask.SelectedIndexChanged -= new System.EventHandler(this.cbAddToTask_SelectedIndexChanged);
            // The handler is detached while the saved index is restored, so restoring it does not
            // save settings again or load tasks. Set_filterDate is called directly because the
            // handler did not run. A saved value outside -1..4 makes the SelectedIndex setter
            // throw ArgumentOutOfRangeException.
            cbAddToTask.SelectedIndex = Properties.Settings.Default.PTT_AddToTaskShowParametr;
            cbAddToTask.SelectedIndexChanged += new System.EventHandler(this.cbAddToTask_SelectedIndexChanged);
            Set_filterDate();

            //choose first rButton
            rbNewTask.Checked = true;

            //Set Label Text
            tbTaskName.Text = "Task: " + _appToTrack.Subject;
            // Gives the borderless read-only box the form's colour, so the subject reads like a
            // label.
            tbTaskName.BackColor = BackColor;
        }

        /// <summary>
        /// Both radio handlers run when the choice changes. Both load methods clear the tree first,
        /// so the result does not depend on which handler runs first.
        /// </summary>
        private void rbNewTask_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNewTask.Checked == true)
            {
                btRefresh.Visible = true;
                btRefresh.Enabled = true;
                Load_PSProjects();
            }
            else
            {
                btRefresh.Visible = false;
                btRefresh.Enabled = false;
                twTaskTree.Nodes.Clear();
            }
        }

        /// <summary>
        /// Shows the due-date window controls and fills the tree from Outlook tasks; unchecking
        /// hides them and empties the tree.
        /// </summary>
        private void rbAddToTask_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAddToTask.Checked == true)
            {
                cbAddToTask.Visible = true;
                cbAddToTask.Enabled = true;
                lbAddToTask.Visible = true;
                Load_OutlookPSTasks();
            }
            else
            {
                cbAddToTask.Visible = false;
                cbAddToTask.Enabled = false;
                lbAddToTask.Visible = false;
                twTaskTree.Nodes.Clear();
            }
        }

        /// <summary>
        /// Stores the choice in user settings so the next dialog starts with it, then rebuilds the
        /// task tree with the new window.
        /// </summary>
        private void cbAddToTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Save user properties
            Properties.Settings.Default.PTT_AddToTaskShowParametr = cbAddToTask.SelectedIndex;
            Properties.Settings.Default.Save();
            Set_filterDate();
            twTaskTree.Nodes.Clear();
            Load_OutlookPSTasks();

        }

        /// <summary>
        /// Enter toggles the selected node's expansion. Collapse(false) folds only this node and
        /// keeps the expansion state of its children.
        /// </summary>
        private void twTaskTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (twTaskTree.SelectedNode == null) return;
                if (twTaskTree.SelectedNode.IsExpanded == true)
                {
                    twTaskTree.SelectedNode.Collapse(false);
                }
                else
                {
                    twTaskTree.SelectedNode.Expand();
                }
            }
        }

        /// <summary>
        /// A double click toggles expansion the same way as Enter.
        /// </summary>
        private void twTaskTree_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (twTaskTree.SelectedNode == null) return;
            if (twTaskTree.SelectedNode.IsExpanded == true)
            {
                twTaskTree.SelectedNode.Collapse(false);
            }
            else
            {
                twTaskTree.SelectedNode.Expand();
            }
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            MessageBox.Show("You use ZX PTT demo version. Only PS projects summary tasks are available at projects tasks tree.", "ZX PTT", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The add-in reloads its project list from PS, then Load_PSProjects copies the result
            // into this tree. Failures are only logged, and the tree stays empty.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                twTaskTree.Nodes.Clear();
                Globals.ThisAddIn.ReadResourceProjectListfromPS();
                Load_PSProjects();
            }
            catch (Exception ex)
            {
                Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Carries out the chosen action for the selected node. Any exception, including a bad GUID
        /// or a missing selection, is shown and logged, and the form closes whatever the outcome.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            bool calendarEventActive = true;

            try
            {
                // calendarEventActive turns false only once deactivation has returned, so the
                // calendar change event is re-enabled at the end only if it was actually switched off.
                Globals.ThisAddIn.Deactivate_CalendarItemsChangeEvent();
                calendarEventActive = false;

                TreeNode selectedNode = twTaskTree.SelectedNode;
                //Connect appointment to matched PS task
                if (rbAddToTask.Checked)
                {
                    // Level 0 nodes are the category roots built by Load_OutlookPSTasks, and only
                    // their children are tasks.
                    if (selectedNode.Level == 0)
                    {
                        throw (new Exception("Select task! Not category!"));
                    }

                    OS.MAPIFolder psTaskFolder = Globals.ThisAddIn.GetPSTasksFolder();
                    // Task nodes are keyed by their PSAssnUID, so Find looks up the Outlook task
                    // with that assignment UID and returns null if none matches.
                    string queryMatchingTask = "[PSAssnUID] = '" + selectedNode.Name + "'";
                    OS.TaskItem tpsTask = psTaskFolder.Items.Find(queryMatchingTask) as OS.TaskItem;
                    string tpsProjectName = string.Empty;
                    if (tpsTask != null)
                    {
                        // The project name comes from the found task's own user property, not from
                        // the tree.
                        tpsProjectName = tpsTask.UserProperties["PSProjectName"].Value.ToString();
                    }
                    else
                    {
                        throw (new Exception("Selected task is null."));
                    }

                    Globals.ThisAddIn.AttachAppToTask(selectedNode.Text, tpsProjectName, selectedNode.Name, _appToTrack, _isInspector);
                }

                //Create new task with uniqual Global Unic ID
                if (rbNewTask.Checked)
                {
                    // Both GUIDs are parsed from the selected node's Name, "PROJ_UID\TASK_UID" (a
                    // bare PROJ_UID while the project's tasks are not loaded).
                    string[] _uids = selectedNode.Name.Split('\\');
                    // For "P\T", the project part is P and the task part is T. For a bare "P",
                    // both parts are P. new Guid throws FormatException on text that is not a
                    // GUID, and the catch below reports it.
                    string _parentPrjUid = _uids[0];
                    string _taskUid = _uids[_uids.Length - 1];
                    Guid parentPrjUidguid = new Guid(_parentPrjUid);
                    Guid taskUidGuid = new Guid(_taskUid);

                    // Guid.Empty passes parsing but cannot identify a project or task, so it is
                    // rejected here.
                    if (parentPrjUidguid.Equals(Guid.Empty))
                    {
                        throw (new Exception("For selected task project's uid is empty."));
                    }
                    if (taskUidGuid.Equals(Guid.Empty))
                    {
                        throw (new Exception("Selected task uid is empty."));
                    }

                    //Find a root of adding task
                    int prjIndex = FindPrjList(parentPrjUidguid);
                    // -1 means the project is missing from the info list that Load_PSProjects took
                    // from the add-in.
                    if (prjIndex == -1)
                    {
                        throw (new Exception("There is no info for selected task project's in projects information list."));
                    }
                    prjSt _prj = (prjSt)_prjListInfo[prjIndex];

                    // The separator is set before FullPath is read, so the path reads like
                    // "Project->Summary->Task". The setting stays on the tree afterwards.
                    twTaskTree.PathSeparator = "->";
                    string outlookTaskPath = selectedNode.FullPath;
                    string timeReportUrl = string.Empty;

                    OS.TaskItem newTask = Globals.ThisAddIn.AppCreateNewTask(_appToTrack, parentPrjUidguid, taskUidGuid,
                                                                            _prj.prjSD, _prj.prjFD, _prj.scheduleFrom, _prj.prjName, outlookTaskPath, timeReportUrl);
                    if (newTask != null)
                    {
                        // The new task's subject and PSAssnUID property are used, so the link
                        // matches the created item rather than the tree node.
                        Globals.ThisAddIn.AttachAppToTask(newTask.Subject, _prj.prjName, newTask.UserProperties["PSAssnUID"].Value.ToString(), _appToTrack, _isInspector);
                    }
                    else
                    {
                        throw (new Exception("Couldn't create PS task from appointment."));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + "See log file.", "ZX:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }

            // Re-enables the event only if deactivation finished.
            if (calendarEventActive == false) Globals.ThisAddIn.Activate_CalendarItemsChangeEvent();

            // Closes even after an error, so the user must reopen the dialog to try again.
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Collapses the add-in's shared project list, whose nodes Load_PSProjects showed in this
        /// tree, and empties this tree.
        /// </summary>
        private void AppTrackForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Globals.ThisAddIn.PSPrjList.CollapseAll();
            twTaskTree.Nodes.Clear();
        }

        /// <summary>
        /// Builds a two-level tree. Each Outlook category except the two marker categories becomes
        /// a root, and its children are the tasks in the PS tasks folder with that category whose
        /// PSTrackInPS is true and that pass the due-date filter. Each child is keyed by PSAssnUID,
        /// labelled with the subject and given PSTaskPath as its tooltip.
        /// </summary>
        private void Load_OutlookPSTasks()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                twTaskTree.Nodes.Clear();
                // Every BeginUpdate here is matched by an EndUpdate, either after the loop or in
                // the outer catch.
                twTaskTree.BeginUpdate();

                OS.MAPIFolder psTaskFolder = null;
                psTaskFolder = Globals.ThisAddIn.GetPSTasksFolder();

                OS.Categories categories = null;
                categories = Globals.ThisAddIn.Application.Session.Categories;
                if (categories == null)
                {
                    throw (new Exception("Unable get Outlook session category"));
                }

                //find categories
                foreach (OS.Category outputCategory in categories)
                {
                    try
                    {
                        //skeep not PS projects tasks
                        if (outputCategory.Name.Equals(Globals.ThisAddIn.TASK_UNAVAILABLE_ON_PS) ||
                            outputCategory.Name.Equals(Globals.ThisAddIn.TASK_NOT_HAVE_PROJECT)) continue;

                        //Add Category as Node
                        TreeNode categoryNode = new TreeNode(outputCategory.Name);

                        //find all tasks for category
                        string category_query = Globals.ThisAddIn.searchCategoryQuery + " = '" + outputCategory.Name.Replace("'", "''") + "'";
                        // Single quotes in the name are doubled above, so a category named Bob's
                        // becomes 'Bob''s' inside the filter string.
                        OS.Items outputItems = psTaskFolder.Items.Restrict(category_query);
                        if (outputItems.Count.Equals(0)) continue;

                        //filter tasks
                        OS.Items filteredItems;
                        if (!_filterDate.Equals(Globals.ThisAddIn.OUTLOOK_NONE))
                        {
                            // Restricts the category's items again. With "two months" selected,
                            // only tasks due on or after today minus two months stay. The date is
                            // written in the current culture's short format.
                            filteredItems = outputItems.Restrict("[DueDate] >= '" + _filterDate.ToShortDateString() + "'");
                        }
                        else
                        {
                            filteredItems = outputItems;
                        }

                        //Add tasks (PSTrackInPS == TRUE)
                        foreach (OS.TaskItem outputTask in filteredItems)
                        {
                            // A failing task is logged and skipped, so one bad item does not drop
                            // its whole category.
                            try
                            {
                                // Find checks that the property exists before the indexer reads
                                // and casts its value.
                                if (outputTask.UserProperties.Find("PSTrackInPS", true) != null)
                                {
                                    if (((bool)outputTask.UserProperties["PSTrackInPS"].Value) == true)
                                    {
                                        TreeNode taskNode = categoryNode.Nodes.Add(outputTask.UserProperties["PSAssnUID"].Value.ToString(), outputTask.Subject);
                                        if (outputTask.UserProperties.Find("PSTaskPath", true) != null)
                                        {
                                            taskNode.ToolTipText = outputTask.UserProperties["PSTaskPath"].Value.ToString();
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Log.AddLog(MethodBase.GetCurrentMethod().Name, "Error in task '" + outputTask.Subject + "'. Error: " + ex.ToString());
                            }
                        }

                        //Add category node
                        if (categoryNode.Nodes.Count > 0)
                        {
                            // Categories left with no tracked tasks are not shown.
                            twTaskTree.Nodes.Add(categoryNode);
                        }

                    }
                    catch (Exception ex)
                    {
                        Log.AddLog(MethodBase.GetCurrentMethod().Name, "Error in category '" + outputCategory.Name + "'. Error: " + ex.ToString());
                    }
                }

                twTaskTree.ShowNodeToolTips = true;
                // Sorts nodes by text at every level, so categories and the tasks under them
                // appear alphabetically.
                twTaskTree.Sort();
                twTaskTree.EndUpdate();

            }
            catch (Exception ex)
            {
                twTaskTree.EndUpdate();
                MessageBox.Show(ex.Message + Environment.NewLine + "See log file.", "ZX:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Takes the add-in's project info list and puts the add-in's own project TreeNode objects
        /// into this tree, then sorts it and shows it collapsed.
        /// </summary>
        private void Load_PSProjects()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                _prjListInfo = Globals.ThisAddIn.PSPrjInfoList;
                twTaskTree.BeginUpdate();
                twTaskTree.Nodes.Clear();

                //Read PS Projects
                foreach (TreeNode projectNode in Globals.ThisAddIn.PSPrjList.Nodes)
                {
                    twTaskTree.Nodes.Add(projectNode);
                }
                twTaskTree.Sort();
                twTaskTree.CollapseAll();
                twTaskTree.EndUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + "See log file.", "ZX:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Linear search that returns the index of the first entry whose prjUid equals the
        /// argument, or -1 if none does. btOK_Click treats -1 as an error.
        /// </summary>
        private int FindPrjList(Guid prjUID)
        {
            prjSt prjInfo = new prjSt();
            for (int i = 0; i < _prjListInfo.Count; i++)
            {
                prjInfo = (prjSt)_prjListInfo[i];
                if (prjInfo.prjUid.Equals(prjUID))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Maps the combo index to a cut-off date. Indexes 0 to 3 give today minus 1, 2, 3 or 6
        /// months. Index 4 ("all tasks"), and any other value such as -1 for no selection, gives
        /// OUTLOOK_NONE and turns the filter off.
        /// </summary>
        private void Set_filterDate()
        {
            switch (cbAddToTask.SelectedIndex)
            {
                case 0:
                    _filterDate = DateTime.Today.Date.AddMonths(-1);
                    break;
                case 1:
                    _filterDate = DateTime.Today.Date.AddMonths(-2);
                    break;
                case 2:
                    _filterDate = DateTime.Today.Date.AddMonths(-3);
                    break;
                case 3:
                    _filterDate = DateTime.Today.Date.AddMonths(-6);
                    break;
                case 4:
                    _filterDate = Globals.ThisAddIn.OUTLOOK_NONE;
                    break;
                default:
                    _filterDate = Globals.ThisAddIn.OUTLOOK_NONE;
                    break;

            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip component, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires their events. The combo items are in the same
        /// order as the cases in Set_filterDate. The refresh button and combo start hidden and
        /// disabled until the radio handlers show them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppTrackForm));
            this.btCancel = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.twTaskTree = new System.Windows.Forms.TreeView();
            this.rbNewTask = new System.Windows.Forms.RadioButton();
            this.rbAddToTask = new System.Windows.Forms.RadioButton();
            this.btRefresh = new System.Windows.Forms.Button();
            this.ttRefresh = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tbTaskName = new System.Windows.Forms.TextBox();
            this.lbAddToTask = new System.Windows.Forms.Label();
            this.cbAddToTask = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.Location = new System.Drawing.Point(197, 343);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(61, 23);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.AutoSize = true;
            this.btOK.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOK.Location = new System.Drawing.Point(98, 343);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(61, 23);
            this.btOK.TabIndex = 4;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // twTaskTree
            // 
            this.twTaskTree.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.twTaskTree.Location = new System.Drawing.Point(15, 113);
            this.twTaskTree.Name = "twTaskTree";
            this.twTaskTree.Size = new System.Drawing.Size(330, 225);
            this.twTaskTree.TabIndex = 3;
            this.twTaskTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.twTaskTree_MouseDoubleClick);
            this.twTaskTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.twTaskTree_KeyDown);
            // 
            // rbNewTask
            // 
            this.rbNewTask.AutoSize = true;
            this.rbNewTask.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbNewTask.Location = new System.Drawing.Point(15, 69);
            this.rbNewTask.Margin = new System.Windows.Forms.Padding(2);
            this.rbNewTask.Name = "rbNewTask";
            this.rbNewTask.Size = new System.Drawing.Size(107, 17);
            this.rbNewTask.TabIndex = 6;
            this.rbNewTask.TabStop = true;
            this.rbNewTask.Text = "Create new task";
            this.rbNewTask.UseVisualStyleBackColor = true;
            this.rbNewTask.CheckedChanged += new System.EventHandler(this.rbNewTask_CheckedChanged);
            // 
            // rbAddToTask
            // 
            this.rbAddToTask.AutoSize = true;
            this.rbAddToTask.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbAddToTask.Location = new System.Drawing.Point(15, 90);
            this.rbAddToTask.Margin = new System.Windows.Forms.Padding(2);
            this.rbAddToTask.Name = "rbAddToTask";
            this.rbAddToTask.Size = new System.Drawing.Size(100, 17);
            this.rbAddToTask.TabIndex = 7;
            this.rbAddToTask.TabStop = true;
            this.rbAddToTask.Text = "Add to PS Task";
            this.rbAddToTask.UseVisualStyleBackColor = true;
            this.rbAddToTask.CheckedChanged += new System.EventHandler(this.rbAddToTask_CheckedChanged);
            // 
            // btRefresh
            // 
            this.btRefresh.AccessibleDescription = " To update project list press button:";
            this.btRefresh.BackgroundImage = global::TimeTracker.Properties.Resources.RefreshPrjList;
            this.btRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btRefresh.Enabled = false;
            this.btRefresh.Location = new System.Drawing.Point(124, 63);
            this.btRefresh.Margin = new System.Windows.Forms.Padding(2);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(27, 27);
            this.btRefresh.TabIndex = 10;
            this.btRefresh.Tag = " To update project list press button:";
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Visible = false;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(15, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Choose project to add task.";
            // 
            // tbTaskName
            // 
            this.tbTaskName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTaskName.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbTaskName.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbTaskName.Location = new System.Drawing.Point(15, 28);
            this.tbTaskName.Margin = new System.Windows.Forms.Padding(2);
            this.tbTaskName.Multiline = true;
            this.tbTaskName.Name = "tbTaskName";
            this.tbTaskName.ReadOnly = true;
            this.tbTaskName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTaskName.Size = new System.Drawing.Size(330, 30);
            this.tbTaskName.TabIndex = 13;
            // 
            // lbAddToTask
            // 
            this.lbAddToTask.AutoSize = true;
            this.lbAddToTask.Location = new System.Drawing.Point(131, 92);
            this.lbAddToTask.Name = "lbAddToTask";
            this.lbAddToTask.Size = new System.Drawing.Size(107, 13);
            this.lbAddToTask.TabIndex = 14;
            this.lbAddToTask.Text = "Show tasks for last ";
            this.lbAddToTask.Visible = false;
            // 
            // cbAddToTask
            // 
            this.cbAddToTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddToTask.Enabled = false;
            this.cbAddToTask.Items.AddRange(new object[] {
            "one month",
            "two months",
            "tree months",
            "six months",
            "all tasks"});
            this.cbAddToTask.Location = new System.Drawing.Point(241, 88);
            this.cbAddToTask.Name = "cbAddToTask";
            this.cbAddToTask.Size = new System.Drawing.Size(106, 20);
            this.cbAddToTask.TabIndex = 15;
            this.cbAddToTask.Visible = false;
            this.cbAddToTask.SelectedIndexChanged += new System.EventHandler(this.cbAddToTask_SelectedIndexChanged);
            // 
            // AppTrackForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(355, 376);
            this.Controls.Add(this.cbAddToTask);
            this.Controls.Add(this.lbAddToTask);
            this.Controls.Add(this.tbTaskName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btRefresh);
            this.Controls.Add(this.rbAddToTask);
            this.Controls.Add(this.rbNewTask);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.twTaskTree);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppTrackForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZX:PTT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppTrackForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
