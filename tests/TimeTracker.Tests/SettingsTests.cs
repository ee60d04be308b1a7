/*
 * Drives the settings dialog through the Settings button and checks what it validates, what it
 * stores in the add-in's settings and what it writes to the ini file. Ptt.OpenForm finds the
 * dialog among the open forms after Press returns, and Ptt.Control and Ptt.Click operate its
 * controls by name and caption. Stored values are checked after Settings.Reload, so they come from
 * disk rather than from memory. A second opening of the dialog then checks that it shows them
 * again.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TimeTracker.Tests
{
    /// <summary>
    /// Shares the one ProjectServer of the "PTT" collection and runs serially with the other
    /// classes in it.
    /// </summary>
    [Collection("PTT")]
    public class SettingsTests
    {
        private readonly ProjectServer server;

        public SettingsTests(ProjectServer server)
        {
            this.server = server;
        }

        [Fact]
        public void SettingsFromTheMenuAreSavedAndWrittenToTheIni()
        {
            Ptt.Run(server, p =>
            {
                // Only the path segment changes, so the new URL still ends in '/' and passes the
                // dialog's URL checks.
                string url = server.Url.Replace("/pwa/", "/pwa2/");
                p.Press("Settings");
                SettingsForm form = Ptt.OpenForm<SettingsForm>();
                Assert.Equal(server.Url, Ptt.Control<TextBox>(form, "tbServerURL").Text);
                // The dialog opens on default values, because Ptt resets every user-scoped setting
                // before start-up.
                Assert.True(Ptt.Control<RadioButton>(form, "rbDefaultUpdate").Checked);
                Assert.True(Ptt.Control<CheckBox>(form, "chbNoRound").Checked);
                Ptt.Control<TextBox>(form, "tbServerURL").Text = url;
                Ptt.Control<RadioButton>(form, "rbDatesCustomUpdate").Checked = true;
                Ptt.Control<DateTimePicker>(form, "dtpFrom").Value = DateTime.Today.AddDays(-3);
                Ptt.Control<DateTimePicker>(form, "dtpTo").Value = DateTime.Today.AddDays(4);
                Ptt.Control<CheckBox>(form, "chbNoRound").Checked = false;
                Ptt.Control<ComboBox>(form, "cbRoundMultiples").SelectedItem = 0.5;
                Ptt.Control<ComboBox>(form, "cbRoundModes").SelectedIndex = 1;
                // Every field has been changed from its default, so each saved value below can
                // only come from this OK.
                Ptt.Click(form, "OK");

                // OK with valid input closes and disposes the dialog.
                Assert.True(form.IsDisposed);
                // Changing the URL leads to one question, which the watcher answers with its
                // default button choice.
                Assert.Equal(new[] { "Task load: Load all tasks from new PS?" }, p.Messages);
                // The ini file is rewritten with the new URL line.
                Assert.Contains("URL=" + url, File.ReadAllLines(Ptt.IniPath));
                // Reload reads the settings back from disk, so the asserts see what was saved
                // rather than what is in memory.
                Ptt.Settings.Reload();
                Assert.Equal(url, Ptt.Settings["TimeTracker_ProjectServerURL"]);
                Assert.Equal(DateTime.Today.AddDays(-3), Ptt.Settings["TimeTracker_UpdateStartDate"]);
                Assert.Equal(DateTime.Today.AddDays(4), Ptt.Settings["TimeTracker_UpdateEndDate"]);
                // Mode 1 is the custom-dates choice, the radio button picked above.
                Assert.Equal(1, Ptt.Settings["PTT_UpdateMode"]);
                Assert.Equal(false, Ptt.Settings["PTT_NoRound"]);
                Assert.Equal(0.5, Ptt.Settings["PTT_RoundMultiple"]);
                // Round mode 1 is index 1 of cbRoundModes, which the reopened dialog shows as
                // "round down ".
                Assert.Equal(1, Ptt.Settings["PTT_RoundMode"]);

                p.Press("Settings");
                form = Ptt.OpenForm<SettingsForm>();
                Assert.Equal(url, Ptt.Control<TextBox>(form, "tbServerURL").Text);
                Assert.True(Ptt.Control<RadioButton>(form, "rbDatesCustomUpdate").Checked);
                Assert.Equal(DateTime.Today.AddDays(-3), Ptt.Control<DateTimePicker>(form, "dtpFrom").Value);
                Assert.False(Ptt.Control<CheckBox>(form, "chbNoRound").Checked);
                Assert.Equal(0.5, Ptt.Control<ComboBox>(form, "cbRoundMultiples").SelectedItem);
                // The text keeps its trailing space as the combo box lists it.
                Assert.Equal("round down ", Ptt.Control<ComboBox>(form, "cbRoundModes").Text);
                Ptt.Click(form, "Cancel");
                // Cancel adds no message, so the only one is still the question from the first OK.
                Assert.Single(p.Messages);
            });
        }

        [Fact]
        public void SettingsRefuseAWrongUrlOrPeriodAndKeepTheFormOpen()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Settings");
                SettingsForm form = Ptt.OpenForm<SettingsForm>();
                TextBox url = Ptt.Control<TextBox>(form, "tbServerURL");
                // Each invalid entry is followed by OK. Each one shows one message and the dialog
                // stays open, so the next entry is typed into the same form.
                url.Text = server.Url.TrimEnd('/');
                Ptt.Click(form, "OK");
                url.Text = "";
                Ptt.Click(form, "OK");
                // The add-in's own default URL is refused as not correct.
                url.Text = p.AddIn.DEFAULT_PS_URL;
                Ptt.Click(form, "OK");
                url.Text = server.Url;
                Ptt.Control<RadioButton>(form, "rbDatesCustomUpdate").Checked = true;
                // From tomorrow to today puts 'from' after 'to'.
                Ptt.Control<DateTimePicker>(form, "dtpFrom").Value = DateTime.Today.AddDays(1);
                Ptt.Control<DateTimePicker>(form, "dtpTo").Value = DateTime.Today;
                Ptt.Click(form, "OK");
                // Advanced... adds the fifth message.
                Ptt.Click(form, "Advanced...");

                Assert.Equal(new[]
                {
                    "IW:PTT Settings: Add '/' to the end of Project Server URL",
                    "IW:PTT Settings: Input Project Server URL.",
                    "IW:PTT Settings: Input correct Project Server URL.",
                    "Error: Update date 'from' more than update date 'to'",
                    "IW PTT: This option is unavailable at demo version.",
                }, p.Messages);
                Assert.True(form.Visible);
                Ptt.Settings.Reload();
                // Nothing was stored: the mode is still 0 and the start date still holds its
                // default.
                Assert.Equal(0, Ptt.Settings["PTT_UpdateMode"]);
                Assert.Equal(new DateTime(2000, 1, 1), Ptt.Settings["TimeTracker_UpdateStartDate"]);
                Ptt.Click(form, "Cancel");
                // Cancel adds no message of its own, so the count stays at the five above.
                Assert.Equal(5, p.Messages.Count);
            });
        }

        [Fact]
        public void RelativeAndDefaultUpdatePeriodsAreSavedAsDatesFromToday()
        {
            Ptt.Run(server, p =>
            {
                p.Press("Settings");
                SettingsForm form = Ptt.OpenForm<SettingsForm>();
                // Choosing relative mode shows the relative combo boxes and hides the date
                // pickers.
                Ptt.Control<RadioButton>(form, "rbRelCustomUpdate").Checked = true;
                Assert.True(Ptt.Control<ComboBox>(form, "cbRelFrom").Visible);
                Assert.False(Ptt.Control<DateTimePicker>(form, "dtpFrom").Visible);
                // Index 2 means "last week" in cbRelFrom and "two next weeks" in cbRelTo, as the
                // reopened dialog shows.
                Ptt.Control<ComboBox>(form, "cbRelFrom").SelectedIndex = 2;
                Ptt.Control<ComboBox>(form, "cbRelTo").SelectedIndex = 2;
                Ptt.Click(form, "OK");
                Ptt.Settings.Reload();
                // The relative choice is saved as dates counted from today: today minus 7 days and
                // today plus 14 days.
                Assert.Equal(DateTime.Today.AddDays(-7), Ptt.Settings["TimeTracker_UpdateStartDate"]);
                Assert.Equal(DateTime.Today.AddDays(14), Ptt.Settings["TimeTracker_UpdateEndDate"]);
                Assert.Equal(2, Ptt.Settings["PTT_UpdateMode"]);
                // The relative indexes are stored too, so the dialog can select them again.
                Assert.Equal(2, Ptt.Settings["PTT_UpdateRelFrom"]);
                Assert.Equal(2, Ptt.Settings["PTT_UpdateRelTo"]);

                p.Press("Settings");
                form = Ptt.OpenForm<SettingsForm>();
                Assert.True(Ptt.Control<RadioButton>(form, "rbRelCustomUpdate").Checked);
                Assert.Equal("last week", Ptt.Control<ComboBox>(form, "cbRelFrom").Text);
                Assert.Equal("two next weeks", Ptt.Control<ComboBox>(form, "cbRelTo").Text);
                Ptt.Control<RadioButton>(form, "rbDefaultUpdate").Checked = true;
                Ptt.Click(form, "OK");
                Ptt.Settings.Reload();
                // The default period runs from one month back to 31 December of next year, and the
                // mode goes back to 0.
                Assert.Equal(DateTime.Today.AddMonths(-1), Ptt.Settings["TimeTracker_UpdateStartDate"]);
                Assert.Equal(new DateTime(DateTime.Today.Year + 1, 12, 31), Ptt.Settings["TimeTracker_UpdateEndDate"]);
                Assert.Equal(0, Ptt.Settings["PTT_UpdateMode"]);
                Assert.Empty(p.Messages);
            });
        }
    }
}
