/*
 * Checks how Update PS Tasks settles the request marks a user leaves in task categories against
 * the server's request history. Each test loads the tasks with a first update, gives four of them
 * a project category plus a request mark through Categorize, runs a second update and reads the
 * result back through Categories and Deleted. The second test edits the server data first and
 * restores it in a finally block, so later classes of the PTT collection, which xUnit runs one at
 * a time, see the original data.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace TimeTracker.Tests
{
    [Collection("PTT")]
    public class CategoryTests
    {
        private readonly ProjectServer server;

        public CategoryTests(ProjectServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// Replaces the whole category string, so the project name must be listed again beside the
        /// mark, as in "Website Relaunch;Task request for addition"; Save stores it for the next
        /// update to read.
        /// </summary>
        private static void Categorize(Ptt p, string subject, string categories)
        {
            TaskItem task = p.PSTask(subject);
            task.Categories = categories;
            task.Save();
        }

        private static string[] Categories(TaskItem task)
        {
            // Splits the semicolon list, trims each name and drops blanks, so "Website Relaunch;
            // Task started;" gives two names; the asserts also compare their order.
            return task.Categories.Split(';').Select(c => c.Trim()).Where(c => c.Length > 0).ToArray();
        }

        private static TaskItem Deleted(Ptt p, string subject)
        {
            // Looks for a task of that subject in Deleted Items and gives null when there is none;
            // SingleOrDefault throws if two match.
            return Ptt.Items(p.Session.GetDefaultFolder(OlDefaultFolders.olFolderDeletedItems)).OfType<TaskItem>().SingleOrDefault(t => t.Subject == subject);
        }

        [Fact]
        public void UpdateResolvesRequestsFromTheLatestHistory()
        {
            Ptt.Run(server, p =>
            {
                // The first update creates the PS tasks that PSTask finds below.
                p.Press("Update PS Tasks");
                Categorize(p, "Visual design", "Website Relaunch;Task request for addition");
                Categorize(p, "Network cutover", "Data Center Move;Task submitted and not approved");
                Categorize(p, "Login screen", "Mobile App Pilot;Task request for deletion");
                Categorize(p, "Wireframes", "Website Relaunch;Task request for addition");
                p.Press("Update PS Tasks");

                Assert.Equal(new[] { "Website Relaunch" }, Categories(p.PSTask("Visual design")));
                Assert.Equal(new[] { "Data Center Move", "Task submitted and rejected" }, Categories(p.PSTask("Network cutover")));
                Assert.DoesNotContain(Ptt.Items(p.PSTasks).Cast<TaskItem>(), t => t.Subject == "Login screen");
                Assert.NotNull(Deleted(p, "Login screen"));
                // no history yet: asked again at the next update
                Assert.Equal(new[] { "Website Relaunch", "Task request for addition" }, Categories(p.PSTask("Wireframes")));
            });
        }

        [Fact]
        public void RejectedRequestsAreMarkedAndRejectedDeletionKeepsTheTask()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Update PS Tasks");
                Categorize(p, "Visual design", "Website Relaunch;Task request for addition");
                Categorize(p, "Network cutover", "Data Center Move;Task submitted and not approved");
                Categorize(p, "Login screen", "Mobile App Pilot;Task request for deletion");
                try
                {
                    // Each replacement turns action 1 into action 2 in the history entry of the
                    // given type, and the second one also swaps the actions of two type 0 entries;
                    // after this the update marks the addition rejected, drops the submission mark
                    // and keeps the task that was asked for deletion.
                    server.Edit(json => json.Replace("{ \"type\": 2, \"action\": 1", "{ \"type\": 2, \"action\": 2")
                        .Replace("{ \"type\": 0, \"action\": 1, \"submitted\": -9 }, { \"type\": 0, \"action\": 2", "{ \"type\": 0, \"action\": 2, \"submitted\": -9 }, { \"type\": 0, \"action\": 1")
                        .Replace("{ \"type\": 7, \"action\": 1", "{ \"type\": 7, \"action\": 2"));
                    p.Press("Update PS Tasks");
                }
                finally
                {
                    // Runs even when the update throws, so the edited data never reaches later
                    // tests.
                    server.Restore();
                }

                Assert.Equal(new[] { "Website Relaunch", "Task created and rejected" }, Categories(p.PSTask("Visual design")));
                Assert.Equal(new[] { "Data Center Move" }, Categories(p.PSTask("Network cutover")));
                Assert.Equal(new[] { "Mobile App Pilot" }, Categories(p.PSTask("Login screen")));
                Assert.Null(Deleted(p, "Login screen"));
            });
        }
    }
}
