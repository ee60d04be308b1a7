/*
 * Loads and validates the add-in's connection settings, checks whether Outlook can reach the
 * server, and prepares the Outlook folders, forms and cached project lists that the rest of the
 * add-in relies on. FormsUserSettings and NLBSettings compare each stored setting against its
 * DEFAULT_* constant and, when it is unset or readFromIni is true, refill it from Project Server
 * or from the ini file at CONFIG_FILE_PATH, or open a settings dialog. GetConfigFileName must run
 * first so that CONFIG_FILE_PATH is set. CreatePSTasksFolder finds or creates the FLD_NAME
 * subfolder of Tasks and then calls SetDefaultForm, which looks that subfolder up by name. The
 * Get*Folder accessors read through the shared _explorer field and wrap every failure in a new
 * exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.IO;
using System.Reflection;

//For login
using System.Web.Services;  
using System.Deployment;
using System.Deployment.Application;

//DataSet
using System.Data;

//For read from file
using System.Runtime.Serialization.Formatters.Binary;

using TimeTracker.WebStatusing;

using TimeTracker.Licencing;

//For read from ini file
using System.Runtime.InteropServices;

namespace TimeTracker
{
    /// <summary>
    /// Код предназначенный для реализации надстройки
    /// </summary>
    public partial class ThisAddIn
    {
        /// <summary>
        /// Reads and checks Forms user settings from Project Server
        /// </summary>
        /// <param name="readFromIni"></param>
        public void FormsUserSettings(bool readFromIni)
        {
            // Logs the method name on entry; the matching call at the end logs it again on exit,
            // and it runs even after a caught exception.
            Log.AddLog(11, MethodBase.GetCurrentMethod().Name);
            try
            {
                // The three external values come from the user's saved settings and are compared
                // against the DEFAULT_* constants, which mark a value that was never filled in.
                string extURL = Properties.Settings.Default.PTT_ExtProjectServerURL;
                string extUserName = Properties.Settings.Default.PTT_ExtUserName;
                string extUserPassword = Properties.Settings.Default.PTT_ExtUserPassword;

                // Any one unset value among URL, user name and password is enough to trigger a
                // reload, and readFromIni forces a reload even when all three are set. In that
                // case the data comes from Project Server through LicenceClientsPart, not from the
                // ini file.
                if ((extUserName.Equals(DEFAULT_EXT_USER_NAME) || String.IsNullOrEmpty(extUserName))
                    || (extUserPassword.Equals(DEFAULT_EXT_USER_PASSWORD) || String.IsNullOrEmpty(extUserPassword))
                    || (extURL.Equals(DEFAULT_EXT_PS_URL) || String.IsNullOrEmpty(extURL))
                    || readFromIni)
                {
                    //try to read FormsUserInformation from PS
                    LicenceClientsPart.ReadFormsUserData();
                    Log.AddLog(2, "Forms User Data was read from PS.");
                }
                else
                {
                    Log.AddLog(2, "PTT has Forms User Data - shouldn't read from PS.");
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged and are not rethrown, so the caller carries on with
                // whatever settings are already stored.
                Log.AddLog(3, ex.ToString());
            }
            Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Reads lso called NLB settings from ini file
        /// that are: Project Server URL, NLB server names, NLB port number
        /// <remarks>
        /// offers user to input correct values
        /// </remarks>
        /// </summary>
        /// <param name="readFromIni"></param>
        public void NLBSettings(bool readFromIni)
        {
            // Handles three independent groups in order: the Project Server URL, the two NLB
            // server names, and the NLB port. Each value that is accepted is saved at once, so a
            // failure in a later group does not undo an earlier one.
            Log.AddLog(11, MethodBase.GetCurrentMethod().Name);
            try
            {
                // CONFIG_FILE_PATH is filled in by GetConfigFileName; if that failed it is an
                // empty string, and the ini checks below then fail.
                string cfgPath = CONFIG_FILE_PATH;
                IniFile configIni = new IniFile(cfgPath);

                // Check .ini file and it's content
                if (!configIni.CheckIniFile())
                {
                    // A missing ini file only produces a warning. Execution continues, so the
                    // reads below return whatever IniReadValue gives for a missing file, which
                    // normally ends in the correction dialogs.
                    MessageBox.Show(CONFIG_FILE_PATH + " does not exists. See PTT Deployment Guide to create it.",
                        "IW:PTT Settings",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Log.AddLog(3, CONFIG_FILE_PATH + " does not exists.");
                }

                //Read Project Server URL
                string cfgPS_URL = Properties.Settings.Default.TimeTracker_ProjectServerURL;
                // The stored URL is replaced only when it is empty, still equals DEFAULT_PS_URL,
                // or a re-read is forced.
                if (cfgPS_URL.Equals(DEFAULT_PS_URL) || String.IsNullOrEmpty(cfgPS_URL) || readFromIni)
                {
                    string iniPS_URL = configIni.IniReadValue(configIni.PS_SECTION, configIni.PS_URL);
                    // An ini value equal to the default placeholder counts as missing, just like
                    // an empty one.
                    if (iniPS_URL.Equals(DEFAULT_PS_URL) || String.IsNullOrEmpty(iniPS_URL))
                    {
                        MessageBox.Show("Project Server URL is not correct. Input new value.",
                            "IW:PTT Settings",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Log.AddLog(3, "Input correct Project Server URL value.");
                        // The dialog is modal, so this method waits until the user closes it.
                        // Whatever the user enters there is saved by the form itself and is not
                        // checked again here.
                        SettingsForm frmSettings = new SettingsForm();
                        frmSettings.ShowDialog();
                    }
                    else
                    {
                        // Saving immediately persists the URL even if a later step throws.
                        Properties.Settings.Default.TimeTracker_ProjectServerURL = iniPS_URL;
                        Properties.Settings.Default.Save();
                    }
                }

                //Read NLB server names
                string cfgNLB_PS_1 = Properties.Settings.Default.PTT_NLBServerName1;
                string cfgNLB_PS_2 = Properties.Settings.Default.PTT_NLBServerName2;
                // Both names are re-read from the ini file when either one is unset, and each name
                // is then checked and saved on its own.
                if ((cfgNLB_PS_1.Equals(DEFAULT_NLB_PS_1) || String.IsNullOrEmpty(cfgNLB_PS_1))
                    || (cfgNLB_PS_2.Equals(DEFAULT_NLB_PS_2) || String.IsNullOrEmpty(cfgNLB_PS_2))
                    || readFromIni)
                {
                    string iniNLB_PS_1 = configIni.IniReadValue(configIni.NLB_SECTION, configIni.NLB_NAME1);
                    if (iniNLB_PS_1.Equals(DEFAULT_NLB_PS_1) || String.IsNullOrEmpty(iniNLB_PS_1))
                    {
                        MessageBox.Show("NLB Server#1 name is not correct. Input new value.",
                            "IW:PTT Settings",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Log.AddLog(3, "Input correct NLB Server#1 name.");
                        // Both NLB names and the port share the advanced settings dialog, so one
                        // bad ini file can open it up to three times in a row.
                        AdvancedSettingsForm frmSettings = new AdvancedSettingsForm();
                        frmSettings.ShowDialog();
                    }
                    else
                    {
                        Properties.Settings.Default.PTT_NLBServerName1 = iniNLB_PS_1;
                        Properties.Settings.Default.Save();
                    }

                    // Server #2 is handled even if server #1 needed the dialog, because the two
                    // checks do not depend on each other.
                    string iniNLB_PS_2 = configIni.IniReadValue(configIni.NLB_SECTION, configIni.NLB_NAME2);
                    if (iniNLB_PS_2.Equals(DEFAULT_NLB_PS_2) || String.IsNullOrEmpty(iniNLB_PS_2))
                    {
                        MessageBox.Show("NLB Server#2 name is not correct. Input new value.",
                            "IW:PTT Settings",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Log.AddLog(3, "Input correct NLB Server#2 name.");
                        AdvancedSettingsForm frmSettings = new AdvancedSettingsForm();
                        frmSettings.ShowDialog();
                    }
                    else
                    {
                        Properties.Settings.Default.PTT_NLBServerName2 = iniNLB_PS_2;
                        Properties.Settings.Default.Save();
                    }
                }

                //Read Port number
                int cfgPortNumber =  Properties.Settings.Default.PTT_NLBPortNumber;
                // The port is stored as an int with -1 marking an unset value. Its string form is
                // never empty, so only -1 or a forced re-read leads into this branch.
                if (String.IsNullOrEmpty(cfgPortNumber.ToString()) || cfgPortNumber == -1 || readFromIni)
                {
                    string iniPortNumber = configIni.IniReadValue(configIni.NLB_SECTION, configIni.NLB_PORT);
                    int intPort = 0;
                    // TryParse decides validity: an ini value of "8080" is saved as 8080, while an
                    // empty or non-numeric value such as "abc" opens the dialog. Any integer the
                    // ini holds, including 0, is accepted.
                    if (!int.TryParse(iniPortNumber, out intPort))
                    {
                        MessageBox.Show("Port number is not correct. Input new value.",
                            "IW:PTT Settings",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Log.AddLog(3, "Input correct 'Port number' value.");
                        AdvancedSettingsForm frmSettings = new AdvancedSettingsForm();
                        frmSettings.ShowDialog();
                    }
                    else
                    {
                        Properties.Settings.Default.PTT_NLBPortNumber = intPort;
                        Properties.Settings.Default.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                // The whole method shares this single handler, so an exception skips every group
                // that comes after the one that threw.
                Log.AddLog(3, ex.ToString());
            }
            Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Builds CONFIG_FILE_PATH from the add-in's base directory and CONFIG_FILE_NAME;
        /// NLBSettings depends on this value.
        /// </summary>
        private void GetConfigFileName()
        {
            #region ReadConfigData
            Log.AddLog(11, MethodBase.GetCurrentMethod().Name);
            try
            {
                //Чтение папки запуска в папки настроек
                string path = AppDomain.CurrentDomain.BaseDirectory;
                // The base directory is logged before it is changed, so the log shows the raw
                // value.
                Log.AddLog(2, "Application path: " + path);
                // Adds a separator only when one is missing. For example, "C:\Addin" becomes
                // "C:\Addin\" before the file name is appended, while "C:\Addin\" stays as it is.
                if (!path.EndsWith("\\") && !path.EndsWith("//"))
                {
                    path += "\\";
                }
                path += ThisAddIn.CONFIG_FILE_NAME;
                this.CONFIG_FILE_PATH = path;
            }
            catch (Exception ex)
            {
                Log.AddLog(3, "Error: " + ex.ToString());
                // On failure the path is cleared to an empty string rather than left half built,
                // so later ini access fails instead of pointing at a wrong file.
                this.CONFIG_FILE_PATH = String.Empty;
            }
            finally
            {
                Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        #region Licensing methods

        /// <summary>
        /// Проверка лицензии
        /// </summary>
        /// <returns></returns>
        private bool CheckLicense()
        {
            // Marks the licence as checked and the user as allowed, then returns true without
            // consulting any licence source.
            licenceChecked = true;
            _userAllowed = true;

            return true;
        }

        #endregion

        /// <summary>
        /// If outlook is offline returns <value>True</value>
        /// </summary>
        /// <returns></returns>
        public bool IsOutlookOffline()
        {
            // Returns true when any of three checks fails: the OS network check, Outlook's offline
            // flag, or an Exchange connection mode in the disconnected or offline group. These are
            // checked in that order and the first hit wins.
            try
            {
                Log.AddLog(11, MethodBase.GetCurrentMethod().Name);
                
                // Checked first because it needs no Outlook call; with no active network interface
                // the rest is skipped.
                bool networkAvailable = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
                if (!networkAvailable)
                {
                    Log.AddLog(2, "No connection to Network");
                    return true; // GLOBAL OFFLINE
                }

                // Session.Offline covers the case where the user switched Outlook to work offline.
                if (Application.Session.Offline == true)
                {
                    Log.AddLog(2, "Offline mode.");
                    return true;
                }

                // ExchangeConnectionMode is boxed as an object, and Equals against each boxed enum
                // member compares both type and value. Modes not in the list of four count as
                // online.
                object connectionMode = Application.Session.ExchangeConnectionMode;
                // IF OUTLOOK WAS ALREADY STARTED
                // GLOBAL OFFLINE
                if (connectionMode.Equals(Outlook.OlExchangeConnectionMode.olDisconnected)
                    || connectionMode.Equals(Outlook.OlExchangeConnectionMode.olCachedOffline)
                    || connectionMode.Equals(Outlook.OlExchangeConnectionMode.olOffline)
                    || connectionMode.Equals(Outlook.OlExchangeConnectionMode.olCachedDisconnected))
                {
                    Log.AddLog(2, "Connection mode: " + connectionMode.ToString()); 
                    return true;
                }

                // Reached only when the network is up, Outlook is not offline, and the mode is
                // none of the four listed.
                Log.AddLog(2, "Outlook is online.");
                return false;
            }
            catch(Exception e)
            {
                Log.AddLog(3, e.ToString());
                // Any error, such as a COM failure while reading the session, is reported as
                // offline, so callers treat an unknown state as no connection.
                return true;
            }
            finally
            {
                // Runs on every return path, including the early returns above.
                Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
            }
        } 

        /// <summary>
        /// Событие, срабатывающее при переходе на панель PSTasks
        /// Запускает отслеживание новых записей в папке PSTasks
        /// </summary>
        private void ThisAddIn_Activate()
        {
            // Tests only whether the current folder holds task items, so any task folder
            // qualifies. Because of the null check on _PSTasksFolderItems,
            // Activate_TasksItemsChangeEvent is hooked up only once.
            if (Application.ActiveExplorer().CurrentFolder.DefaultItemType == Outlook.OlItemType.olTaskItem)
            {
                //Запускает отслеживание новых записей в папке PSTasks
                if (this._PSTasksFolderItems == null) Activate_TasksItemsChangeEvent();
            }
        }

        #region PSTasks folder
        /// <summary>
        /// Чтение справочника проектов из временного файла
        /// </summary>
        private bool ReadResourceProjectListfromFile()
        {
            // Restores the cached project tree and project info list from two binary files under
            // the PTT subfolder of the folder named by the ENV_VAR environment variable. Returns
            // true only when both files load and both lists are non-empty.
            bool prjListOk = false;
            try
            {
                #region ReadPrjList
                Log.AddLog(11, MethodBase.GetCurrentMethod().Name);
                bool readOk=false;
                // The project list files lie in the PTT folder of the data folder
                string file_path = Environment.GetEnvironmentVariable(ENV_VAR);
                // PSPrjList and later PSPrjInfoList are replaced with new empty objects before
                // reading, so after a failure they stay empty or partly filled rather than keeping
                // their old contents.
                PSPrjList = new TreeView();
                List<TreeNode> restoredPrjList = new List<TreeNode>();
                // FileMode.Open throws when the file is missing; the outer catch turns that into a
                // logged message and a false result.
                FileStream fs = new FileStream(file_path + "\\PTT\\TT_ProjectList.dat", FileMode.Open);
                if (fs == null)
                {
                    throw new Exception("Couldn't open '" + file_path+"\\PTT\\TT_ProjectList.dat' file");
                }
                BinaryFormatter bFormatter = new BinaryFormatter();
                try
                {
                    // The file must contain a serialized List<TreeNode>; a file holding any other
                    // type fails the cast and is reported as a deserialization failure.
                    restoredPrjList = (List<TreeNode>)bFormatter.Deserialize(fs);
                    readOk = true;
                }
                catch (Exception ex)
                {
                    throw new Exception("Failed to deserialize project list. Reason: " + ex.ToString());
                }
                finally
                {
                    // The stream is closed in finally, so it is released whether or not
                    // deserialization succeeds.
                    fs.Close();
                }
                // A file that deserializes to null counts as an empty list.
                if (restoredPrjList == null)
                {
                    readOk = false;
                    throw new Exception("Project list is empty");
                }
                // The restored nodes are added to the new TreeView one at a time. A list with zero
                // nodes falls through to the count check below.
                foreach (TreeNode tn in restoredPrjList)
                {
                    PSPrjList.Nodes.Add(tn);
                }
                if (PSPrjList.Nodes.Count.Equals(0))
                {
                    readOk = false;
                    throw new Exception("Project list is empty");
                }
                if (!readOk)
                {
                    throw new Exception("Couldn't read project list from file");
                }
                #endregion ReadPrjList
                #region ReadPrjInfo
                PSPrjInfoList = new ArrayList();
                // The info list is read only after the tree loaded successfully, so a bad first
                // file means the second one is never opened.
                fs = new FileStream(file_path + "\\PTT\\TT_ProjectInfoList.dat", FileMode.Open);
                if (fs == null)
                {
                    throw new Exception("Couldn't open '" + file_path + "\\PTT\\TT_ProjectList.dat' file");
                }
                bFormatter = new BinaryFormatter();
                try
                {
                    // This file must contain an ArrayList; its elements are later read as prjSt by
                    // InPrjList and FindPrjList.
                    PSPrjInfoList = (ArrayList)bFormatter.Deserialize(fs);
                    readOk = true;
                }
                catch (Exception ex)
                {
                    throw new Exception("Failed to deserialize project info list. Reason: " + ex.ToString());
                }
                finally
                {
                    fs.Close();
                }
                if (PSPrjInfoList == null)
                {
                    throw new Exception("Project info list is empty");
                }
                // An empty info list is treated like a missing one, so a valid tree paired with an
                // empty info file still returns false.
                if (PSPrjInfoList.Count.Equals(0))
                {
                    throw new Exception("Project info list is empty");
                }
                #endregion
                // Set only after both files passed every check.
                prjListOk = true;
            }
            catch (Exception ex)
            {
                Log.AddLog(3, ex.Message);
                // Only ex.Message is logged here; for deserialization errors that message already
                // embeds the inner exception text.
                prjListOk = false;
            }
            finally
            {
                Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
            }
            return prjListOk;
        }
        /// <summary>
        /// Does a linear scan of prjList for an entry whose prjUid equals prjUID. Every element
        /// must be a boxed prjSt, or the cast throws InvalidCastException. An empty list returns
        /// false.
        /// </summary>
        private bool InPrjList(Guid prjUID, ArrayList prjList)
        {
            prjSt listedPrj=new prjSt();
            for (int i = 0; i < prjList.Count; i++)
            {
                listedPrj = (prjSt)prjList[i];
                if (listedPrj.prjUid.Equals(prjUID)) return true;
            }
            return false;
        }
        /// <summary>
        /// Works like InPrjList but returns the position instead of a bool. For a list of entries
        /// with UIDs A then B, searching for B returns 1, and a UID that is not present returns -1.
        /// The first match wins if there are duplicates.
        /// </summary>
        private int FindPrjList(Guid prjUID, ArrayList prjList)
        {
            prjSt listedPrj = new prjSt();
            for (int i = 0; i < prjList.Count; i++)
            {
                listedPrj = (prjSt)prjList[i];
                if (listedPrj.prjUid.Equals(prjUID)) return i;
            }
            return -1;
        }

        /// <summary>
        /// Opens the task progress dialog modally for the given task and start date and returns
        /// once the user closes it.
        /// </summary>
        public void ShowSubmitForm(Outlook.TaskItem currentTaskItem, DateTime beg_date, DateTime end_date)
        {
            TaskProgressForm progressForm = new TaskProgressForm(currentTaskItem, beg_date);
            progressForm.ShowDialog();
        }

        /// <summary>
        /// Check if task starts on weekend
        /// </summary>
        /// <param name="assn_uid">assignment uid</param>
        /// <param name="task_uid">task uid</param>
        /// <param name="prj_uid">project uid</param>
        /// <param name="startDate">task start date</param>
        /// <returns>true if task starts on weekend</returns>
        private bool CheckWeekEndUpdate(Guid assn_uid, Guid task_uid, Guid prj_uid, DateTime startDate)
        {
            // The task's calendar is compared with this fixed GUID; the existing inline comment
            // describes it.
            Guid UID48Hours = new Guid("b3701896-8fed-4c59-b00f-8d761ef53653"); //UID of 48 Hours Workweek Calendar

            try
            {
                
                // Asks the statusing web service for the assignment's status over the seven days
                // starting at startDate. For example, a start of Monday 00:00 queries through the
                // following Monday 00:00.
                TimeTracker.WebStatusing.StatusingDataSet ds = statusingSvc.ReadStatus(assn_uid, startDate, startDate.AddDays(7));
                // Looks up the task row by its composite key of project UID and task UID; the
                // result is null when the returned data does not contain that task.
                TimeTracker.WebStatusing.StatusingDataSet.TasksRow tr = ds.Tasks.FindByPROJ_UIDTASK_UID(prj_uid, task_uid);

                // The result is true only when the row exists, has a calendar UID, and that UID
                // matches. A missing row or a null calendar both give false.
                if (tr != null && !tr.IsTASK_CAL_UIDNull())
                {
                    // Both GUIDs are compared through their string forms; Guid.ToString uses one
                    // fixed lowercase format, so equal GUIDs give equal strings.
                    if (tr.TASK_CAL_UID.ToString() == UID48Hours.ToString())
                    {
                        return true; //the task starts on weekend
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }       
            }
            catch (Exception e)
            {
                // Any service or lookup error shows a message box to the user and is then reported
                // as false, which is the same answer as a non-weekend task.
                System.Windows.Forms.MessageBox.Show("Enable read task calendar!\n" + e.Message.ToString()
                    ,"Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Create new PSTasks folder on startup
        /// </summary>
        private bool CreatePSTasksFolder()
        {
            // Finds or creates the FLD_NAME subfolder under the default Tasks folder, then
            // publishes the form through SetDefaultForm and makes sure the Calendar folder has a
            // PSAssnUID property. Returns false, after logging, if any step fails.
            bool success = false;
            try
            {
                Log.AddLog(11, MethodBase.GetCurrentMethod().Name);

                //Проверка наличия папки PSTasks в папке Tasks
                Outlook.MAPIFolder tasksFolder = null;
                //Configure folder
                Outlook.Explorer explorer = GetExplorer(Application.Application);
                // The first attempt goes through Application.Application; if no Tasks folder comes
                // back, a second attempt goes through Application directly.
                tasksFolder = explorer.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderTasks);
                if (tasksFolder == null)//если не нашлась папка Tasks - повторим попытку
                {
                    explorer = GetExplorer(Application);
                    tasksFolder = explorer.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderTasks);
                }
                // After the retry, a missing Tasks folder ends the method, and the catch turns it
                // into a false result.
                if (tasksFolder == null) throw new Exception("Can't find 'Tasks' folder");//если снова ничего - выходим.
                Outlook.MAPIFolder psTasksFolder = null;
                // Scans the subfolders by exact name. When more than one matches, the last match
                // is kept, though each one is fetched by the same name index.
                if (tasksFolder.Folders.Count != 0)
                {
                    foreach (Outlook.MAPIFolder fld in tasksFolder.Folders)
                    {
                        if (fld.Name == FLD_NAME)
                            psTasksFolder = tasksFolder.Folders[FLD_NAME];
                    }
                }
                // A missing folder is created as a tasks folder, so its items default to task
                // items.
                if (psTasksFolder == null)//Если не создано 
                {
                    //Создание папки для задач по статусам
                    psTasksFolder = tasksFolder.Folders.Add(FLD_NAME, Outlook.OlDefaultFolders.olFolderTasks);
                    Log.AddLog(2, "'PSTasks' folder was created");
                }
                else
                {
                    Log.AddLog(2, "'PSTasks' folder was found");
                }
                // Must run after the folder exists, because SetDefaultForm looks up FLD_NAME under
                // Tasks and would throw otherwise. A false result stops this method here, before
                // the Calendar property is added.
                if (!SetDefaultForm())
                    throw new Exception("Can't set default form");
                Log.AddLog(2, "Default PSTask form was set");

                //add new user property 'PSAssnUID'
                Outlook.MAPIFolder calendar_fld = explorer.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);
                // Adds the PSAssnUID text property to the Calendar folder only when Find returns
                // null, so calling this again does not add a duplicate.
                if (calendar_fld.UserDefinedProperties.Find("PSAssnUID") == null)
                    calendar_fld.UserDefinedProperties.Add("PSAssnUID", Outlook.OlUserPropertyType.olText, Outlook.OlUserPropertyType.olText, null);

                success = true;
            }
            catch (Exception ex)
            {
                Log.AddLog(3, ex.ToString());
                success = false;
            }
            finally
            {
                Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
            }
            return success;
        }
        /// <summary>
        /// Установка формы по умолчанию для новых писем в PSTasks
        /// </summary>
        /// <returns></returns>
        private bool SetDefaultForm()
        {
            bool success = false;
            try
            {
                Log.AddLog(11, MethodBase.GetCurrentMethod().Name);
                // The namespace and all three folders are looked up fresh here rather than taken
                // from _explorer.
                Outlook.Application app = Application;
                Outlook.NameSpace ns = app.GetNamespace("MAPI");
                //Находим папики
                Outlook.MAPIFolder taskFolder = ns.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderTasks).Folders[FLD_NAME];//Задачи PSTasks
                Outlook.MAPIFolder todoFolder = ns.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderToDo);//План-Список дел
                Outlook.MAPIFolder tasksFolder = ns.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderTasks);//Задачи

                Log.AddLog(2, "Folders 'PSTasks', 'ToDo', 'Tasks' were read");

                // The template path is the add-in's base directory with the Resources subfolder
                // appended directly, so the .oft file has to be deployed next to the add-in
                // assembly.
                string path = AppDomain.CurrentDomain.BaseDirectory;
                Log.AddLog(2, "Application base directory: " + path);
                path += "\\Resources\\TTForm.oft";

                // CreateItemFromTemplate throws if the template is missing or is not a task form;
                // the catch then returns false.
                Outlook.TaskItem item = (Outlook.TaskItem)app.CreateItemFromTemplate(path, taskFolder);

                //Устанавливаем объекту item только те свойства, которые в дальнейшем тиражируем
                Outlook.FormDescription fd = item.FormDescription;
                // Only the form name and visibility are set before publishing, so every registry
                // receives the same description.
                fd.Name = TTFORM_NAME;
                fd.Hidden = false;
                // Publish form to Tasks folder
                fd.PublishForm(Outlook.OlFormRegistry.olFolderRegistry, taskFolder);
                Log.AddLog(2, "Publish form at 'PSTasks' folder complitted");
                // The same form description is published a second time, this time to the parent
                // Tasks folder's registry.
                fd.PublishForm(Outlook.OlFormRegistry.olFolderRegistry, tasksFolder);
                Log.AddLog(2, "Publish form at 'Tasks' folder complitted");
                // Publish the form to the Personal Forms library
                fd.PublishForm(Outlook.OlFormRegistry.olPersonalRegistry, Type.Missing);
                Log.AddLog(2, "Publish form at Personal Library complitted");
                //Settnig properties
                taskFolder.PropertyAccessor.SetProperty(
                    "http://schemas.microsoft.com/mapi/proptag/0x36E6001E",
                    TTFORM_NAME);
                // Writes TTFORM_NAME and TTFORM_CLASS into two MAPI properties of the PSTasks
                // folder, addressed by their proptag URLs, so the folder refers to the published
                // form.
                taskFolder.PropertyAccessor.SetProperty(
                    "http://schemas.microsoft.com/mapi/proptag/0x36E5001E",
                    TTFORM_CLASS);
                Log.AddLog(2, "Set property at 'PSTasks' folder complitted");
                // Outlook collections are 1-based, so the loop runs from 1 to Count. A template
                // with N user properties is visited at indices 1 through N.
                for (int i = 1; i <= item.UserProperties.Count; i++)
                {
                    Outlook.UserDefinedProperty pr = taskFolder.UserDefinedProperties.Find(item.UserProperties[i].Name);
                    if (pr == null)
                    {
                        if (item.UserProperties[i].Name.Contains("PS"))//Если это пользовательское свойство
                        {
                            if (taskFolder.UserDefinedProperties.Find(item.UserProperties[i].Name) == null)
                            {
                                taskFolder.UserDefinedProperties.Add(item.UserProperties[i].Name,
                                    item.UserProperties[i].Type,
                                    Outlook.OlUserPropertyType.olText,
                                    item.UserProperties[i].Formula);//придётся по всем папкам
                                //x086380041F00 x086580041F00 x086880041F00 x08700048 x08710048 x086A0048
                                //Имя формулы   Тип             Порядок сорт   Signe     Комментарий   Часть соотв списка
                            }
                            // Each folder gets its own existence check, so running this again adds
                            // only the properties that are still missing in that folder.
                            if (tasksFolder.UserDefinedProperties.Find(item.UserProperties[i].Name) == null)
                            {
                                tasksFolder.UserDefinedProperties.Add(item.UserProperties[i].Name,
                                    item.UserProperties[i].Type,
                                    Outlook.OlUserPropertyType.olText,
                                    item.UserProperties[i].Formula);//придётся по всем папкам
                            }
                            if (todoFolder.UserDefinedProperties.Find(item.UserProperties[i].Name) == null)
                            {
                                todoFolder.UserDefinedProperties.Add(item.UserProperties[i].Name,
                                    item.UserProperties[i].Type,
                                    Outlook.OlUserPropertyType.olText,
                                    item.UserProperties[i].Formula);//придётся по всем папкам
                            }
                        }
                    }
                }
                success = true;
            }
            catch (Exception ex)
            {
                Log.AddLog(3, ex.Message);
                success = false;
            }
            finally
            {
                Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
            }
            return success;
        }
        #endregion PSTasks folder

        #region "Getting Outlook folders"
        /// <summary>
        /// Получение экспрорера
        /// </summary>
        /// <param name="app">указатель на объект, порождающий explorer</param>
        /// <returns>Objet Explorer</returns>
        private Outlook.Explorer GetExplorer(Outlook.Application app)
        {
            // Returns the active explorer, or else the first one in the Explorers collection;
            // otherwise it throws.
            Outlook.Explorer expl = null;
            try
            {
                // ActiveExplorer can fail or return null when Outlook has no visible window. Both
                // cases go on to the fallback below.
                try
                {
                    expl = app.ActiveExplorer();
                }
                catch (Exception) { expl = null; }
                if ((expl == null) && (app.Explorers.Count > 0))
                {
                    // Explorers is 1-based, so index 1 is the first open explorer.
                    expl = app.Explorers[1];
                }
                if (expl == null)
                {
                    throw new Exception("Unable get Outlook ActiveExplorer.");
                }
            }
            catch (Exception ex)
            {
                // The exception thrown just above is caught here and wrapped again, so in that
                // case the final message repeats the first line.
                throw new Exception("Unable get Outlook ActiveExplorer." + 
                    Environment.NewLine + "Error: " + ex);
            }
            return expl;
        }
        /// <summary>
        /// Получение папки журнала задач (Tasks)
        /// </summary>
        /// <returns>Objet Folder</returns>
        public Outlook.Folder GetTasksFolder()
        {
            try
            {
                Outlook.Folder fld = null;
                // All the folder accessors below read through the shared _explorer field, which
                // must be set before they are called. If it is null, the resulting error is
                // wrapped like any other failure.
                fld = (Outlook.Folder)_explorer.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderTasks);

                if (fld == null)
                {
                    throw new Exception("Unable get Outlook 'Tasks' folder");
                }
                return fld;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable get Outlook 'Tasks' folder."
                    + Environment.NewLine + "Error: " + ex);
            }
        }
        /// <summary>
        /// Получение папки задач (PS Tasks)
        /// </summary>
        /// <returns>Objet Folder</returns>
        public Outlook.Folder GetPSTasksFolder()
        {
            try
            {
                Outlook.Folder fld = null;
                // Indexing Folders by FLD_NAME throws when the subfolder does not exist, so
                // CreatePSTasksFolder must have run first. That error is rethrown with the
                // original exception text attached.
                fld = (Outlook.Folder)_explorer.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderTasks)
                    .Folders[FLD_NAME];

                if (fld == null)
                {
                    throw new Exception("Unable get Outlook 'PS Tasks' folder");
                }
                return fld;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable get Outlook 'PS Tasks' folder."
                    + Environment.NewLine + "Error: " + ex);
            }
        }
        /// <summary>
        /// Получение папки календаря (Calendar)
        /// </summary>
        /// <returns>Objet Folder</returns>
        public Outlook.Folder GetCalendarFolder()
        {
            try
            {
                Outlook.Folder fld = null;
                // The Calendar folder is where CreatePSTasksFolder registers the PSAssnUID
                // property.
                fld = (Outlook.Folder)_explorer.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);

                if (fld == null)
                {
                    throw new Exception("Unable get Outlook 'Calendar' folder");
                }
                return fld;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable get Outlook 'Calendar' folder."
                    + Environment.NewLine + "Error: " + ex);
            }
        }
        /// <summary>
        /// Получение папки план-список дел (ToDo List)
        /// </summary>
        /// <returns>Objet Folder</returns>
        public Outlook.Folder GetToDoListFolder()
        {
            try
            {
                Outlook.Folder fld = null;
                fld = (Outlook.Folder)_explorer.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderToDo);

                if (fld == null)
                {
                    throw new Exception("Unable get Outlook 'ToDo List' folder");
                }
                return fld;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable get Outlook 'ToDo List' folder."
                    + Environment.NewLine + "Error: " + ex);
            }
        }
        /// <summary>
        /// Получение папки удаленных (Deleted Items)
        /// </summary>
        /// <returns>Objet Folder</returns>
        public Outlook.Folder GetDeleteFolder()
        {
            try
            {
                Outlook.Folder fld = null;
                // Returns the default Deleted Items folder through the same _explorer session,
                // with the same wrapping of failures.
                fld = (Outlook.Folder)_explorer.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderDeletedItems);

                if (fld == null)
                {
                    throw new Exception("Unable get Outlook 'ToDo List' folder");
                }
                return fld;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable get Outlook 'Deleted Items' folder." 
                    + Environment.NewLine + "Error: " + ex);
            }
        }
        #endregion

        #region VSTO generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InternalStartup()
        {
            // Hooks the startup and shutdown handlers to the add-in's lifecycle events; the
            // add-in's own work begins in ThisAddIn_Startup.
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }
        
        #endregion
    }
}
