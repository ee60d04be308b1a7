/*
 * Presses menu entries that need no PS data (About, Report a Bug and View PTT log file) and the
 * vendor button of a task inspector, then checks the forms, mail and messages they bring up. Forms
 * are found with Ptt.OpenForm, their controls by name with Ptt.Control, and they are closed
 * through Ptt.Click, after which each form must be disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace TimeTracker.Tests
{
    [Collection("PTT")]
    public class MenuTests
    {
        private readonly ProjectServer server;

        public MenuTests(ProjectServer server)
        {
            this.server = server;
        }

        [Fact]
        public void AboutShowsTheDemoVersion()
        {
            Ptt.Run(server, p =>
            {
                p.Press("About");
                AboutForm form = Ptt.OpenForm<AboutForm>();
                Assert.Equal("About PTT", form.Text);
                Assert.Equal("Demo version: error", Ptt.Control<Label>(form, "lbVersion").Text);
                Ptt.Click(form, "OK");
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void ReportABugOpensAMailWithTheClosedLogAttached()
        {
            Ptt.Run(server, p =>
            {
                // The log is read before the press, so the attachment can be compared with it and
                // the file shown to be unchanged afterwards.
                string log = File.ReadAllText(Ptt.LogPath);
                p.Press("Report a Bug");
                Inspector inspector = p.Host.Application.ActiveInspector();
                MailItem mail = (MailItem)inspector.CurrentItem;
                // Recipients, subject and body are the fixed texts of the bug mail.
                Assert.Equal(new[] { "bugs@vendor.example", "developers@vendor.example", "PTT bug", "Describe PTT bug" },
                    new[] { mail.To, mail.CC, mail.Subject, mail.Body });
                Assert.Equal(1, mail.Attachments.Count);
                Attachment attachment = mail.Attachments[1];
                Assert.Equal("PTT_Log_file", attachment.DisplayName);
                Assert.Equal(Environment.UserName + "_PTT_LogFile.xml", attachment.FileName);
                // The attachment is saved to a uniquely named temp file, read and deleted, to get
                // at its content.
                string saved = Path.Combine(Path.GetTempPath(), "ptt-attachment-" + Guid.NewGuid().ToString("N") + ".xml");
                attachment.SaveAsFile(saved);
                string attached = File.ReadAllText(saved);
                File.Delete(saved);
                // The attached copy is the on-disk log followed by a newline and a closing
                // Log_file tag, which makes a whole document that XDocument.Parse accepts, while
                // the log file itself stays as it was.
                Assert.Equal(log + Environment.NewLine + "</Log_file>", attached);
                Assert.Contains(XDocument.Parse(attached).Root.Elements(), e => e.Name == "ThisAddIn_Startup");
                Assert.Equal(log, File.ReadAllText(Ptt.LogPath));
                // No copy named like the attachment is left in the log folder.
                Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(Ptt.LogPath), attachment.FileName)));

                // With the inspector closed and the log file gone, a second report opens a mail
                // without an attachment and raises no message.
                p.Host.CloseInspector(inspector);
                File.Delete(Ptt.LogPath);
                p.Press("Report a Bug");
                mail = (MailItem)p.Host.Application.ActiveInspector().CurrentItem;
                Assert.Equal("PTT bug", mail.Subject);
                Assert.Equal(0, mail.Attachments.Count);
                Assert.Empty(p.Messages);
            });
        }

        [Fact]
        public void ViewLogShowsTheLogFile()
        {
            Ptt.Run(server, p =>
            {
                p.Press("View PTT log file");
                LogFileViewForm form = Ptt.OpenForm<LogFileViewForm>();
                string text = Ptt.Control<TextBox>(form, "tbLog").Text;
                Assert.Equal(File.ReadAllText(Ptt.LogPath), text);
                Assert.Contains("<ThisAddIn_Startup time=", text);
                Ptt.Click(form, "Close");
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void VendorSiteThatCannotBeOpenedIsReportedInAMessage()
        {
            Ptt.Run(server, p =>
            {
                // A saved PS task of the add-in's message class is enough to get an inspector with
                // btVendor.
                TaskItem task = (TaskItem)p.PSTasks.Items.Add("IPM.Task.TTForm");
                task.Subject = "Site";
                task.Save();
                Inspector inspector = p.Host.Open(task);
                // No program here opens a web address, so Process.Start fails and nothing is launched
                p.Host.PressRibbon(inspector, "btVendor");
                Assert.Equal(new[] { ": Cannot find the specified file" }, p.Messages);
            });
        }
    }
}
