using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Exception = System.Exception;
using Office = Microsoft.Office.Core;

namespace TimeTracker
{
    public sealed partial class ThisAddIn
    {
        /// <summary>
        /// Reads the current user's assignments overlapping dateFrom..dateTo. For each one, it
        /// creates or refreshes a task in the PS Tasks folder, then marks local tasks whose
        /// assignments are gone as unavailable. Every exception ends in the outer catch and is
        /// logged, so nothing propagates to the caller.
        /// </summary>
        public void ReadTaskFromPS(DateTime dateFrom, DateTime dateTo)
        {
            try
            {
                Log.AddLog(11, System.Reflection.MethodBase.GetCurrentMethod().Name);
                #region check

                MAPIFolder psTasksFolder = null;
                MAPIFolder calendarFolder = null;
                Categories outlookCategories = null;
                try
                {
                    psTasksFolder = GetPSTasksFolder();
                    calendarFolder = GetCalendarFolder();
                    NameSpace mapiNamespace = Application.GetNamespace("MAPI");
                    outlookCategories = mapiNamespace.Categories;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Couldn't complete. For more information see log file.", "Contoso:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Only the message text is carried on. The outer catch logs it after the user
                    // has seen the box.
                    throw new Exception(ex.Message);
                }
                if (psTasksFolder == null)
                {
                    MessageBox.Show("Couldn't complete. Unable get 'PS Tasks' folder.", "Contoso:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new Exception("Unable get 'PS Tasks' folder.");
                }
                if (calendarFolder == null)
                {
                    MessageBox.Show("Couldn't complete. Unable get 'Calendar' folder.", "Contoso:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new Exception("Unable get 'Calendar' folder.");
                }
                if (outlookCategories == null)
                {
                    MessageBox.Show("Couldn't complete. Unable get namespace categories.", "Contoso:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new Exception("Unable get namespace categories");
                }
                Guid currentUserUid = Guid.Empty;
                try
                {
                    currentUserUid = resourceSvc.GetCurrentUserUid();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Couldn't complete. Unable get current user PS UID.", "Contoso:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new Exception("Unable get current user PS UID. Error: " + ex.Message);
                }

                #endregion

                #region demo version

                // The notice is shown on every run, before any server read.
                MessageBox.Show("You use Contoso PTT demo version. You could not update PS tasks changes to Project Server. Only retrieving tasks from Project Server is available.", "Contoso PTT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Log.AddLog(2, "Demo version");

                #endregion

                Log.AddLog(2, "Begin read tasks from PS.");

                WebResource.ResourceAssignmentDataSet projectTaskDs = new WebResource.ResourceAssignmentDataSet();

                Microsoft.Office.Project.Server.Library.Filter filter = new Microsoft.Office.Project.Server.Library.Filter();
                filter.FilterTableName = projectTaskDs.ResourceAssignment.TableName;

                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.RES_UIDColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.RES_NAMEColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.TASK_NAMEColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.PROJ_NAMEColumn.ColumnName));

                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.ASSN_START_DATEColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.ASSN_FINISH_DATEColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.ASSN_PCT_WORK_COMPLETEColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.ASSN_ACT_WORKColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.ASSN_WORKColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.ASSN_REM_WORKColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.ASSN_IS_CONFIRMEDColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.ASSN_RESPONSE_PENDINGColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.ASSN_UPDATE_NEEDEDColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.ASSN_UPDATE_NEEDEDColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.WASSN_NOTE_STATUSColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.WASSN_SEND_UPDATE_DATEColumn.ColumnName));
                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.ASSN_UNITSColumn.ColumnName));

                Microsoft.Office.Project.Server.Library.Filter.FieldOperator fOpEqualResUID =
                    new Microsoft.Office.Project.Server.Library.Filter.FieldOperator(Microsoft.Office.Project.Server.Library.Filter.FieldOperationType.Equal, projectTaskDs.ResourceAssignment.RES_UIDColumn.ColumnName, currentUserUid);

                // This and the next operator form an overlap test: finish >= dateFrom and start <=
                // dateTo. An assignment running from the 1st to the 20th is read for a range of
                // the 5th to the 10th, although it neither starts nor ends inside it.
                Microsoft.Office.Project.Server.Library.Filter.FieldOperator fOpFinishNotBeforeFrom =
                    new Microsoft.Office.Project.Server.Library.Filter.FieldOperator(Microsoft.Office.Project.Server.Library.Filter.FieldOperationType.GreaterThanOrEqual, projectTaskDs.ResourceAssignment.ASSN_FINISH_DATEColumn.ColumnName, dateFrom);

                Microsoft.Office.Project.Server.Library.Filter.FieldOperator fOpStartNotAfterTo =
                    new Microsoft.Office.Project.Server.Library.Filter.FieldOperator(Microsoft.Office.Project.Server.Library.Filter.FieldOperationType.LessThanOrEqual, projectTaskDs.ResourceAssignment.ASSN_START_DATEColumn.ColumnName, dateTo);

                Microsoft.Office.Project.Server.Library.Filter.LogicalOperator logOpAll =
                    new Microsoft.Office.Project.Server.Library.Filter.LogicalOperator(Microsoft.Office.Project.Server.Library.Filter.LogicalOperationType.And, fOpEqualResUID, fOpFinishNotBeforeFrom, fOpStartNotAfterTo);

                filter.Criteria = logOpAll;

                string sFilter = filter.GetXml();

                WebResource.ResourceAssignmentDataSet assignmentDs = new WebResource.ResourceAssignmentDataSet();
                try
                {
                    assignmentDs = resourceSvc.ReadResourceAssignments(sFilter);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable read resource tasks from PS.", "Contoso:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new Exception("Unable read resource tasks from PS. Error: " + ex.Message);
                }

                // The counter is decremented at the start of every row, including skipped ones.
                // With 3 rows the caption goes from 3 to 2, 1 and 0.
                int tasksLeft = assignmentDs.ResourceAssignment.Count;

                Log.AddLog(2, tasksLeft.ToString() + " tasks were read from PS.");
                _updateButton.Caption = tasksLeft.ToString() + " tasks left";
                if (tasksLeft == 0)
                {
                    // Zero results only warn. The deleted task pass below still runs.
                    MessageBox.Show("Number of tasks equals 0. Check update dates", "Contoso:PTT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The flag lives for one call only. Each run asks again.
                bool isDeleteTaskRequests = false;

                foreach (WebResource.ResourceAssignmentDataSet.ResourceAssignmentRow rAssignmentsRow in assignmentDs.ResourceAssignment)
                {
                    try
                    {
                        tasksLeft--;
                        _updateButton.Caption = tasksLeft.ToString() + " tasks left...";

                        // The match key is the assignment UID together with the project UID. Find
                        // returns the first matching item, so only one local task per assignment
                        // is ever touched.
                        string psfilter = "[PSAssnUID] = '" + rAssignmentsRow.ASSN_UID + "' AND [PSPrjUID] = '" + rAssignmentsRow.PROJ_UID + "'";

                        TaskItem olTaskItem = null;
                        // Any failure in Find is treated as "not found", and the row is created as
                        // a new task.
                        try
                        {
                            olTaskItem = (TaskItem)psTasksFolder.Items.Find(psfilter);
                        }
                        catch
                        {
                            olTaskItem = null;
                        }

                        TaskItem olNewTask = null;

                        if (olTaskItem == null)
                        {
                            #region create new task

                            try
                            {
                                WebStatusing.StatusingDataSet statusingDs = statusingSvc.ReadStatus(rAssignmentsRow.ASSN_UID, rAssignmentsRow.ASSN_START_DATE,
                                    rAssignmentsRow.ASSN_FINISH_DATE);

                                // Assignments without statusing data get no Outlook task.
                                // olNewTask stays null, and the continue skips every later step
                                // for the row.
                                if (statusingDs.Assignments.Count == 0)
                                {
                                    continue;
                                }

                                olNewTask = (TaskItem)psTasksFolder.Items.Add(TTFORM_CLASS);

                                olNewTask.Subject = rAssignmentsRow.TASK_NAME;
                                olNewTask.StartDate = rAssignmentsRow.ASSN_START_DATE;
                                olNewTask.DueDate = rAssignmentsRow.ASSN_FINISH_DATE;

                                olNewTask.UserProperties["PSAssnUID"].Value = rAssignmentsRow.ASSN_UID.ToString();
                                olNewTask.UserProperties["PSTaskUID"].Value = rAssignmentsRow.TASK_UID.ToString();
                                olNewTask.UserProperties["PSPrjUID"].Value = rAssignmentsRow.PROJ_UID.ToString();
                                olNewTask.UserProperties["PSStartDate"].Value = rAssignmentsRow.ASSN_START_DATE;
                                olNewTask.UserProperties["PSFinishDate"].Value = rAssignmentsRow.ASSN_FINISH_DATE;
                                // Server work values are divided by 60000, so 480000 is stored as
                                // 8. PS and TT copies start out equal, so a freshly created task
                                // has no local difference.
                                olNewTask.UserProperties["PSTotalWork"].Value = rAssignmentsRow.ASSN_WORK / 60000;
                                olNewTask.UserProperties["PSActualWork"].Value = rAssignmentsRow.ASSN_ACT_WORK / 60000;
                                olNewTask.UserProperties["PSRemainingWork"].Value = rAssignmentsRow.ASSN_REM_WORK / 60000;
                                olNewTask.UserProperties["PSProjectName"].Value = rAssignmentsRow.PROJ_NAME;
                                olNewTask.UserProperties["PSStartTask"].Value = false;
                                olNewTask.UserProperties["PSTrackInPS"].Value = true;
                                olNewTask.UserProperties["PSDeletedTask"].Value = false;

                                olNewTask.UserProperties["TTStartDate"].Value = rAssignmentsRow.ASSN_START_DATE;
                                olNewTask.UserProperties["TTFinishDate"].Value = rAssignmentsRow.ASSN_FINISH_DATE;
                                olNewTask.UserProperties["TTTotalWork"].Value = rAssignmentsRow.ASSN_WORK / 60000;
                                olNewTask.UserProperties["TTActualWork"].Value = rAssignmentsRow.ASSN_ACT_WORK / 60000;
                                olNewTask.UserProperties["TTRemainingWork"].Value = rAssignmentsRow.ASSN_REM_WORK / 60000;

                                olNewTask.UserProperties["TTPercComplete"].Value = rAssignmentsRow.ASSN_PCT_WORK_COMPLETE;

                                olNewTask.UserProperties["PSPercComplete"].Value = rAssignmentsRow.ASSN_PCT_WORK_COMPLETE;
                                olNewTask.PercentComplete = rAssignmentsRow.ASSN_PCT_WORK_COMPLETE;

                                string taskPath = String.Empty;
                                WebStatusing.StatusingAssignmentDependenciesDataSet taskPathDs = statusingSvc.ReadSummaryTaskPath(rAssignmentsRow.TASK_UID);

                                // Each row is prepended, so the last row ends up first. Rows "A",
                                // "B", then the project name "P" give "->A", then "->B->A", then
                                // "P->B->A". Only a name equal to the project name gets no arrow.
                                foreach (WebStatusing.StatusingAssignmentDependenciesDataSet.SummaryTaskPathRow tPathRow in taskPathDs.SummaryTaskPath)
                                {
                                    if (tPathRow.TASK_NAME == rAssignmentsRow.PROJ_NAME)
                                    {
                                        taskPath = tPathRow.TASK_NAME + taskPath;
                                    }
                                    else
                                    {
                                        taskPath = "->" + tPathRow.TASK_NAME + taskPath;
                                    }
                                }

                                olNewTask.UserProperties["PSTaskPath"].Value = taskPath;
                                olNewTask.UserProperties["PSPM"].Value = "Demo";
                                olNewTask.UserProperties["PSAM"].Value = "Demo";
                                olNewTask.UserProperties["PSAssnToTask"].Value = "Demo";
                                Category olCategory = null;
                                // The category named after the project is created in green only
                                // when it does not exist. Otherwise the existing one is reused, so
                                // its colour is not changed.
                                if (CheckOlCategory(rAssignmentsRow.PROJ_NAME) == false)
                                {
                                    olCategory = outlookCategories.Add(rAssignmentsRow.PROJ_NAME, OlCategoryColor.olCategoryColorGreen, null);
                                }
                                else
                                {
                                    olCategory = outlookCategories[rAssignmentsRow.PROJ_NAME];
                                }

                                olNewTask.Categories = olCategory.Name;

                                // The new item is saved before ReadTSTaskData. If that call
                                // throws, the catch below only reports and moves on, so the task
                                // is still stored.
                                olNewTask.Save();

                                ReadTSTaskData(calendarFolder, olNewTask, rAssignmentsRow.PROJ_UID, rAssignmentsRow.ASSN_UID, rAssignmentsRow.ASSN_START_DATE,
                                    rAssignmentsRow.ASSN_FINISH_DATE);
                            }
                            catch (Exception ex)
                            {
                                // A failed creation is shown to the user for each task. The
                                // continue skips note and project date reading for this row.
                                MessageBox.Show("Failed to add new task." + Environment.NewLine + "Task: " + rAssignmentsRow.TASK_NAME + Environment.NewLine + "Project: " + rAssignmentsRow.PROJ_NAME);
                                Log.AddLog(3, "Failed to add new task. Task: '" + rAssignmentsRow.TASK_NAME + "'. Project: '" + rAssignmentsRow.PROJ_NAME + "'. Error: " + ex.Message);
                                continue;
                            }

                            #endregion
                        }
                        else
                        {
                            #region Update old task

                            try
                            {
                                bool isDemoVersion = true;
                                int unavailableIndex = ((olTaskItem.Categories.IndexOf(TASK_UNAVAILABLE_ON_PS)));
                                WebStatusing.StatusingDataSet statusingDs = statusingSvc.ReadStatus(rAssignmentsRow.ASSN_UID, rAssignmentsRow.ASSN_START_DATE,
                                                                                                       rAssignmentsRow.ASSN_FINISH_DATE);

                                if (statusingDs.Assignments.Count == 0)
                                {
                                    // The unavailable marker is written when the task is still
                                    // tracked or the marker is missing. An already untracked task
                                    // that carries the marker is not rewritten. The categories are
                                    // replaced by the project name plus the marker, so any other
                                    // markers are dropped.
                                    if ((bool)(olTaskItem.UserProperties["PSTrackInPS"].Value) || unavailableIndex == -1)
                                    {
                                        olTaskItem.Categories = olTaskItem.UserProperties["PSProjectName"].Value.ToString() + "; " + TASK_UNAVAILABLE_ON_PS;
                                        olTaskItem.UserProperties["PSTrackInPS"].Value = false;
                                        olTaskItem.Save();
                                    }
                                    // Skips note, project dates and the final Save for this row.
                                    // Those are only reached by rows that exist on the server.
                                    continue;
                                }

                                // isDemoVersion starts true and becomes false only when
                                // WASSN_MGR_UPDATED is false. The comparison block below depends
                                // on it.
                                if (!statusingDs.Assignments[0].WASSN_MGR_UPDATED)
                                {
                                    isDemoVersion = false;
                                }

                                // A task that was unavailable or untracked but is back on the
                                // server is tracked again and refreshed. Its categories are reset
                                // to the project name alone, which removes the unavailable marker
                                // and any request markers.
                                if ((unavailableIndex != -1) || !(bool)(olTaskItem.UserProperties["PSTrackInPS"].Value))
                                {
                                    olTaskItem.UserProperties["PSTrackInPS"].Value = true;
                                    UpdateOnePSTask(calendarFolder, rAssignmentsRow, olTaskItem);
                                    olTaskItem.Categories = olTaskItem.UserProperties["PSProjectName"].Value.ToString();
                                    olTaskItem.Save();
                                }

                                olNewTask = olTaskItem;

                                if (String.IsNullOrEmpty(olNewTask.UserProperties["PSTaskUID"].Value.ToString()))
                                {
                                    olNewTask.UserProperties["PSTaskUID"].Value = rAssignmentsRow.TASK_UID.ToString();
                                }

                                if (CheckOlCategory(rAssignmentsRow.PROJ_NAME) == false)
                                {
                                    outlookCategories.Add(rAssignmentsRow.PROJ_NAME, OlCategoryColor.olCategoryColorGreen, null);
                                }

                                if (!(olNewTask.Categories == String.Empty))
                                {
                                    // The comparison runs only when the manager update flag on the
                                    // first statusing assignment is set. It also requires that no
                                    // created, submitted or deleted request marker is in the
                                    // categories, so tasks with pending requests are never
                                    // compared or overwritten here.
                                    if (isDemoVersion && (olNewTask.Categories.Contains(TASK_CREATED_REQUEST) == false) && (olNewTask.Categories.Contains(TASK_CREATED_AND_REJECTED) == false) &&
                                        (olNewTask.Categories.Contains(TASK_SUBMITED_REQUEST) == false) && (olNewTask.Categories.Contains(TASK_SUBMITTED_AND_REJECTED) == false) && (olNewTask.Categories.Contains(TASK_DELETED_REQUEST) == false))
                                    {

                                        DateTime olStartTime = Convert.ToDateTime(olNewTask.UserProperties["TTStartDate"].Value);
                                        DateTime olFinishTime = Convert.ToDateTime(olNewTask.UserProperties["TTFinishDate"].Value);

                                        // A mismatch either in the calendar check or in the totals
                                        // check leads here. Once the user has picked answer 2,
                                        // isDeleteTaskRequests stays true for the rest of this
                                        // call. Every later mismatching row is then updated from
                                        // the server without showing the dialog again.
                                        if (!(CheckTaskAndCalendar(olNewTask, olStartTime, olFinishTime) && CheckTotalTaskInfo(olNewTask, rAssignmentsRow)))
                                        {
                                            if (isDeleteTaskRequests)
                                            {
                                                UpdateOnePSTask(calendarFolder, rAssignmentsRow, olNewTask);
                                            }
                                            else
                                            {
                                                TaskCompareForm tcForm = new TaskCompareForm(olNewTask, rAssignmentsRow);

                                                tcForm.ShowDialog();

                                                // Answer -1 changes nothing. Answer 1 updates only
                                                // this task from the server. Answer 2 updates this
                                                // task and every later mismatch in this run. Answer
                                                // 0 keeps the local values and tags the task with
                                                // TASK_ISNT_UPDATE_TO_PS.
                                                switch (tcForm.Answer)
                                                {
                                                    case -1:
                                                        break;
                                                    case 1:
                                                        UpdateOnePSTask(calendarFolder, rAssignmentsRow, olNewTask);
                                                        break;
                                                    case 2:
                                                        UpdateOnePSTask(calendarFolder, rAssignmentsRow, olNewTask);
                                                        isDeleteTaskRequests = true;
                                                        break;
                                                    // The marker is appended only when absent, so
                                                    // repeated runs do not add it twice.
                                                    case 0:
                                                        if (!(olNewTask.Categories == String.Empty) && !(olNewTask.Categories.Contains(Globals.ThisAddIn.TASK_ISNT_UPDATE_TO_PS)))
                                                        {
                                                            olNewTask.Categories = olNewTask.Categories + ";" + Globals.ThisAddIn.TASK_ISNT_UPDATE_TO_PS;
                                                        }

                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        else if ((olStartTime.Date.Equals(rAssignmentsRow.ASSN_START_DATE.Date) == false) || olFinishTime.Date.Equals(rAssignmentsRow.ASSN_FINISH_DATE.Date) == false)
                                        {
                                            olNewTask.UserProperties["TTStartDate"].Value = rAssignmentsRow.ASSN_START_DATE;
                                            olNewTask.UserProperties["TTFinishDate"].Value = rAssignmentsRow.ASSN_FINISH_DATE;
                                            olNewTask.StartDate = rAssignmentsRow.ASSN_START_DATE;
                                            olNewTask.DueDate = rAssignmentsRow.ASSN_FINISH_DATE;

                                            if (rAssignmentsRow.ASSN_ACT_WORK.Equals(0))
                                            {
                                                ReadTSTaskData(calendarFolder, olNewTask, rAssignmentsRow.PROJ_UID, rAssignmentsRow.ASSN_UID, rAssignmentsRow.ASSN_START_DATE, rAssignmentsRow.ASSN_FINISH_DATE);
                                            }
                                        }
                                    }
                                }

                                if (!(rAssignmentsRow.TASK_NAME.Equals(olTaskItem.Subject)))
                                {
                                    olNewTask.Subject = rAssignmentsRow.TASK_NAME;
                                }

                                // PS fields always take the server values. The TT fields are left
                                // as they are, so local edits stay available to the next
                                // comparison.
                                olNewTask.UserProperties["PSStartDate"].Value = rAssignmentsRow.ASSN_START_DATE;
                                olNewTask.UserProperties["PSFinishDate"].Value = rAssignmentsRow.ASSN_FINISH_DATE;
                                olNewTask.UserProperties["PSTotalWork"].Value = rAssignmentsRow.ASSN_WORK / 60000;
                                olNewTask.UserProperties["PSActualWork"].Value = rAssignmentsRow.ASSN_ACT_WORK / 60000;
                                olNewTask.UserProperties["PSRemainingWork"].Value = rAssignmentsRow.ASSN_REM_WORK / 60000;

                                olNewTask.UserProperties["PSPercComplete"].Value = rAssignmentsRow.ASSN_PCT_WORK_COMPLETE;
                            }
                            catch (Exception ex)
                            {
                                Log.AddLog(3, "Failed to update task. Task: '" + rAssignmentsRow.TASK_NAME + "'. Project: '" + "'. Error: " + ex.Message);
                            }

                            #endregion
                        }

                        try
                        {
                            byte[] noteBytes = new byte[2048];
                            string noteRtf = "";

                            noteBytes = statusingSvc.ReadPublishedNoteForTask(rAssignmentsRow.TASK_UID);

                            // A null note becomes empty text. Otherwise the bytes are decoded as
                            // UTF-8 and turned into plain text through a RichTextBox. If any of
                            // this throws, it is only logged, and PSNotes keeps its previous
                            // value.
                            if (noteBytes == null)
                            {
                                noteRtf = "";
                            }
                            else
                            {
                                System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
                                noteRtf = enc.GetString(noteBytes);
                            }

                            using (RichTextBox rtfBox = new RichTextBox())
                            {
                                rtfBox.Rtf = noteRtf;
                                olNewTask.UserProperties["PSNotes"].Value = rtfBox.Text;
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.AddLog(3, "Failed to read task note. Task: '" + rAssignmentsRow.TASK_NAME + "'. Project: '" +
                                       rAssignmentsRow.PROJ_NAME + "'. Error: " + ex.Message);
                        }

                        olNewTask.UserProperties["PSPM"].Value = "Demo";
                        olNewTask.UserProperties["PSAM"].Value = "Demo";
                        olNewTask.UserProperties["PSAssnToTask"].Value = "Demo";

                        try
                        {
                            // Status is read over the whole time range to reach the project row.
                            // Projects[0] throws when the table is empty, and this is only logged.
                            WebStatusing.StatusingDataSet statusingDs = statusingSvc.ReadStatus(rAssignmentsRow.ASSN_UID, DateTime.MinValue, DateTime.MaxValue);

                            WebStatusing.StatusingDataSet.ProjectsRow projRow = statusingDs.Projects[0];

                            // Null project dates fall back to the date part of the assignment
                            // dates.
                            if (!(projRow.IsPROJ_INFO_START_DATENull()))
                            {
                                olNewTask.UserProperties["PSProjectStartDate"].Value = projRow.PROJ_INFO_START_DATE;
                            }
                            else
                            {
                                olNewTask.UserProperties["PSProjectStartDate"].Value = rAssignmentsRow.ASSN_START_DATE.Date;
                            }

                            if (!(projRow.IsPROJ_INFO_FINISH_DATENull()))
                            {
                                olNewTask.UserProperties["PSProjectFinishDate"].Value = projRow.PROJ_INFO_FINISH_DATE;
                            }
                            else
                            {
                                olNewTask.UserProperties["PSProjectFinishDate"].Value = rAssignmentsRow.ASSN_FINISH_DATE.Date;
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.AddLog(3, "Failed to read project dates. Task: '" + rAssignmentsRow.TASK_NAME + "'. Project: '" +
                                       rAssignmentsRow.PROJ_NAME + "'. Error: " + ex.Message);
                        }

                        olNewTask.UserProperties["PSResCapacity"].Value = ResCapacity;

                        // A single Save covers both new and existing items, including notes,
                        // project dates and capacity.
                        olNewTask.Save();
                    }
                    catch(Exception ex)
                    {
                        Log.AddLog(3, "Task: '" + rAssignmentsRow.TASK_NAME + "'. Project: '" + rAssignmentsRow.PROJ_NAME + "'. Error:" + ex.Message);
                    }
                }
                #region read deleted tasks

                Log.AddLog(2, "End read tasks from PS.");
                // The caption is restored after the first pass, even when rows failed.
                _updateButton.Caption = TTCB_UPDATE_BUTTON_NAME;
                Log.AddLog(2, "Begin check for deleted PSTasks");
                // The second read has no date limits. Assignments outside dateFrom..dateTo still
                // count as present, so they are not marked as deleted.
                filter = new Microsoft.Office.Project.Server.Library.Filter();
                filter.FilterTableName = projectTaskDs.ResourceAssignment.TableName;

                filter.Fields.Add(new Microsoft.Office.Project.Server.Library.Filter.Field(projectTaskDs.ResourceAssignment.TableName, projectTaskDs.ResourceAssignment.RES_UIDColumn.ColumnName));

                fOpEqualResUID =
                    new Microsoft.Office.Project.Server.Library.Filter.FieldOperator(Microsoft.Office.Project.Server.Library.Filter.FieldOperationType.Equal, projectTaskDs.ResourceAssignment.RES_UIDColumn.ColumnName, currentUserUid);

                logOpAll =
                    new Microsoft.Office.Project.Server.Library.Filter.LogicalOperator(Microsoft.Office.Project.Server.Library.Filter.LogicalOperationType.And, fOpEqualResUID);

                filter.Criteria = logOpAll;

                sFilter = filter.GetXml();


                WebResource.ResourceAssignmentDataSet resAssDs = new WebResource.ResourceAssignmentDataSet();
                try
                {
                    resAssDs = resourceSvc.ReadResourceAssignments(sFilter);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable read resource tasks from PS.", "Contoso:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new Exception("Unable read resource tasks from PS. Error: " + ex.Message);
                }

                foreach (TaskItem fTask in psTasksFolder.Items)
                {
                    try
                    {
                        // Only tracked tasks without created, rejected, unsent or unavailable
                        // markers are checked against the server.
                        if ((fTask.Categories.Contains(TASK_CREATED_REQUEST) == false) && (fTask.Categories.Contains(TASK_CREATED_AND_REJECTED) == false) && 
                            (fTask.Categories.Contains(TASK_CREATED_AND_ISNT_SENT_TO_PS) == false) && (fTask.Categories.Contains(TASK_UNAVAILABLE_ON_PS) == false) &&
                            ((bool)(fTask.UserProperties["PSTrackInPS"].Value)))
                        {
                            // A malformed UID property throws here. The catch below logs it and
                            // goes on with the next item.
                            Guid fAssnUID = new Guid(fTask.UserProperties["PSAssnUID"].Value.ToString());
                            Guid fPrjUID = new Guid(fTask.UserProperties["PSPrjUID"].Value.ToString());
                            // The lookup uses the composite key of assignment, project and current
                            // user.
                            WebResource.ResourceAssignmentDataSet.ResourceAssignmentRow rAssRow =
                                resAssDs.ResourceAssignment.FindByASSN_UIDPROJ_UIDRES_UID(fAssnUID, fPrjUID, currentUserUid);
                            if (rAssRow == null)
                            {
                                WebStatusing.StatusingDataSet statusingDs = statusingSvc.ReadStatus(fAssnUID, DateTime.MinValue, DateTime.MaxValue);
                                // The task is missing from the user's assignments but still has
                                // statusing tasks, so it is left unchanged.
                                if (statusingDs.Tasks.Count != 0)
                                {
                                    continue;
                                }
                                fTask.Categories = fTask.UserProperties["PSProjectName"].Value.ToString() + "; " + TASK_UNAVAILABLE_ON_PS;
                                fTask.UserProperties["PSTrackInPS"].Value = false;
                                fTask.Save();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // PSProjectName may be missing on an item, so it is logged as empty
                        // instead of failing in the catch.
                        Log.AddLog(3, "Task: '" + fTask.Subject + "'. Project: '" + (fTask.UserProperties["PSProjectName"] == null ? "" : fTask.UserProperties["PSProjectName"].Value) +
                                   "'. Error: " + ex.Message);
                    }

                }

                Log.AddLog(2, "End check for deleted PSTasks");

                #endregion
            }
            catch (Exception ex)
            {
                // Errors rethrown after the message boxes arrive here. Ones with an empty message
                // are not logged.
                if (!String.IsNullOrEmpty(ex.Message))
                {
                    Log.AddLog(3, ex.Message);
                }
            }
            finally
            {
                // Exit code 12 pairs with the entry log code 11 and is written even after a
                // failure.
                Log.AddLog(12, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
