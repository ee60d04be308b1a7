using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Xml;


using Office = Microsoft.Office.Core;

namespace TimeTracker
{
	public partial class ThisAddIn
	{
		#region Functions

		#region Creating categories
		//created categories
		private bool CreatePSTasksCategories()
		{
			// Each status category is created if missing, or has its colour reset if present, so
			// repeated runs keep the colours fixed. Any failure is only logged, and the method
			// always returns true.
			try
			{
				Log.AddLog(11, System.Reflection.MethodBase.GetCurrentMethod().Name);

				Microsoft.Office.Interop.Outlook.Application oApp = Globals.ThisAddIn.Application.Application;
				Microsoft.Office.Interop.Outlook._NameSpace ns = Globals.ThisAddIn.Application.GetNamespace("MAPI");
				Microsoft.Office.Interop.Outlook.Categories cats = ns.Categories;

				//flag for task of project is create request
				if (!CheckOlCategory(TASK_CREATED_REQUEST))
					ns.Categories.Add(TASK_CREATED_REQUEST, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorDarkYellow);
				else
					ns.Categories[TASK_CREATED_REQUEST].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorDarkYellow;

				//flag for rejected request for creation task
				if (!CheckOlCategory(TASK_CREATED_AND_REJECTED))
					ns.Categories.Add(TASK_CREATED_AND_REJECTED, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorOrange);
				else
					ns.Categories[TASK_CREATED_AND_REJECTED].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorOrange;

				//flag for created task that isn't sent to the PS
				if (!CheckOlCategory(TASK_CREATED_AND_ISNT_SENT_TO_PS))
					ns.Categories.Add(TASK_CREATED_AND_ISNT_SENT_TO_PS, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorYellow);
				else
					ns.Categories[TASK_CREATED_AND_ISNT_SENT_TO_PS].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorYellow;

				//flag for task of project is submit request
				if (!CheckOlCategory(TASK_SUBMITED_REQUEST))
					ns.Categories.Add(TASK_SUBMITED_REQUEST, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorDarkBlue);
				else
					ns.Categories[TASK_SUBMITED_REQUEST].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorDarkBlue;

				//flag for rejected request for submission task
				if (!CheckOlCategory(TASK_SUBMITTED_AND_REJECTED))
					ns.Categories.Add(TASK_SUBMITTED_AND_REJECTED, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorPurple);
				else
					ns.Categories[TASK_SUBMITTED_AND_REJECTED].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorPurple;

				//flag for task updated isn't send to the PS
				if (!CheckOlCategory(TASK_ISNT_UPDATE_TO_PS))
					ns.Categories.Add(TASK_ISNT_UPDATE_TO_PS, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorBlue);
				else
					ns.Categories[TASK_ISNT_UPDATE_TO_PS].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorBlue;

				//flag for updated task is being deleted
				if (!CheckOlCategory(TASK_DELETED_REQUEST))
					ns.Categories.Add(TASK_DELETED_REQUEST, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorDarkMaroon);
				else
					ns.Categories[TASK_DELETED_REQUEST].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorDarkMaroon;

				//flag for deleted task that isn't sent to the PS
				if (!CheckOlCategory(TASK_DELETED_ISNT_SENT_TO_PS))
					ns.Categories.Add(TASK_DELETED_ISNT_SENT_TO_PS, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorMaroon);
				else
					ns.Categories[TASK_DELETED_ISNT_SENT_TO_PS].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorMaroon;

				//flag for task of project which don't have been included to the project
				if (!CheckOlCategory(TASK_NOT_HAVE_PROJECT))
					ns.Categories.Add(TASK_NOT_HAVE_PROJECT, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorGray);
				else
					ns.Categories[TASK_NOT_HAVE_PROJECT].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorGray;

				//flag for showing that we should start task
				if (!CheckOlCategory(TASK_SHOULD_BE_STARTED))
					ns.Categories.Add(TASK_SHOULD_BE_STARTED, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorDarkTeal);
				else
					ns.Categories[TASK_SHOULD_BE_STARTED].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorDarkTeal;

				//flag for showing that we should finish task
				if (!CheckOlCategory(TASK_SHOULD_BE_FINISHED))
					ns.Categories.Add(TASK_SHOULD_BE_FINISHED, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorRed);
				else
					ns.Categories[TASK_SHOULD_BE_FINISHED].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorRed;

				//flag for showing that we are work on the task
				if (!CheckOlCategory(TASK_STARTED))
					ns.Categories.Add(TASK_STARTED, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorDarkSteel);
				else
					ns.Categories[TASK_STARTED].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorDarkSteel;

				//flag for showing that work on recurrence task are unavailable;
				if (!CheckOlCategory(TASK_UNAVAILABLE_ON_PS))
					ns.Categories.Add(TASK_UNAVAILABLE_ON_PS, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorDarkOrange);
				else
					ns.Categories[TASK_UNAVAILABLE_ON_PS].Color = Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorDarkOrange;
				Log.AddLog(2, "PTT categories were created");
			}
			catch (Exception expt)
			{
				Log.AddLog(3, expt.Message);
			}
			finally
			{
				Log.AddLog(12, System.Reflection.MethodBase.GetCurrentMethod().Name);
			} 
			return true;
		}
		/// <summary>
		/// This returns true if a category with exactly this name (case-sensitive) exists. If
		/// enumerating categories throws, it shows an error and also returns true. Callers then
		/// skip Add and go straight to the indexer.
		/// </summary>
		public bool CheckOlCategory(string checkName)
		{
			try
			{
				Microsoft.Office.Interop.Outlook.Application oApp = Globals.ThisAddIn.Application.Application;
				Microsoft.Office.Interop.Outlook.Categories cats = oApp.Session.Categories;
				foreach (Microsoft.Office.Interop.Outlook.Category cat in cats)
				{
					if (cat.Name.Equals(checkName))
						return true;
				}

				return false;
			}
			catch (Exception)
			{
				MessageBox.Show("Error in Outlook categories", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return true;
			}
		}
		#endregion

		#region Appointment adding
		/// <summary>
		/// This creates a free, reminder-less appointment for one day's work on taskItem and
		/// returns its EntryID. It returns an empty string on any failure, including an empty
		/// PSAssnUID.
		/// </summary>
		public string AddPSApp(Microsoft.Office.Interop.Outlook.MAPIFolder calendarFolder, Microsoft.Office.Interop.Outlook.TaskItem taskItem, DateTime day, double duration, DateTime taskSD, DateTime taskFD)
		{
			string retVal = String.Empty;
			//create new appointment for save information about daily activity
			try
			{
				Microsoft.Office.Interop.Outlook.AppointmentItem ai = (Microsoft.Office.Interop.Outlook.AppointmentItem)
					calendarFolder.Items.Add("IPM.Appointment");
				ai.Subject = taskItem.Subject;

				Guid assnGuid = new Guid(taskItem.UserProperties["PSAssnUID"].Value.ToString());
				if (assnGuid.Equals(Guid.Empty))
					throw new Exception("Assignment guid is empty. Couldn't create appointment. Task: '" + taskItem.Subject + "' Project: '" + taskItem.UserProperties["PSProjectName"].Value.ToString() + "'");

				//create new property for appointment
				//PSAssnUID - assignment uid from the project server
				ai.UserProperties.Add("PSAssnUID", Microsoft.Office.Interop.Outlook.OlUserPropertyType.olText, true, Microsoft.Office.Interop.Outlook.OlUserPropertyType.olText);
				ai.UserProperties["PSAssnUID"].Value = assnGuid.ToString();

				//PSStop - flag is used to stop appointment recurrence
				ai.UserProperties.Add("PSStop", Microsoft.Office.Interop.Outlook.OlUserPropertyType.olYesNo, true, Microsoft.Office.Interop.Outlook.OlUserPropertyType.olText);
				// PSStop is set to true here, and DeletePSApp sets it back to false when it
				// unlinks the appointment.
				ai.UserProperties["PSStop"].Value = true;

				//update fields of appointment
				ai.ReminderSet = false;
				ai.BusyStatus = Microsoft.Office.Interop.Outlook.OlBusyStatus.olFree;

				//saved task date information
				//if task start or finish day is a part of the day, when duration will be changed manually
				if (day.Date.Equals(taskSD.Date))
				{
					ai.Start = taskSD;
					ai.End = taskSD.AddHours(duration);
				}
				else
					if (day.Date.Equals(taskFD.Date))
					{
						ai.Start = taskFD.AddHours(-duration);
						ai.End = taskFD;
					}
					else
					{
						ai.Start = new DateTime(day.Year, day.Month, day.Day, 9, 0, 0);
						ai.End = ai.Start.AddHours(duration);
					}

				//we add the project name to appointment categories if it doesn't exist
				string projName = taskItem.UserProperties["PSProjectName"].Value.ToString();
				Microsoft.Office.Interop.Outlook.Categories cats = Application.Session.Categories;

				//if categories doesn't exist we create new
				if (!CheckOlCategory(projName))
					cats.Add(projName, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorGreen);

				//assign categories to created appointment
				if (ai.Categories == null)
					ai.Categories = projName;
				else
					ai.Categories = projName + ";" + ai.Categories;

				//save task and return appointment UID
				ai.Save();
				retVal = ai.EntryID;
			}
			catch (Exception exc)
			{
				//log saving error but don't show - because we think that this data are necessary for us only for apprximate task duration calculation
				// Failures are only logged, since this data is used only for approximate duration
				// calculations.
				Log.AddLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "Unable create appointment for task actual work. Task: '" + taskItem.Subject + "'. Project: '" + taskItem.UserProperties["PSProjectName"].Value.ToString() + "'. Date: '" + day.ToShortDateString() + "' Error: " + exc.Message);
				retVal = String.Empty;
			}
			return retVal;
		}
		#endregion

		#region Appointment delete
		/// <summary>
		/// The appointments listed in each point's app_list are unlinked, not deleted. The
		/// assignment UID is cleared, PSStop is turned off, busy status is restored and the project
		/// category is removed, and each appointment is then saved.
		/// </summary>
		public void DeletePSApp(Microsoft.Office.Interop.Outlook.TaskItem taskItem)
		{
			try
			{
				string taskDaysStr = taskItem.UserProperties["PSTaskDays"].Value.ToString();
				string projName = taskItem.UserProperties["PSProjectName"].Value.ToString();
				// The appointments are looked up in the store of the calendar folder.
				Microsoft.Office.Interop.Outlook.MAPIFolder calFolder = Globals.ThisAddIn.GetCalendarFolder();

				XmlDocument xDoc = new XmlDocument();

				//we define app id from the task properties
				xDoc.LoadXml(taskDaysStr);
				XmlNode xRoot = xDoc.DocumentElement;
				if (xRoot != null)
				//we read all elements in every point
					foreach (XmlNode point in xRoot.ChildNodes)
						if (point["app_list"].HasChildNodes)
						{
							foreach (XmlNode id in point["app_list"].ChildNodes)
							{
								Microsoft.Office.Interop.Outlook.AppointmentItem psApp = (Microsoft.Office.Interop.Outlook.AppointmentItem)
									Globals.ThisAddIn.Application.ActiveExplorer().Session.GetItemFromID(id.InnerText, calFolder.StoreID);

								object foundProperty = psApp.UserProperties.Find("PSAssnUID", true);
								if (foundProperty != null)
									psApp.UserProperties["PSAssnUID"].Value = String.Empty;
								foundProperty = psApp.UserProperties.Find("PSStop", true);
								if (foundProperty != null)
									psApp.UserProperties["PSStop"].Value = false;
								psApp.BusyStatus = Microsoft.Office.Interop.Outlook.OlBusyStatus.olBusy;
								//delete flag
								if (psApp.Categories != null)
								{
									// Only the category named after the project is taken out of
									// the category list, with its separator.
									string[] appCats = psApp.Categories.Split(';', ',');
									psApp.Categories = String.Join(";", Array.FindAll(appCats, c => c.Trim() != projName));
								}
								//save app before finish
								psApp.Save();
							}
						}
			}
			catch (Exception exc)
			{
				//log saving error but don't show - because we think that this data are necessary for us only for apprximate task duration calculation
				Log.AddLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "Unable delete appointment for task. Task: '" + taskItem.Subject + "'. Project: '" + taskItem.UserProperties["PSProjectName"].Value.ToString() + "' Error: " + exc.Message);
			}
		}
		#endregion

		#region Create task template for the project working
		public void CreateNewTask(Guid PrjUID, Guid AddAfterTaskUID, DateTime prjSD, DateTime prjFD, bool schedFrom, string path, string comment, Microsoft.Office.Interop.Outlook.TaskItem task, bool openInsp)
		{
			//we check that uid subtask of created task is'd null
			if (AddAfterTaskUID.Equals(Guid.Empty))
			{
				MessageBox.Show("Subtask of created task has empty UID", "Empty UID", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}

			//get current instance of outlook
			Microsoft.Office.Interop.Outlook.Application oApp = Globals.ThisAddIn.Application.Application;
			//get taskfolder for given application
			Microsoft.Office.Interop.Outlook.MAPIFolder fld = oApp.ActiveExplorer().Session.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderTasks);
			//define selected task
			TaskInspector activeTaskInspector = null;
			Microsoft.Office.Interop.Outlook.Inspector insp = null;
			Microsoft.Office.Interop.Outlook.TaskItem taskToAdd = null;
			//define inspector
			TaskInspector inspector = null;
			string tName = String.Empty;

			//if create a new task we can use existing task
			if (openInsp)
			{
				insp = Globals.ThisAddIn.Application.ActiveInspector();
				activeTaskInspector = (TaskInspector)FindInspector(insp, 1);

				if (activeTaskInspector == null)
					return;
				else
				{
					taskToAdd = (Microsoft.Office.Interop.Outlook.TaskItem)insp.CurrentItem;
					tName = activeTaskInspector.SubjectText;
				}
			}
			else
			{
				taskToAdd = task;
				tName = taskToAdd.Subject;
			}

			if (tName == null)
			{
				MessageBox.Show("Enter task name!", "Task name", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return;
			}
			else
				if (tName.Equals(""))
				{
					MessageBox.Show("Enter task name!", "Task name", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return;
				}

			if (taskToAdd == null)
				return;

			//define new task item
			Microsoft.Office.Interop.Outlook.TaskItem Task;
			bool createTask = false;
			// A plain IPM.Task is never converted. A new IPM.Task.TTForm item is made in the
			// FLD_NAME subfolder and the dates are copied from the original. Items that already
			// have another message class are filled in as they are.
			if (taskToAdd.MessageClass == "IPM.Task")
			{
				Task = (Microsoft.Office.Interop.Outlook.TaskItem)fld.Folders[FLD_NAME].Items.Add(TTFORM_CLASS);
				createTask = true;
			}
			else
				Task = taskToAdd;

			//find dates
			DateTime taskSD, taskFD;
			// A new item takes the Outlook start and due dates. An existing form being edited
			// takes the TT properties. Without an inspector, both dates default to today.
			if (createTask)
			{
				taskSD = taskToAdd.StartDate;
				taskFD = taskToAdd.DueDate;
			}
			else
				if (openInsp)
				{
					taskSD = (DateTime)taskToAdd.UserProperties["TTStartDate"].Value;
					taskFD = (DateTime)taskToAdd.UserProperties["TTFinishDate"].Value;
				}
				else
				{
					taskSD = DateTime.Today;
					taskFD = DateTime.Today;
				}

			//clear task time and check exceptions
			if (taskSD.Date.Equals(OUTLOOK_NONE.Date))
				taskSD = DateTime.Today;
			// Outlook's "none" date counts as unset, so it is replaced by today before the range
			// checks.
			if (taskFD.Date.Equals(OUTLOOK_NONE.Date))
				taskFD = DateTime.Today;

			//check dates
			if (schedFrom)
			{
				if (taskSD.Date < prjSD.Date)
				{
					MessageBox.Show("Task start date can't be before project start date!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return;
				}
			}
			else
			{
				if (taskFD.Date > prjFD.Date)
				{
					MessageBox.Show("Task finish date can't be after project finish date!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return;
				}
			}

			// This compares full date-times, not just dates, so a same-day task whose start time
			// is later than its finish time is also refused.
			if (taskSD > taskFD)
			{
				MessageBox.Show("Task start date can't be before task finish date!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return;
			}
			if (openInsp)
			{
				//if we create a new task inspector is already created and we can find it
				inspector = (TaskInspector)FindInspector(Task.GetInspector, 1);
				//if we create a new task we should close old container and create a new
				if (createTask)
				{
					// The old inspector is discarded before the new item's inspector is shown. An
					// inspector for the new item is registered in _taskInspectors only if none was
					// found.
					insp.Close(Microsoft.Office.Interop.Outlook.OlInspectorClose.olDiscard);
					if (inspector == null)
					{
						inspector = new TaskInspector(Task.GetInspector);
						_taskInspectors.Add(inspector);
					}
					inspector.CurrentInspector.Display(false);
				}
				if (inspector == null)
					return;
			}

			//create new task
			string projectName = "";
			try
			{
				// If the lookup fails, the name the project list holds for the project is taken. A
				// project missing from that list stops the creation with an error.
				projectName = projectSvc.GetProjectNameFromProjectUid(PrjUID, WebProject.DataStoreEnum.PublishedStore);
			}
			catch (Exception) { projectName = ((prjSt)PSPrjInfoList[FindPrjList(PrjUID, PSPrjInfoList)]).prjName; }

			#region New task creation
			Task.Subject = tName;
			//created new assignment uid - only this guid was saved in inspector
			Task.UserProperties["PSAssnUID"].Value =
				Guid.NewGuid().ToString();
			Task.StartDate = taskSD;
			Task.DueDate = taskFD;
			// Stored times are fixed at 9:00 on the start day and 18:00 on the finish day,
			// whatever time the Outlook dates carried.
			Task.UserProperties["TTStartDate"].Value =
				new DateTime(taskSD.Year, taskSD.Month, taskSD.Day, 9, 0, 0);
			Task.UserProperties["TTFinishDate"].Value =
				new DateTime(taskFD.Year, taskFD.Month, taskFD.Day, 18, 0, 0);
			Task.UserProperties["PSProjectStartDate"].Value = prjSD;
			Task.UserProperties["PSProjectFinishDate"].Value = prjFD;
			Task.UserProperties["PSProjectSchedFrom"].Value = schedFrom;
			Task.UserProperties["PSResCapacity"].Value = ResCapacity;
			Task.UserProperties["PSProjectName"].Value = projectName;
			Task.UserProperties["PSTaskPath"].Value = path + "->" + tName;
			Task.UserProperties["PSNoteAdd"].Value = comment;
			Task.UserProperties["PSAddAfterUID"].Value = AddAfterTaskUID.ToString();

			Microsoft.Office.Interop.Outlook.Categories cats = oApp.Session.Categories;

			//if categories doesn't exist we create new
			if (!CheckOlCategory(projectName))
				cats.Add(projectName, Microsoft.Office.Interop.Outlook.OlCategoryColor.olCategoryColorGreen);
			Microsoft.Office.Interop.Outlook.Category cat = cats[projectName];

			//category for saving info about task
			Task.Categories = projectName;
			//this category shows that task is new and it can't be save on the server
			if (Task.Categories != string.Empty)
				Task.Categories = Task.Categories + ";" + TASK_CREATED_AND_ISNT_SENT_TO_PS;

			Task.UserProperties["PSPrjUID"].Value = PrjUID.ToString();
			Task.UserProperties["PSTrackInPS"].Value = true;
			Task.UserProperties["PSDeletedTask"].Value = false;

			if (openInsp)
			{
				inspector.Press_TrackInPS = true;
				inspector.RaiseInvalidateControl("tbtTrackInPS");
				inspector.Show_StartTask = true;
				inspector.RaiseInvalidateControl("tbtStartTask");
				inspector.Show_StopTask = true;
				inspector.RaiseInvalidateControl("tbtStopTask");
				inspector.Show_TaskProgress = true;
				inspector.RaiseInvalidateControl("btProgressTask");
				inspector.PaintFields(true);
				//added due to the fact uid is empty after logic run
				inspector.AddAfterTaskUID = AddAfterTaskUID;
			}

			//task days information in xml attribute
			//available days for working - days when task couldn't be done
			double totalWork = 0.0;
			StringBuilder appPoints = new StringBuilder();
			appPoints.AppendFormat("<points>");
			// Builds the PSTaskDays XML: one point per day from taskSD to taskFD that TPCheckDay
			// accepts for ResCapacity and the project range. Every day gets 8 hours of planned
			// work, except that the finish day of a multi-day task gets 7. For example, Monday to
			// Wednesday with all days available gives 8 + 8 + 7 = 23 in TTTotalWork. Days that
			// TPCheckDay rejects add no point and no hours.
			for (DateTime day = taskSD.Date; day <= taskFD.Date; day = day.AddDays(1))
				if (TimeTracker.PSRecalculating.TPCheckDay(ResCapacity, schedFrom, prjSD.Date, prjFD.Date, day))
					if (taskSD.Date == taskFD.Date)
					{
						// A one-day task only passes through the loop once, so it gets a single
						// 8-hour point and skips the shorter last-day rule. If TPCheckDay rejects
						// that day, the XML is just an empty <points> root and the total work is
						// 0.
						appPoints.AppendFormat("<point>");
						appPoints.AppendFormat("<date>{0}</date>", taskSD.Date.ToShortDateString());
						appPoints.AppendFormat("<work>{0}</work>", "480000");
						appPoints.AppendFormat("<actual_work>{0}</actual_work>", "0");
						// app_list starts empty. DeletePSApp later reads the appointment EntryIDs
						// from it, so each point must keep this element.
						appPoints.AppendFormat("<app_list></app_list>");
						appPoints.AppendFormat("</point>");
						totalWork = totalWork + 8;
					}
					else
					{
						string workText = "480000";
						double duration = 8;
						//if it is last day is available working with task
						if (day.Date.Equals(taskFD.Date))
						{
							// The "420000" string goes with duration 7, and "480000" with 8. If
							// either pair changes, keep the work text and the hours added to
							// totalWork in step.
							workText = "420000";
							duration = 7;
						}
						appPoints.AppendFormat("<point>");
						appPoints.AppendFormat("<date>{0}</date>", day.Date.ToShortDateString());
						appPoints.AppendFormat("<work>{0}</work>", workText);
						appPoints.AppendFormat("<actual_work>{0}</actual_work>", "0");
						appPoints.AppendFormat("<app_list></app_list>");
						appPoints.AppendFormat("</point>");
						totalWork = totalWork + duration;
					}
			appPoints.AppendFormat("</points>");

			// TTRemainingWork starts equal to TTTotalWork because TTActualWork is set to zero.
			Task.UserProperties["PSTaskDays"].Value = appPoints.ToString();
			Task.UserProperties["TTTotalWork"].Value = totalWork;
			Task.UserProperties["TTActualWork"].Value = 0;
			Task.UserProperties["TTRemainingWork"].Value = totalWork;

			if (openInsp)
				inspector.LockFields(false, false);

			// With an open inspector the item is left unsaved for the user. Only the non-inspector
			// path saves it here.
			if (!openInsp)
				Task.Save();
			#endregion
		}
		#endregion

		#endregion
	}
}
