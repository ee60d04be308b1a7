/*
 * Opens tasks and appointments in inspectors and reads which of the add-in's ribbon controls are
 * shown and pressed. It covers a tracked PS task and its appointment, a plain Outlook task, an
 * untracked PS task and a plain appointment. RibbonVisible and RibbonPressed give nullable
 * booleans, so each list of them is compared with a bool? array whose values pair, place by place,
 * with the control ids listed beside it. Only the first test presses Update PS Tasks; the second
 * test builds its own items.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Vbe.Interop.Forms;
using Xunit;

namespace TimeTracker.Tests
{
    /// <summary>
    /// Task and appointment inspectors show the add-in's ribbon controls for what the item is
    /// </summary>
    [Collection("PTT")]
    public class InspectorTests
    {
        private readonly ProjectServer server;

        public InspectorTests(ProjectServer server)
        {
            this.server = server;
        }

        [Fact]
        public void TrackedTaskAndAppointmentShowThePSControls()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                TaskItem task = p.PSTask("Wireframes");
                Inspector inspector = p.Host.Open(task);
                // For a tracked task, GroupActions and TabFormatText are hidden and the other four
                // ids are shown.
                Assert.Equal(new bool?[] { false, true, true, true, false, true },
                    new[] { "GroupActions", "grProjectServer", "grPSActions", "grVendor", "TabFormatText", "spPSTask" }.Select(id => p.Host.RibbonVisible(inspector, id)));
                Assert.Equal(new bool?[] { true, true, true, true, false },
                    new[] { "tbtStartTask", "tbtStopTask", "btProgressTask", "btDelete", "btNotDelete" }.Select(id => p.Host.RibbonVisible(inspector, id)));
                Assert.Equal(true, p.Host.RibbonPressed(inspector, "tbtTrackInPS"));
                Assert.Equal(false, p.Host.RibbonPressed(inspector, "tbtStartTask"));
                // The custom form page named Task holds the subject in its tbSubject box, found by
                // name through the Forms controls collection.
                UserForm page = (UserForm)((Pages)inspector.ModifiedFormPages)["Task"];
                Assert.Equal("Wireframes", ((TextBox)page.Controls._GetItemByName("tbSubject")).Text);

                // a tracked task stays tracked
                p.Host.PressRibbon(inspector, "tbtTrackInPS", false);
                Assert.Equal(true, p.Host.RibbonPressed(inspector, "tbtTrackInPS"));
                // Trying to release tbtTrackInPS also opens no TaskTrackForm, checked through the
                // Windows Forms list of open forms.
                Assert.Empty(System.Windows.Forms.Application.OpenForms.OfType<TaskTrackForm>());

                // An appointment of the task shows tracking pressed, the stop button shown and
                // pressed, and the btPSTask button shown.
                AppointmentItem app = p.Appointments(WorkEditTests.Wireframes).First();
                Inspector appInspector = p.Host.Open(app);
                Assert.Equal(true, p.Host.RibbonPressed(appInspector, "tbtTrackInPS"));
                Assert.Equal(true, p.Host.RibbonVisible(appInspector, "tbtStopTask"));
                Assert.Equal(true, p.Host.RibbonPressed(appInspector, "tbtStopTask"));
                Assert.Equal(true, p.Host.RibbonVisible(appInspector, "btPSTask"));
            });
        }

        [Fact]
        public void PlainTaskShowsOnlyDeleteAndAnUntrackedPSTaskIsMarkedWithoutProject()
        {
            Ptt.Run(server, p =>
            {
                // A task added straight to the default Tasks folder is no PS task: of the PS
                // controls only delete shows, and no category is set.
                TaskItem plain = (TaskItem)p.Tasks.Items.Add();
                plain.Subject = "Buy cables";
                plain.Save();
                Inspector inspector = p.Host.Open(plain);
                Assert.Equal(new bool?[] { true, true, false, false, true },
                    new[] { "GroupActions", "grProjectServer", "grPSActions", "grVendor", "TabFormatText" }.Select(id => p.Host.RibbonVisible(inspector, id)));
                Assert.Equal(true, p.Host.RibbonVisible(inspector, "btDelete"));
                Assert.Equal(false, p.Host.RibbonVisible(inspector, "btNotDelete"));
                Assert.Equal(false, p.Host.RibbonPressed(inspector, "tbtTrackInPS"));
                Assert.Null(plain.Categories);

                // A PS task created with the add-in's message class but never linked to a project
                // gets the no-project category as soon as its inspector opens, before any save,
                // and shows none of the timer or progress controls.
                TaskItem untracked = (TaskItem)p.PSTasks.Items.Add("IPM.Task.TTForm");
                untracked.Subject = "Server audit";
                inspector = p.Host.Open(untracked);
                Assert.Equal(p.AddIn.TASK_NOT_HAVE_PROJECT, untracked.Categories);
                Assert.Equal(new bool?[] { false, false, false, true, false },
                    new[] { "tbtStartTask", "tbtStopTask", "btProgressTask", "btDelete", "spPSTask" }.Select(id => p.Host.RibbonVisible(inspector, id)));
                Assert.Equal(false, p.Host.RibbonPressed(inspector, "tbtTrackInPS"));
                // After btSaveClose the task is in the PS folder and the inspector is gone, so a
                // later ribbon query on it throws InvalidOperationException.
                p.Host.PressRibbon(inspector, "btSaveClose");
                Assert.Contains(untracked, Ptt.Items(p.PSTasks));
                Assert.Throws<InvalidOperationException>(() => p.Host.RibbonVisible(inspector, "btDelete"));

                // An appointment with no PS link shows tracking unpressed and neither the stop
                // button nor the PS task button.
                AppointmentItem app = (AppointmentItem)p.Calendar.Items.Add();
                app.Subject = "Dentist";
                app.Start = DateTime.Today.AddHours(15);
                app.Save();
                inspector = p.Host.Open(app);
                Assert.Equal(false, p.Host.RibbonPressed(inspector, "tbtTrackInPS"));
                Assert.Equal(false, p.Host.RibbonVisible(inspector, "tbtStopTask"));
                Assert.Equal(false, p.Host.RibbonVisible(inspector, "btPSTask"));
            });
        }
    }
}
