/*
 * Checks how the add-in builds its project list at start-up and on refresh, and where it keeps
 * that list between starts. Each test goes through Ptt.Run, which starts a fresh session against
 * the shared ProjectServer. Tree and Texts flatten a TreeView's nodes into strings that can be
 * compared whole. Tests that change the server's data with Edit call Restore in a finally block,
 * because one server and one data file serve every class in the "PTT" collection. StoreFormsUser
 * runs as a before step, so its settings are in place when the add-in starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using OutlookHost;
using Xunit;

namespace TimeTracker.Tests
{
    /// <summary>
    /// The collection attribute makes xUnit inject the one shared ProjectServer and keeps these
    /// tests from running alongside the other classes in the collection.
    /// </summary>
    [Collection("PTT")]
    public class ProjectListTests
    {
        /// <summary>
        /// These are project uids as the server's data gives them. The tree uses them as node
        /// names, so Tree output can be matched exactly.
        /// </summary>
        private const string WebsiteRelaunch = "20000000-0000-0000-0000-000000000001";
        private const string DataCenterMove = "20000000-0000-0000-0000-000000000002";
        private const string MobileAppPilot = "20000000-0000-0000-0000-000000000003";
        private readonly ProjectServer server;

        public ProjectListTests(ProjectServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// Only top-level nodes are read and their children are ignored, so a tree with summary
        /// tasks still compares equal to its project names.
        /// </summary>
        internal static string[] Texts(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>Names of the nodes and of their children, as "Name=Text", children indented</summary>
        private static string Tree(TreeNodeCollection nodes, string indent = "")
        {
            // Each level adds two spaces of indent and recurses into the node's children. For
            // example, a node named A with text x and one child B with text y gives "A=x\n
            // B=y\n".
            return string.Concat(nodes.Cast<TreeNode>().Select(n => indent + n.Name + "=" + n.Text + "\n" + Tree(n.Nodes, indent + "  ")));
        }

        /// <summary>The forms user's credentials stored as the add-in stores what the licence server sends</summary>
        private void StoreFormsUser()
        {
            // The add-in's RSAEncrypt is found by reflection in its assembly and called as a
            // static method, so the stored values take the form the add-in reads back.
            MethodInfo encrypt = typeof(ThisAddIn).Assembly.GetType("TimeTracker.RSAClass").GetMethod("RSAEncrypt");
            Ptt.Settings["PTT_ExtUserName"] = encrypt.Invoke(null, new object[] { Encoding.ASCII.GetBytes("pwa.reader") });
            Ptt.Settings["PTT_ExtUserPassword"] = encrypt.Invoke(null, new object[] { Encoding.ASCII.GetBytes("Reader-2007") });
            Ptt.Settings["PTT_ExtProjectServerURL"] = server.Url;
            // Saved to disk so that Host.Start, which runs after this step, finds the values.
            Ptt.Settings.Save();
        }

        [Fact]
        public void StartupReadsTheProjectsOfTheUserFromPS()
        {
            Ptt.Run(server, p =>
            {
                // the licence server gives no forms user: projects without their summary tasks
                Assert.Equal(WebsiteRelaunch + "=Website Relaunch\n" + DataCenterMove + "=Data Center Move\n" + MobileAppPilot + "=Mobile App Pilot\n",
                    Tree(p.AddIn.PSPrjList.Nodes));
                // Data Center Move is the second project, so info[1] holds its values. Its start
                // 20 days back at 8:00 and its finish 90 days ahead at 17:00 come from the
                // server's data.
                prjSt[] info = p.AddIn.PSPrjInfoList.Cast<prjSt>().ToArray();
                Assert.Equal(new[] { "Website Relaunch", "Data Center Move", "Mobile App Pilot" }, info.Select(i => i.prjName));
                Assert.Equal(new Guid(DataCenterMove), info[1].prjUid);
                Assert.Equal(DateTime.Today.AddDays(-20).AddHours(8), info[1].prjSD);
                Assert.Equal(DateTime.Today.AddDays(90).AddHours(17), info[1].prjFD);
                Assert.Equal(new[] { true, false, true }, info.Select(i => i.scheduleFrom));
                // Both list files are written beside the log file, in the PTT folder under the
                // APPDATA that Ptt sets.
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(Ptt.LogPath), "TT_ProjectList.dat")));
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(Ptt.LogPath), "TT_ProjectInfoList.dat")));
                Assert.Equal("Update PS Tasks", p.Host.Explorer.CommandBars["TimeTracker"].Controls[1].Caption);
                // Messages collects every message box the watcher answered, so an empty list means
                // none was shown.
                Assert.Empty(p.Messages);
            });
        }

        [Fact]
        public void FormsUserAddsSummaryTasksAndTheFilesServeAStartWithoutPS()
        {
            // With a forms user, each node is named "projectUid\taskUid" and summary tasks hang
            // under their project, two spaces deeper per level. The project's own row also carries
            // a task uid.
            string expected =
                WebsiteRelaunch + "\\30000000-0000-0000-0001-000000000000=Website Relaunch\n" +
                "  " + WebsiteRelaunch + "\\30000000-0000-0000-0001-000000000001=Design\n" +
                "  " + WebsiteRelaunch + "\\30000000-0000-0000-0001-000000000004=Build\n" +
                "    " + WebsiteRelaunch + "\\30000000-0000-0000-0001-000000000005=Frontend\n" +
                DataCenterMove + "\\30000000-0000-0000-0002-000000000000=Data Center Move\n" +
                "  " + DataCenterMove + "\\30000000-0000-0000-0002-000000000002=Migration\n" +
                MobileAppPilot + "\\30000000-0000-0000-0003-000000000000=Mobile App Pilot\n" +
                "  " + MobileAppPilot + "\\30000000-0000-0000-0003-000000000001=Prototype\n";
            Ptt.Run(server, p =>
            {
                Assert.Equal(expected, Tree(p.AddIn.PSPrjList.Nodes));
                // The first host is shut down before another starts, so the second Host.Start
                // reads the list afresh.
                p.Host.Shutdown();

                // Declared outside the try so that finally can shut down a host left running by a
                // failed assertion. It is reset to null after each clean shutdown so that finally
                // does not shut it down twice.
                Host next = null;
                try
                {
                    // with Project Server reachable the next start reads the list from it again
                    server.Edit(json => json.Replace("Website Relaunch", "Website Redesign"));
                    next = Host.Start();
                    ThisAddIn addIn = (ThisAddIn)next.AddIn;
                    Assert.Equal(expected.Replace("Website Relaunch", "Website Redesign"), Tree(addIn.PSPrjList.Nodes));
                    // Kept for comparison with what the third start loads from the files.
                    object[] info = addIn.PSPrjInfoList.ToArray();
                    next.Shutdown();
                    next = null;

                    // without it the files that start wrote fill the list
                    Ptt.WriteIni("http://127.0.0.1:" + ProjectServer.FreePort() + "/pwa/", "localhost", "localhost", ProjectServer.FreePort().ToString());
                    next = Host.Start();
                    addIn = (ThisAddIn)next.AddIn;
                    // "Website Redesign" can only come from the .dat files the second start wrote.
                    // Ptt deletes those files when it is created, not between hosts.
                    Assert.Equal(new[] { "Website Redesign", "Data Center Move", "Mobile App Pilot" }, Texts(addIn.PSPrjList.Nodes));
                    // The info entries are compared element by element with those the second start
                    // read from the server.
                    Assert.Equal(info, addIn.PSPrjInfoList.ToArray());
                    Assert.Empty(next.AddInErrors);
                    Assert.Empty(p.Messages);
                }
                finally
                {
                    // Restored before the next test, which reads the same data file.
                    server.Restore();
                    if (next != null)
                        next.Shutdown();
                }
            }, before: p => StoreFormsUser());
        }

        [Fact]
        public void RefreshReadsTheListAgainAndSaysWhenOffline()
        {
            Ptt.Run(server, p =>
            {
                // An appointment today from 10:00 to 11:00 gives Track PS appointment a selected
                // item to act on.
                AppointmentItem app = (AppointmentItem)p.Calendar.Items.Add("IPM.Appointment");
                app.Subject = "Review";
                app.Start = DateTime.Today.AddHours(10);
                app.End = DateTime.Today.AddHours(11);
                app.Save();
                string[] shown = null;
                // the refresh shows message boxes: it runs after the form's opening has been handled
                p.OnForm<AppTrackForm>(form => form.BeginInvoke((MethodInvoker)delegate
                {
                    // The handler is registered once and runs for every AppTrackForm that opens,
                    // so each Press overwrites shown with the tree's top-level texts after the
                    // refresh.
                    Ptt.Control<RadioButton>(form, "rbNewTask").Checked = true;
                    Ptt.Control<Button>(form, "btRefresh").PerformClick();
                    shown = Texts(Ptt.Control<TreeView>(form, "twTaskTree").Nodes);
                    Ptt.Click(form, "Cancel");
                }));
                try
                {
                    // The edit comes first, so the offline refresh would show the new name if it
                    // read the server at all.
                    server.Edit(json => json.Replace("Website Relaunch", "Website Redesign"));
                    p.Host.WorkOffline(true);
                    p.Host.Select(app);
                    p.Press("Track PS appointment");
                    // The first message appears on each opening of the form. The second is the
                    // refresh declining to read while offline.
                    Assert.Equal(new[] { "ZX PTT: You use ZX PTT demo version. Only PS projects summary tasks are available at projects tasks tree.",
                        "IW:PTT: Outlook is in offine connection mode! Couldn't read project list from Project Server." }, p.Messages);
                    // The tree is sorted by name, unlike PSPrjInfoList, which keeps the server's
                    // order. It still shows the old name read at start-up.
                    Assert.Equal(new[] { "Data Center Move", "Mobile App Pilot", "Website Relaunch" }, shown);

                    p.Host.WorkOffline(false);
                    // Cleared so that the assertion below sees only the messages of the online
                    // press.
                    p.Messages.Clear();
                    p.Host.Select(app);
                    p.Press("Track PS appointment");
                }
                finally
                {
                    server.Restore();
                }
                // Online, the refresh gives only the first message, and the tree takes the edited
                // name.
                Assert.Equal(new[] { "ZX PTT: You use ZX PTT demo version. Only PS projects summary tasks are available at projects tasks tree." }, p.Messages);
                Assert.Equal(new[] { "Data Center Move", "Mobile App Pilot", "Website Redesign" }, shown);
                // The info list is refreshed too. Its first entry is the first project in the
                // server's order.
                Assert.Equal("Website Redesign", ((prjSt)p.AddIn.PSPrjInfoList[0]).prjName);
            });
        }
    }
}
