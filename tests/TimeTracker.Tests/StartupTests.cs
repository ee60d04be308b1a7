using System;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace TimeTracker.Tests
{
    [Collection("PTT")]
    public class StartupTests
    {
        private readonly ProjectServer server;

        public StartupTests(ProjectServer server)
        {
            this.server = server;
        }

        [Fact]
        public void StartupPreparesTheStoreAndReadsTheConfiguration()
        {
            Ptt.Run(server, p =>
            {
                Assert.Equal("PS Tasks", p.PSTasks.Name);
                string[] categories = p.Session.Categories.Cast<Category>().Select(c => c.Name).ToArray();
                Assert.Contains(p.AddIn.TASK_UNAVAILABLE_ON_PS, categories);
                Assert.Contains("Task request for addition", categories);
                Assert.Equal(server.Url, Ptt.Settings["TimeTracker_ProjectServerURL"]);
                Assert.Equal("localhost", Ptt.Settings["PTT_NLBServerName1"]);
                Assert.Empty(p.Messages);
                TaskItem task = (TaskItem)p.PSTasks.Items.Add("IPM.Task.TTForm");
                Assert.NotNull(task.UserProperties["PSTaskDays"]);
            });
        }
    }
}
