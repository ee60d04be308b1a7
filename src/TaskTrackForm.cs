/*
 * Lets the user pick where in a Project Server project a new task should go, then passes that
 * choice on to the add-in. The tree shows copies of the nodes in the add-in's shared project list.
 * Refresh first reloads that list from the server and then copies it again. On OK, the selected
 * node's Name is split into a project UID and an "add after" UID. The project's dates and schedule
 * mode are then looked up in the add-in's separate project information list, so the two lists have
 * to describe the same projects. Once a node is selected, OK always closes the form, whether or
 * not creating the task succeeded.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using OS = Microsoft.Office.Interop.Outlook;

namespace TimeTracker
{
    /// <summary>
    /// Puts an Outlook task under a Project Server project: the user picks a project or one of its
    /// summary tasks from the add-in's project list, adds a comment, and OK hands them to
    /// ThisAddIn.CreateNewTask.
    /// </summary>
    public class TaskTrackForm : Form
    {
        private IContainer components = null;
        private Label lbChoose;
        private TextBox tbTaskName;
        private Button btRefresh;
        private ToolTip ttRefresh;
        private TreeView twTaskTree;
        private Label lbComment;
        private TextBox tbComment;
        private Button btOK;
        private Button btCancel;

        private OS.TaskItem _taskToTrack;
        /// <summary>
        /// True when the form was opened from a task inspector. It changes the name shown here, and
        /// it is also passed on to CreateNewTask.
        /// </summary>
        private bool _isInspector;

        /// <summary>
        /// The task is handed to CreateNewTask as it is; with inputIsInspector the task name is
        /// taken there from the open inspector.
        /// </summary>
        public TaskTrackForm(OS.TaskItem inputTask, bool inputIsInspector)
        {
            InitializeComponent();

            BackColor = Globals.ThisAddIn.PTT_FORM_COLOR;

            _taskToTrack = inputTask;
            _isInspector = inputIsInspector;

            ttRefresh.SetToolTip(btRefresh, "Refresh PS projects list");

            // Must run after the two fields above are set, because TaskName reads both of them.
            tbTaskName.Text = "Task: " + TaskName();
            tbTaskName.BackColor = BackColor;

            Load_PSProjects();
        }

        /// <summary>
        /// The name CreateNewTask will give the task: the inspector's subject text when the form
        /// was opened from an inspector, otherwise the task's subject.
        /// </summary>
        private string TaskName()
        {
            string name = _taskToTrack.Subject;
            try
            {
                if (_isInspector)
                {
                    // The as cast yields null when the wrapper found is not a TaskInspector, and
                    // the task's own subject is kept. An exception, for example when there is no
                    // active inspector, is logged and the subject is kept too.
                    TaskInspector inspector = ThisAddIn.FindInspector(Globals.ThisAddIn.Application.ActiveInspector(), 1) as TaskInspector;
                    if (inspector != null)
                        name = inspector.SubjectText;
                }
            }
            catch (Exception ex)
            {
                Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }
            return name;
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            // This notice is shown on every click, before the reload begins.
            MessageBox.Show("You use ZX PTT demo version. Only PS projects summary tasks are available at projects tasks tree.", "ZX PTT", MessageBoxButtons.OK, MessageBoxIcon.Information);

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The tree is cleared before the server read. If the read throws, Load_PSProjects
                // is skipped and the tree stays empty until the next refresh.
                twTaskTree.Nodes.Clear();
                Globals.ThisAddIn.ReadResourceProjectListfromPS();
                Load_PSProjects();
            }
            catch (Exception ex)
            {
                Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }
            // The cursor is reset after the try/catch, so it is restored on success and on failure
            // alike.
            Cursor.Current = Cursors.Default;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = twTaskTree.SelectedNode;
            // Having no selection is the only path that keeps the form open; every other path
            // reaches Close.
            if (selectedNode == null)
            {
                MessageBox.Show("Select project or summary task!", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // A node Name is "PROJ_UID\TASK_UID" (the project's summary task or one of its
                // summary tasks), or a bare PROJ_UID while the project's tasks are not loaded; the
                // new task is added after that task, or after the project itself.
                string[] uids = selectedNode.Name.Split('\\');
                // For example, the Name "P\T" gives the project P and adds after T, while a bare
                // "P" gives P for both. A Name that is not a GUID throws here; the catch below
                // shows and logs the error.
                Guid prjUID = new Guid(uids[0]);
                Guid addAfterUID = (uids.Length > 1) ? new Guid(uids[1]) : prjUID;

                if (prjUID.Equals(Guid.Empty))
                {
                    throw (new Exception("For selected task project's uid is empty."));
                }

                // The project's start and finish dates and its schedule mode come from a list
                // separate from the tree, so a node whose project is missing from that list is
                // rejected here.
                int prjIndex = FindPrjList(prjUID);
                if (prjIndex == -1)
                {
                    throw (new Exception("There is no info for selected task project's in projects information list."));
                }
                prjSt prj = (prjSt)Globals.ThisAddIn.PSPrjInfoList[prjIndex];

                // "Project->Summary->..."; CreateNewTask adds "->" and the task name.
                twTaskTree.PathSeparator = "->";
                // FullPath joins the node texts from the root down with the separator set just
                // above; for example, the project "Alpha" with the summary task "Design" gives
                // "Alpha->Design".
                string taskPath = selectedNode.FullPath;

                Globals.ThisAddIn.CreateNewTask(prjUID, addAfterUID, prj.prjSD, prj.prjFD, prj.scheduleFrom,
                                                taskPath, tbComment.Text, _taskToTrack, _isInspector);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + "See log file.", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }

            // The form also closes after a failure, so trying again means opening the form once
            // more.
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows copies of the add-in's project nodes, so the shared list keeps its nodes.
        /// </summary>
        private void Load_PSProjects()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                twTaskTree.BeginUpdate();
                twTaskTree.Nodes.Clear();

                if (Globals.ThisAddIn.PSPrjList != null)
                {
                    foreach (TreeNode projectNode in Globals.ThisAddIn.PSPrjList.Nodes)
                    {
                        // Clone also copies the node's children, so summary tasks below a project
                        // stay selectable in this tree.
                        twTaskTree.Nodes.Add((TreeNode)projectNode.Clone());
                    }
                }
                // Sorts every level by node text, then collapses the tree so that only the
                // projects show at first.
                twTaskTree.Sort();
                twTaskTree.CollapseAll();
                twTaskTree.EndUpdate();
            }
            catch (Exception ex)
            {
                // EndUpdate is called here too, so a failure partway through loading does not
                // leave the tree with redrawing suspended.
                twTaskTree.EndUpdate();
                MessageBox.Show(ex.Message + Environment.NewLine + "See log file.", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Index of the project in the add-in's project information list, -1 when absent.
        /// </summary>
        private int FindPrjList(Guid prjUID)
        {
            // A linear search that returns the first entry whose prjUid matches.
            ArrayList prjListInfo = Globals.ThisAddIn.PSPrjInfoList;
            if (prjListInfo == null)
                return -1;
            for (int i = 0; i < prjListInfo.Count; i++)
            {
                if (((prjSt)prjListInfo[i]).prjUid.Equals(prjUID))
                {
                    return i;
                }
            }
            return -1;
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
        /// The container is created here because the tooltip is registered with it, and Dispose
        /// releases it through components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbChoose = new System.Windows.Forms.Label();
            this.tbTaskName = new System.Windows.Forms.TextBox();
            this.btRefresh = new System.Windows.Forms.Button();
            this.ttRefresh = new System.Windows.Forms.ToolTip(this.components);
            this.twTaskTree = new System.Windows.Forms.TreeView();
            this.lbComment = new System.Windows.Forms.Label();
            this.tbComment = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbChoose
            // 
            this.lbChoose.AutoSize = true;
            this.lbChoose.Location = new System.Drawing.Point(15, 7);
            this.lbChoose.Name = "lbChoose";
            this.lbChoose.Size = new System.Drawing.Size(230, 13);
            this.lbChoose.TabIndex = 0;
            this.lbChoose.Text = "Choose project or summary task to add task.";
            // 
            // tbTaskName
            // 
            this.tbTaskName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTaskName.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbTaskName.Location = new System.Drawing.Point(15, 28);
            this.tbTaskName.Multiline = true;
            this.tbTaskName.Name = "tbTaskName";
            this.tbTaskName.ReadOnly = true;
            this.tbTaskName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTaskName.Size = new System.Drawing.Size(330, 30);
            this.tbTaskName.TabIndex = 1;
            this.tbTaskName.TabStop = false;
            // 
            // btRefresh
            // 
            this.btRefresh.Location = new System.Drawing.Point(15, 63);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(66, 23);
            this.btRefresh.TabIndex = 2;
            this.btRefresh.Text = "Refresh";
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // twTaskTree
            // 
            this.twTaskTree.HideSelection = false;
            this.twTaskTree.Location = new System.Drawing.Point(15, 91);
            this.twTaskTree.Name = "twTaskTree";
            this.twTaskTree.Size = new System.Drawing.Size(330, 225);
            this.twTaskTree.TabIndex = 3;
            // 
            // lbComment
            // 
            this.lbComment.AutoSize = true;
            this.lbComment.Location = new System.Drawing.Point(15, 322);
            this.lbComment.Name = "lbComment";
            this.lbComment.Size = new System.Drawing.Size(57, 13);
            this.lbComment.TabIndex = 4;
            this.lbComment.Text = "Comment:";
            // 
            // tbComment
            // 
            this.tbComment.Location = new System.Drawing.Point(15, 340);
            this.tbComment.Multiline = true;
            this.tbComment.Name = "tbComment";
            this.tbComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbComment.Size = new System.Drawing.Size(330, 50);
            this.tbComment.TabIndex = 5;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(98, 400);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(61, 23);
            this.btOK.TabIndex = 6;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(197, 400);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(61, 23);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // TaskTrackForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(360, 433);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.tbComment);
            this.Controls.Add(this.lbComment);
            this.Controls.Add(this.twTaskTree);
            this.Controls.Add(this.btRefresh);
            this.Controls.Add(this.tbTaskName);
            this.Controls.Add(this.lbChoose);
            this.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskTrackForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IW:PTT";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
