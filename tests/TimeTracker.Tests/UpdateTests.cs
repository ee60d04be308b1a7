using System;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace TimeTracker.Tests
{
    [Collection("PTT")]
    public class UpdateTests
    {
        private readonly ProjectServer server;

        public UpdateTests(ProjectServer server)
        {
            this.server = server;
        }

        [Fact]
        public void UpdateCreatesPSTasksWithAppointmentsForTheActualWork()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                Assert.Equal("IPM.Task.TTForm", task.MessageClass);
                Assert.Equal("Website Relaunch", task.Categories);
                Assert.Equal("Website Relaunch->Design", Ptt.Prop(task, "PSTaskPath"));
                Assert.Equal(34.0, Convert.ToDouble(Ptt.Prop(task, "TTActualWork")));
                Assert.Contains("approved style guide", (string)Ptt.Prop(task, "PSNotes"));
                var apps = p.Appointments("40000000-0000-0000-0000-000000000001");
                Assert.Equal(34.0, apps.Sum(a => a.Duration) / 60.0);
                Assert.All(apps, a => Assert.Equal(OlBusyStatus.olFree, a.BusyStatus));
                Assert.Equal("Update PS Tasks", p.Host.Explorer.CommandBars["TimeTracker"].Controls[1].Caption);
                Assert.Contains(p.Messages, m => m.Contains("demo version"));
            });
        }
    }
}
