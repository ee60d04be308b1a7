/*
 * Rebuilds the project and summary-task tree in PSPrjList from the project server.
 * OpenProjectTasks switches the login and the projectSvc and resourceSvc endpoints to the external
 * server. For each root node whose Name holds a project Guid, it asks ReadPSProjectFromDB for that
 * project's data set and hangs its summary tasks under the node by outline number.
 * ReadPSProjectFromDB tries four read calls in turn and returns the first data set that comes
 * back, or null. The finally block in OpenProjectTasks restores the button caption, the endpoints
 * and, for external users, the login, whatever failed in between.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Outlook;
using System;
using System.Linq;
using System.Windows.Forms;
namespace TimeTracker
{
    public sealed partial class ThisAddIn : OutlookAddIn
    {
        /// <summary>
        /// Update current PS tasks list from PS into PSPrjList.
        /// </summary>
        private void OpenProjectTasks()
        {
            // Declared outside the try so the finally block can put the endpoints back; they stay
            // empty only if something throws before they are captured.
            string prevProjectSvcUrl = string.Empty;
            string prevResourceSvcUrl = string.Empty;
            try
            {
                Log.AddLog(LogMessageTypeEnum.DEBUG, System.Reflection.MethodBase.GetCurrentMethod().Name);
                TimeTracker.WebProject.ProjectDataSet dsCurrent = new TimeTracker.WebProject.ProjectDataSet();
                prevProjectSvcUrl = projectSvc.Url;
                prevResourceSvcUrl = resourceSvc.Url;
                // A failed log off or log on throws into the outer catch, so no project is read,
                // but the finally block still restores the caption, login and endpoints.
                if (!loginUtils.LogoffPS(true)) { throw new Exception("Couldn't log off PS. Not read project list."); }
                if (!loginUtils.LogonPS(false)) { throw new Exception("Couldn't log on to PS. Not read project list."); }
                // Both endpoints must point at the external server before any read, because
                // ReadPSProjectFromDB calls projectSvc as it is set here.
                projectSvc.Url = EXT_PROJECT_SERVER_URL + PROJECT_SERVICE_PATH;
                resourceSvc.Url = EXT_PROJECT_SERVER_URL + RESOURCE_SERVICE_PATH;
                // Only root nodes are walked. Tasks are added beneath them, never at root level,
                // so Nodes.Count does not change during the loop.
                for (int i = 0; i < PSPrjList.Nodes.Count; i++)
                {
                    TreeNode tPrj = new TreeNode();
                    try
                    {
                        tPrj = PSPrjList.Nodes[i];
                        // A node Name that is not a Guid throws here, and the catch below skips
                        // just this project.
                        Guid prjUID = new Guid(tPrj.Name);
                        dsCurrent = ReadPSProjectFromDB(prjUID, tPrj.Text);
                        // Null means all four reads in ReadPSProjectFromDB failed.
                        if (dsCurrent == null) { throw new Exception("Project couldn't be read from any data base."); }
                        int tasksCount = dsCurrent.Task.Count;
                        foreach (TimeTracker.WebProject.ProjectDataSet.TaskRow tr in dsCurrent.Task)
                        {
                            this._updateButton.Caption = "Project '" + tPrj.Text + "' loading...";
                            string oldPrjName = tPrj.Text;
                            tasksCount--;
                            try
                            {
                                if (tr.IsTASK_NAMENull() || tr.TASK_UID.Equals(Guid.Empty)) { continue; }
                                // Only the level 0 project row and summary tasks pass, so ordinary
                                // work tasks never appear in the tree.
                                if (tr.TASK_IS_SUMMARY == false && tr.TASK_OUTLINE_LEVEL != 0) { continue; }
                                string newOutlineNumber = tr.TASK_OUTLINE_NUM;
                                if (tr.TASK_OUTLINE_LEVEL == 0)
                                {
                                    // The level 0 row rekeys the project node as project UID and
                                    // task UID joined by a backslash, the same key form used for
                                    // child nodes. An empty task name keeps the old text.
                                    tPrj.Name = tr.PROJ_UID.ToString() + "\\" + tr.TASK_UID.ToString();
                                    if (String.IsNullOrEmpty(tr.TASK_NAME)) { tPrj.Text = oldPrjName; }
                                    else { tPrj.Text = tr.TASK_NAME; }
                                }
                                else
                                {
                                    char[] outlineNum = newOutlineNumber.ToCharArray(); System.Windows.Forms.TreeNode parentNode = new TreeNode();
                                    parentNode = tPrj;
                                    // Descends once for each digit that sits just before a dot,
                                    // always into the current node's last child. For 1.2.3 that
                                    // gives two descents: from tPrj to its last child, then to
                                    // that child's last child. For 12.3 it descends once, since
                                    // only the 2 is followed by a dot. This works only if rows
                                    // arrive in outline order, so the last child is the right
                                    // ancestor.
                                    for (int j = 0; j < outlineNum.Length; j++)
                                    {
                                        if (outlineNum[j] != '.' && j + 1 < outlineNum.Length && outlineNum[j + 1] == '.') { parentNode = parentNode.LastNode; }
                                    }
                                    // If a descent finds no child, LastNode is null and this line
                                    // throws. The catch below logs it, and only that task is lost.
                                    parentNode.Nodes.Add(tr.PROJ_UID.ToString() + "\\" + tr.TASK_UID.ToString(), tr.TASK_NAME);
                                }
                            }
                            catch (Exception ex) { Log.AddLog(LogMessageTypeEnum.ERROR, "Couldn't read task. Project name: " + tPrj.Text + ". Task name: " + tr.TASK_NAME + ". Error: " + ex.Message); }
                        }
                    }
                    catch (Exception ex) { Log.AddLog(LogMessageTypeEnum.ERROR, "Couldn't read project!\n Project name: " + tPrj.Text + ". Error:" + ex.Message); }
                }
            }
            catch (Exception ex) { Log.AddLog(LogMessageTypeEnum.ERROR, ex.Message); }
            finally
            {
                // Runs after success or any failure, including a failed log on before the loop.
                this._updateButton.Caption = TTCB_UPDATE_BUTTON_NAME;
                // Only external users are switched back, with the flags reversed. For other users,
                // the login made above is left as it is.
                if (loginUtils.ExtUser)
                {
                    if (!loginUtils.LogoffPS(false)) { Log.AddLog(LogMessageTypeEnum.ERROR, "Couldn't log off PS."); };
                    if(!loginUtils.LogonPS(true)) { Log.AddLog(LogMessageTypeEnum.ERROR, "Couldn't log on to PS."); }
                }
                // The endpoints are restored for every user, after the login switch.
                projectSvc.Url = prevProjectSvcUrl;
                resourceSvc.Url = prevResourceSvcUrl;
                Log.AddLog(LogMessageTypeEnum.INFO, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private TimeTracker.WebProject.ProjectDataSet ReadPSProjectFromDB(Guid prjUID, string prjName)
        {
            TimeTracker.WebProject.ProjectDataSet dsCurrent = new TimeTracker.WebProject.ProjectDataSet();
            // Set to null at once, so null is what comes back when every read fails.
            dsCurrent = null;
            Log.AddLog(LogMessageTypeEnum.DEBUG, System.Reflection.MethodBase.GetCurrentMethod().Name);
            Log.AddLog(LogMessageTypeEnum.MESSAGE, "Begin read project: " + prjName);
            try
            {
                // Reads run in a fixed order: ReadProjectEntities on the published store, then on
                // the working store, then ReadProject on the published store, then on the working
                // store. The first call that does not throw ends the method. Each failure is only
                // logged: SOAP faults are formatted by Log.GetSoapExInfo, and other errors by
                // their full ToString.
                dsCurrent = projectSvc.ReadProjectEntities(prjUID, 2, TimeTracker.WebProject.DataStoreEnum.PublishedStore);
                Log.AddLog(LogMessageTypeEnum.MESSAGE, "ReadProjectEntities: Read project '" + prjName + "' from Published Store");
                Log.AddLog(LogMessageTypeEnum.INFO, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return dsCurrent;
            }
            catch (System.Web.Services.Protocols.SoapException ex) { Log.AddLog(LogMessageTypeEnum.ERROR, "ReadProjectEntities: Couldn't read project '" + prjName + "' from Published Store. Error: " + Log.GetSoapExInfo(ex)); }
            catch (Exception ex) { Log.AddLog(LogMessageTypeEnum.ERROR, "ReadProjectEntities: Couldn't read project '" + prjName + "' from Published Store. Error: " + ex.ToString()); }

            try
            {
                dsCurrent = projectSvc.ReadProjectEntities(prjUID, 2, TimeTracker.WebProject.DataStoreEnum.WorkingStore);
                Log.AddLog(LogMessageTypeEnum.MESSAGE, "ReadProjectEntities: Read project '" + prjName + "' from Working Store");
                Log.AddLog(LogMessageTypeEnum.INFO, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return dsCurrent;
            }
            catch (System.Web.Services.Protocols.SoapException ex) { Log.AddLog(LogMessageTypeEnum.ERROR, "ReadProjectEntities: Couldn't read project '" + prjName + "' from Working Store. Error: " + Log.GetSoapExInfo(ex)); }
            catch (Exception ex) { Log.AddLog(LogMessageTypeEnum.ERROR, "ReadProjectEntities: Couldn't read project '" + prjName + "' from Working Store. Error: " + ex.ToString()); }

            try
            {
                dsCurrent = projectSvc.ReadProject(prjUID, TimeTracker.WebProject.DataStoreEnum.PublishedStore);
                Log.AddLog(LogMessageTypeEnum.MESSAGE, "ReadProject: Read project '" + prjName + "' from Published Store");
                Log.AddLog(LogMessageTypeEnum.INFO, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return dsCurrent;
            }
            catch (System.Web.Services.Protocols.SoapException ex) { Log.AddLog(LogMessageTypeEnum.ERROR, "ReadProject: Couldn't read project '" + prjName + "' from Published Store. Error: " + Log.GetSoapExInfo(ex)); }
            catch (Exception ex) { Log.AddLog(LogMessageTypeEnum.ERROR, "ReadProject: Couldn't read project '" + prjName + "' from Published Store. Error: " + ex.ToString()); }

            try
            {
                dsCurrent = projectSvc.ReadProject(prjUID, TimeTracker.WebProject.DataStoreEnum.WorkingStore);
                Log.AddLog(LogMessageTypeEnum.MESSAGE, "ReadProject: Read project '" + prjName + "' from Working Store");
                Log.AddLog(LogMessageTypeEnum.INFO, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return dsCurrent;
            }
            catch (System.Web.Services.Protocols.SoapException ex) { Log.AddLog(LogMessageTypeEnum.ERROR, "ReadProject: Couldn't read project '" + prjName + "' from Working Store. Error: " + Log.GetSoapExInfo(ex)); }
            catch (Exception ex) { Log.AddLog(LogMessageTypeEnum.ERROR, "ReadProject: Couldn't read project '" + prjName + "' from Working Store. Error: " + ex.ToString()); }
            // Reached only when all four calls threw, so dsCurrent is still null here.
            Log.AddLog(LogMessageTypeEnum.INFO, System.Reflection.MethodBase.GetCurrentMethod().Name);
            return dsCurrent;
        }
    }
}
