/*
 * Tests how plain Outlook tasks become PS tasks through TaskTrackForm, started from the explorer
 * button or from the ribbon of an open task, and how a task without a name, or one starting before
 * its project, is refused. Sessions start with FormsUser, which stores the server login in the
 * add-in's settings. Node walks the form's project tree by a path joined with "->", and Track
 * picks a node, types a comment and presses OK. The tests check the new item's message class,
 * categories, path and work figures, and that the plain task stays in its own folder.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Xunit;
using Application = System.Windows.Forms.Application;

namespace TimeTracker.Tests
{
    [Collection("PTT")]
    public class TrackTaskTests
    {
        private readonly ProjectServer server;

        public TrackTaskTests(ProjectServer server)
        {
            this.server = server;
        }

        /// <summary>The forms user stored as the add-in stores it, as on a configured installation</summary>
        internal static void FormsUser(Ptt p)
        {
            // The RSAClass type is reached by name through the add-in's assembly, and its public
            // static RSAEncrypt is invoked with a null target. The settings then hold the
            // encrypted bytes the add-in itself would have written.
            MethodInfo encrypt = typeof(ThisAddIn).Assembly.GetType("TimeTracker.RSAClass").GetMethod("RSAEncrypt");
            Ptt.Settings["PTT_ExtUserName"] = encrypt.Invoke(null, new object[] { Encoding.ASCII.GetBytes("pwa.reader") });
            Ptt.Settings["PTT_ExtUserPassword"] = encrypt.Invoke(null, new object[] { Encoding.ASCII.GetBytes("Reader-2007") });
            // Points the add-in at the test session's server.
            Ptt.Settings["PTT_ExtProjectServerURL"] = p.Server.Url;
        }

        /// <summary>The node of the form's project tree with this path ("Website Relaunch->Build")</summary>
        internal static TreeNode Node(Form form, string path)
        {
            TreeNodeCollection nodes = Ptt.Control<TreeView>(form, "twTaskTree").Nodes;
            TreeNode node = null;
            // Each segment is matched exactly among the current level's nodes. Single throws if a
            // segment is missing or appears twice, so a wrong path fails at once.
            foreach (string text in path.Split(new[] { "->" }, StringSplitOptions.None))
            {
                node = nodes.Cast<TreeNode>().Single(n => n.Text == text);
                nodes = node.Nodes;
            }
            return node;
        }

        private static TaskItem PlainTask(Ptt p, string subject, DateTime start, DateTime due)
        {
            // Created in the ordinary Tasks folder with the plain IPM.Task class, unlike the items
            // in PSTasks.
            TaskItem task = (TaskItem)p.Tasks.Items.Add("IPM.Task");
            task.Subject = subject;
            task.StartDate = start;
            task.DueDate = due;
            task.Save();
            return task;
        }

        /// <summary>The first Thursday at least ten days from today: it, the Friday and the next Monday are working days</summary>
        private static DateTime Thursday()
        {
            // Starting ten days out skips day off 9. Thursday, Friday and the next Monday then all
            // fall between offsets 10 and 20, clear of day off 30.
            DateTime day = DateTime.Today.AddDays(10);
            while (day.DayOfWeek != DayOfWeek.Thursday)
                day = day.AddDays(1);
            return day;
        }

        private static void Track(Form form, string path, string comment)
        {
            Ptt.Control<TreeView>(form, "twTaskTree").SelectedNode = Node(form, path);
            Ptt.Control<TextBox>(form, "tbComment").Text = comment;
            Ptt.Click(form, "OK");
        }

        [Fact]
        public void TrackPSTaskPutsAPlainTaskUnderASummaryTask()
        {
            Ptt.Run(server, p =>
            {
                DateTime thursday = Thursday();
                // Thursday to Monday covers three working days: Thursday, Friday and Monday.
                TaskItem plain = PlainTask(p, "Accessibility audit", thursday, thursday.AddDays(4));
                p.Host.Select(plain);
                p.Press("Track PS task");
                Track(Ptt.OpenForm<TaskTrackForm>(), "Website Relaunch->Build->Frontend", "Screen reader pass");

                // Pressing OK closes the form.
                Assert.Empty(Application.OpenForms.OfType<TaskTrackForm>());
                TaskItem task = p.PSTask("Accessibility audit");
                Assert.Equal("IPM.Task.TTForm", task.MessageClass);
                Assert.Equal("Website Relaunch;" + p.AddIn.TASK_CREATED_AND_ISNT_SENT_TO_PS, task.Categories);
                Assert.Equal("Website Relaunch->Build->Frontend->Accessibility audit", Ptt.Prop(task, "PSTaskPath"));
                Assert.Equal("20000000-0000-0000-0000-000000000001", Ptt.Prop(task, "PSPrjUID"));
                Assert.Equal("30000000-0000-0000-0001-000000000005", Ptt.Prop(task, "PSAddAfterUID"));
                Assert.Equal("Screen reader pass", Ptt.Prop(task, "PSNoteAdd"));
                Assert.Equal(true, Ptt.Prop(task, "PSTrackInPS"));
                // Start and finish get 9:00 on the first date and 18:00 on the last.
                Assert.Equal(thursday.AddHours(9), Ptt.Prop(task, "TTStartDate"));
                Assert.Equal(thursday.AddDays(4).AddHours(18), Ptt.Prop(task, "TTFinishDate"));
                // Total is the sum of the day entries, 8 + 8 + 7 = 23 hours, each written as hours
                // times 60000: 480000, 480000 and 420000.
                Assert.Equal(23.0, Convert.ToDouble(Ptt.Prop(task, "TTTotalWork")));
                Assert.Equal(23.0, Convert.ToDouble(Ptt.Prop(task, "TTRemainingWork")));
                string point = "<point><date>{0}</date><work>{1}</work><actual_work>0</actual_work><app_list></app_list></point>";
                Assert.Equal("<points>" + string.Format(point, thursday.ToShortDateString(), 480000)
                    + string.Format(point, thursday.AddDays(1).ToShortDateString(), 480000)
                    + string.Format(point, thursday.AddDays(4).ToShortDateString(), 420000) + "</points>", Ptt.Prop(task, "PSTaskDays"));
                Assert.Equal("IPM.Task", plain.MessageClass);
                // The plain task stays in Tasks as IPM.Task; only the new copy is in PSTasks.
                Assert.Single(Ptt.Items(p.PSTasks));

                // a project the server hasn't published: its name comes from the project list
                p.Host.Select(PlainTask(p, "Store listing", thursday, thursday));
                p.Press("Track PS task");
                Track(Ptt.OpenForm<TaskTrackForm>(), "Mobile App Pilot->Prototype", "");
                Assert.Equal("Mobile App Pilot;" + p.AddIn.TASK_CREATED_AND_ISNT_SENT_TO_PS, p.PSTask("Store listing").Categories);
                Assert.Equal("Mobile App Pilot", Ptt.Prop(p.PSTask("Store listing"), "PSProjectName"));
            }, before: FormsUser);
        }

        [Fact]
        public void TrackInPSFromAnOpenTaskOpensTheNewPSTask()
        {
            Ptt.Run(server, p =>
            {
                DateTime thursday = Thursday();
                Inspector plain = p.Host.Open(PlainTask(p, "Style guide update", thursday, thursday));
                // On a plain task, the toggle opens the form but doesn't stay pressed.
                p.Host.PressRibbon(plain, "tbtTrackInPS");
                Assert.False(p.Host.RibbonPressed(plain, "tbtTrackInPS"));
                TaskTrackForm form = Ptt.OpenForm<TaskTrackForm>();
                Assert.Equal("Task: Style guide update", Ptt.Control<TextBox>(form, "tbTaskName").Text);
                Track(form, "Website Relaunch->Design", "");

                // The new PS task opens in its own inspector and is not saved until btSaveClose,
                // which is why PSTasks is still empty before then.
                Inspector opened = p.Host.Application.ActiveInspector();
                TaskItem task = (TaskItem)opened.CurrentItem;
                Assert.Equal("IPM.Task.TTForm", task.MessageClass);
                Assert.Equal("Style guide update", task.Subject);
                // A one-day task gets 8 hours.
                Assert.Equal(8.0, Convert.ToDouble(Ptt.Prop(task, "TTTotalWork")));
                Assert.True(p.Host.RibbonPressed(opened, "tbtTrackInPS"));
                Assert.True(p.Host.RibbonVisible(opened, "tbtStartTask"));
                Assert.Empty(Ptt.Items(p.PSTasks));
                p.Host.PressRibbon(opened, "btSaveClose");
                Assert.Equal("Website Relaunch->Design->Style guide update", Ptt.Prop(p.PSTask("Style guide update"), "PSTaskPath"));

                Inspector tracked = p.Host.Open(p.PSTask("Style guide update"));
                // On a task that is already tracked, pressing with false keeps the toggle pressed
                // and opens no form.
                p.Host.PressRibbon(tracked, "tbtTrackInPS", false);
                Assert.True(p.Host.RibbonPressed(tracked, "tbtTrackInPS"));
                Assert.Empty(Application.OpenForms.OfType<TaskTrackForm>());
            }, before: FormsUser);
        }

        [Fact]
        public void TrackPSTaskRefusesATaskWithoutNameOrBeforeTheProject()
        {
            Ptt.Run(server, p =>
            {
                // Three refusals in a row: a task with no subject, a task starting today before
                // the Mobile App Pilot project starts, and an unsaved, nameless task opened in an
                // inspector.
                p.Host.Select(PlainTask(p, null, DateTime.Today, DateTime.Today));
                p.Press("Track PS task");
                Track(Ptt.OpenForm<TaskTrackForm>(), "Website Relaunch", "");
                p.Host.Select(PlainTask(p, "Store listing", DateTime.Today, DateTime.Today.AddDays(1)));
                p.Press("Track PS task");
                Track(Ptt.OpenForm<TaskTrackForm>(), "Mobile App Pilot->Prototype", "");
                TaskItem unnamed = (TaskItem)p.Tasks.Items.Add("IPM.Task");
                Inspector inspector = p.Host.Open(unnamed);
                p.Host.PressRibbon(inspector, "tbtTrackInPS");

                // The messages follow the order of the three attempts, and none of the attempts
                // leaves a form open or a PS task behind.
                Assert.Equal(new[] { "Task name: Enter task name!", "Error: Task start date can't be before project start date!",
                    "Error: Input task name and set focus to another field" }, p.Messages);
                Assert.Empty(Application.OpenForms.OfType<TaskTrackForm>());
                Assert.False(p.Host.RibbonPressed(inspector, "tbtTrackInPS"));
                Assert.Empty(Ptt.Items(p.PSTasks));
            }, before: FormsUser);
        }

        [Fact]
        public void TrackInPSFillsANewPSFormTaskInPlace()
        {
            Ptt.Run(server, p =>
            {
                DateTime thursday = Thursday();
                // A new, unsaved PS form item whose dates are set directly in its user properties.
                TaskItem task = (TaskItem)p.PSTasks.Items.Add("IPM.Task.TTForm");
                task.UserProperties["TTStartDate"].Value = thursday;
                task.UserProperties["TTFinishDate"].Value = thursday.AddDays(1);
                Inspector inspector = p.Host.Open(task);
                // The subject is only typed into the inspector's control, and the form takes it
                // from there.
                p.Host.TypeInto(inspector, "tbSubject", "Load test plan");
                p.Host.PressRibbon(inspector, "tbtTrackInPS");
                TaskTrackForm form = Ptt.OpenForm<TaskTrackForm>();
                Assert.Equal("Task: Load test plan", Ptt.Control<TextBox>(form, "tbTaskName").Text);
                Track(form, "Website Relaunch->Build", "");

                // The add-in fills this item in place instead of opening another inspector.
                Assert.Same(inspector, p.Host.Application.ActiveInspector());
                Assert.Equal("Load test plan", task.Subject);
                Assert.Equal("Website Relaunch->Build->Load test plan", Ptt.Prop(task, "PSTaskPath"));
                // Thursday and Friday give 8 + 7 = 15 hours, just as the Thursday-to-Monday task
                // gets 8, 8 and 7.
                Assert.Equal(15.0, Convert.ToDouble(Ptt.Prop(task, "TTTotalWork")));
                Assert.True(p.Host.RibbonPressed(inspector, "tbtTrackInPS"));
                Assert.Empty(p.Messages);
            }, before: FormsUser);
        }
    }
}
