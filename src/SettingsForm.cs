/*
 * Shows and edits the add-in's Project Server URL, data update period and time-rounding options,
 * all kept in Settings.Default. The Load handler copies stored values into the controls. The
 * radio-button and checkbox handlers then show, hide, enable or disable the dependent controls.
 * btOK_Click checks the URL and turns the chosen period mode into concrete start and end dates. It
 * saves everything and closes the form, and it also writes the URL to the add-in's ini file.
 * Combo-box item order must match the stored indices and the switch cases in btOK_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Reflection;
using System.Deployment.Application;
using TimeTracker.Properties;
using System.Security.Policy;

namespace TimeTracker
{
    /// <summary>
    /// Modal-style settings dialog. Closing it through OK is the only path that calls
    /// Settings.Default.Save().
    /// </summary>
    public class SettingsForm : Form
    {
        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private IContainer components = null;
        private GroupBox gbUpdatePeriod;
        private Label lbFrom;
        private DateTimePicker dtpTo;
        private DateTimePicker dtpFrom;
        private Label lbTo;
        private GroupBox gbPSname;
        private TextBox tbServerURL;
        private Button btOK;
        private Button btCancel;
        private RadioButton rbDatesCustomUpdate;
        private RadioButton rbDefaultUpdate;
        private GroupBox gbTimeRounding;
        private Label lbRoundMultiples;
        private Label lbRoundMode;
        private ComboBox cbRoundMultiples;
        private ComboBox cbRoundModes;
        private CheckBox chbNoRound;
        private RadioButton rbRelCustomUpdate;
        private ComboBox cbRelFrom;
        private ComboBox cbRelTo;
        private Button btAdvanced;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The date pickers and the relative-period combos sit at the same spot inside
        /// gbUpdatePeriod and start hidden. The radio handlers reveal one pair at a time.
        /// rbDefaultUpdate starts checked. cbRoundMultiples gets no items here because Load binds
        /// it to roundMultiples.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm));
            this.gbUpdatePeriod = new GroupBox();
            this.cbRelTo = new ComboBox();
            this.cbRelFrom = new ComboBox();
            this.rbRelCustomUpdate = new RadioButton();
            this.rbDatesCustomUpdate = new RadioButton();
            this.rbDefaultUpdate = new RadioButton();
            this.dtpTo = new DateTimePicker();
            this.dtpFrom = new DateTimePicker();
            this.lbTo = new Label();
            this.lbFrom = new Label();
            this.gbPSname = new GroupBox();
            this.tbServerURL = new TextBox();
            this.btOK = new Button();
            this.btCancel = new Button();
            this.gbTimeRounding = new GroupBox();
            this.chbNoRound = new CheckBox();
            this.cbRoundModes = new ComboBox();
            this.lbRoundMode = new Label();
            this.cbRoundMultiples = new ComboBox();
            this.lbRoundMultiples = new Label();
            this.btAdvanced = new Button();
            this.gbUpdatePeriod.SuspendLayout();
            this.gbPSname.SuspendLayout();
            this.gbTimeRounding.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbUpdatePeriod
            // 
            this.gbUpdatePeriod.Controls.Add(this.cbRelTo);
            this.gbUpdatePeriod.Controls.Add(this.cbRelFrom);
            this.gbUpdatePeriod.Controls.Add(this.rbRelCustomUpdate);
            this.gbUpdatePeriod.Controls.Add(this.rbDatesCustomUpdate);
            this.gbUpdatePeriod.Controls.Add(this.rbDefaultUpdate);
            this.gbUpdatePeriod.Controls.Add(this.dtpTo);
            this.gbUpdatePeriod.Controls.Add(this.dtpFrom);
            this.gbUpdatePeriod.Controls.Add(this.lbTo);
            this.gbUpdatePeriod.Controls.Add(this.lbFrom);
            this.gbUpdatePeriod.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.gbUpdatePeriod.Location = new Point(6, 71);
            this.gbUpdatePeriod.Margin = new Padding(2);
            this.gbUpdatePeriod.Name = "gbUpdatePeriod";
            this.gbUpdatePeriod.Padding = new Padding(2);
            this.gbUpdatePeriod.Size = new Size(271, 105);
            this.gbUpdatePeriod.TabIndex = 0;
            this.gbUpdatePeriod.TabStop = false;
            this.gbUpdatePeriod.Text = "Update period:";
            // 
            // cbRelTo
            // 
            this.cbRelTo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRelTo.FormattingEnabled = true;
            this.cbRelTo.Items.AddRange(new object[] {
            "current day",
            "next week",
            "two next weeks",
            "next month"});
            this.cbRelTo.Location = new Point(158, 74);
            this.cbRelTo.Margin = new Padding(2);
            this.cbRelTo.Name = "cbRelTo";
            this.cbRelTo.Size = new Size(99, 20);
            this.cbRelTo.TabIndex = 7;
            this.cbRelTo.Visible = false;
            // 
            // cbRelFrom
            // 
            this.cbRelFrom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRelFrom.FormattingEnabled = true;
            this.cbRelFrom.Items.AddRange(new object[] {
            "last month",
            "two last weeks",
            "last week",
            "current day"});
            this.cbRelFrom.Location = new Point(37, 74);
            this.cbRelFrom.Margin = new Padding(2);
            this.cbRelFrom.Name = "cbRelFrom";
            this.cbRelFrom.Size = new Size(98, 20);
            this.cbRelFrom.TabIndex = 6;
            this.cbRelFrom.Visible = false;
            // 
            // rbRelCustomUpdate
            // 
            this.rbRelCustomUpdate.AutoSize = true;
            this.rbRelCustomUpdate.Location = new Point(6, 48);
            this.rbRelCustomUpdate.Margin = new Padding(2);
            this.rbRelCustomUpdate.Name = "rbRelCustomUpdate";
            this.rbRelCustomUpdate.Size = new Size(179, 17);
            this.rbRelCustomUpdate.TabIndex = 6;
            this.rbRelCustomUpdate.Text = "relative custom update period";
            this.rbRelCustomUpdate.UseVisualStyleBackColor = true;
            this.rbRelCustomUpdate.CheckedChanged += new EventHandler(this.rbRelCustomUpdate_CheckedChanged);
            // 
            // rbDatesCustomUpdate
            // 
            this.rbDatesCustomUpdate.AutoSize = true;
            this.rbDatesCustomUpdate.Location = new Point(6, 31);
            this.rbDatesCustomUpdate.Margin = new Padding(2);
            this.rbDatesCustomUpdate.Name = "rbDatesCustomUpdate";
            this.rbDatesCustomUpdate.Size = new Size(185, 17);
            this.rbDatesCustomUpdate.TabIndex = 5;
            this.rbDatesCustomUpdate.Text = "custom update period by dates";
            this.rbDatesCustomUpdate.UseVisualStyleBackColor = true;
            this.rbDatesCustomUpdate.CheckedChanged += new EventHandler(this.rbDatesCustomUpdate_CheckedChanged);
            // 
            // rbDefaultUpdate
            // 
            this.rbDefaultUpdate.AutoSize = true;
            this.rbDefaultUpdate.Checked = true;
            this.rbDefaultUpdate.Location = new Point(6, 14);
            this.rbDefaultUpdate.Margin = new Padding(2);
            this.rbDefaultUpdate.Name = "rbDefaultUpdate";
            this.rbDefaultUpdate.Size = new Size(245, 17);
            this.rbDefaultUpdate.TabIndex = 4;
            this.rbDefaultUpdate.TabStop = true;
            this.rbDefaultUpdate.Text = "default update period (last month - future)";
            this.rbDefaultUpdate.UseVisualStyleBackColor = true;
            // 
            // dtpTo
            // 
            this.dtpTo.Format = DateTimePickerFormat.Short;
            this.dtpTo.Location = new Point(159, 74);
            this.dtpTo.Margin = new Padding(2);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(99, 21);
            this.dtpTo.TabIndex = 3;
            this.dtpTo.Visible = false;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = DateTimePickerFormat.Short;
            this.dtpFrom.Location = new Point(37, 74);
            this.dtpFrom.Margin = new Padding(2);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(98, 21);
            this.dtpFrom.TabIndex = 2;
            this.dtpFrom.Visible = false;
            // 
            // lbTo
            // 
            this.lbTo.AutoSize = true;
            this.lbTo.Location = new Point(138, 76);
            this.lbTo.Margin = new Padding(2, 0, 2, 0);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new Size(18, 13);
            this.lbTo.TabIndex = 1;
            this.lbTo.Text = "to";
            this.lbTo.Visible = false;
            // 
            // lbFrom
            // 
            this.lbFrom.AutoSize = true;
            this.lbFrom.Location = new Point(2, 76);
            this.lbFrom.Margin = new Padding(2, 0, 2, 0);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new Size(33, 13);
            this.lbFrom.TabIndex = 0;
            this.lbFrom.Text = "From";
            this.lbFrom.Visible = false;
            // 
            // gbPSname
            // 
            this.gbPSname.Controls.Add(this.tbServerURL);
            this.gbPSname.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.gbPSname.Location = new Point(6, 7);
            this.gbPSname.Margin = new Padding(2);
            this.gbPSname.Name = "gbPSname";
            this.gbPSname.Padding = new Padding(2);
            this.gbPSname.Size = new Size(271, 54);
            this.gbPSname.TabIndex = 1;
            this.gbPSname.TabStop = false;
            this.gbPSname.Text = "Set Project Server URL:";
            // 
            // tbServerURL
            // 
            this.tbServerURL.Location = new Point(6, 22);
            this.tbServerURL.Margin = new Padding(2);
            this.tbServerURL.Name = "tbServerURL";
            this.tbServerURL.Size = new Size(178, 21);
            this.tbServerURL.TabIndex = 0;
            this.tbServerURL.Text = "http://ServerName/ProjectServer/";
            // 
            // btOK
            // 
            this.btOK.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btOK.Location = new Point(64, 292);
            this.btOK.Margin = new Padding(2);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(66, 24);
            this.btOK.TabIndex = 2;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.Location = new Point(156, 292);
            this.btCancel.Margin = new Padding(2);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(66, 24);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            // 
            // gbTimeRounding
            // 
            this.gbTimeRounding.Controls.Add(this.chbNoRound);
            this.gbTimeRounding.Controls.Add(this.cbRoundModes);
            this.gbTimeRounding.Controls.Add(this.lbRoundMode);
            this.gbTimeRounding.Controls.Add(this.cbRoundMultiples);
            this.gbTimeRounding.Controls.Add(this.lbRoundMultiples);
            this.gbTimeRounding.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.gbTimeRounding.Location = new Point(8, 184);
            this.gbTimeRounding.Margin = new Padding(2);
            this.gbTimeRounding.Name = "gbTimeRounding";
            this.gbTimeRounding.Padding = new Padding(2);
            this.gbTimeRounding.Size = new Size(270, 97);
            this.gbTimeRounding.TabIndex = 4;
            this.gbTimeRounding.TabStop = false;
            this.gbTimeRounding.Text = "Time rounding:";
            // 
            // chbNoRound
            // 
            this.chbNoRound.AutoSize = true;
            this.chbNoRound.Location = new Point(5, 19);
            this.chbNoRound.Margin = new Padding(2);
            this.chbNoRound.Name = "chbNoRound";
            this.chbNoRound.Size = new Size(96, 17);
            this.chbNoRound.TabIndex = 5;
            this.chbNoRound.Text = "do not round";
            this.chbNoRound.UseVisualStyleBackColor = true;
            this.chbNoRound.CheckedChanged += new EventHandler(this.chbNoRound_CheckedChanged);
            // 
            // cbRoundModes
            // 
            this.cbRoundModes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRoundModes.FormattingEnabled = true;
            this.cbRoundModes.Items.AddRange(new object[] {
            "round up",
            "round down ",
            "simple round"});
            this.cbRoundModes.Location = new Point(123, 69);
            this.cbRoundModes.Margin = new Padding(2);
            this.cbRoundModes.Name = "cbRoundModes";
            this.cbRoundModes.Size = new Size(101, 20);
            this.cbRoundModes.TabIndex = 4;
            // 
            // lbRoundMode
            // 
            this.lbRoundMode.AutoSize = true;
            this.lbRoundMode.Location = new Point(46, 71);
            this.lbRoundMode.Margin = new Padding(2, 0, 2, 0);
            this.lbRoundMode.Name = "lbRoundMode";
            this.lbRoundMode.Size = new Size(77, 13);
            this.lbRoundMode.TabIndex = 3;
            this.lbRoundMode.Text = "Round mode:";
            // 
            // cbRoundMultiples
            // 
            this.cbRoundMultiples.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRoundMultiples.FormattingEnabled = true;
            this.cbRoundMultiples.Location = new Point(153, 43);
            this.cbRoundMultiples.Margin = new Padding(2);
            this.cbRoundMultiples.Name = "cbRoundMultiples";
            this.cbRoundMultiples.Size = new Size(53, 20);
            this.cbRoundMultiples.TabIndex = 2;
            // 
            // lbRoundMultiples
            // 
            this.lbRoundMultiples.AutoSize = true;
            this.lbRoundMultiples.Location = new Point(54, 46);
            this.lbRoundMultiples.Margin = new Padding(2, 0, 2, 0);
            this.lbRoundMultiples.Name = "lbRoundMultiples";
            this.lbRoundMultiples.Size = new Size(103, 13);
            this.lbRoundMultiples.TabIndex = 1;
            this.lbRoundMultiples.Text = "Round multiple, h:";
            // 
            // btAdvanced
            // 
            this.btAdvanced.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btAdvanced.Location = new Point(200, 28);
            this.btAdvanced.Margin = new Padding(2);
            this.btAdvanced.Name = "btAdvanced";
            this.btAdvanced.Size = new Size(74, 24);
            this.btAdvanced.TabIndex = 5;
            this.btAdvanced.Text = "Advanced...";
            this.btAdvanced.UseVisualStyleBackColor = true;
            this.btAdvanced.Click += new EventHandler(this.btAdvanced_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new Size(286, 325);
            this.Controls.Add(this.btAdvanced);
            this.Controls.Add(this.gbTimeRounding);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.gbPSname);
            this.Controls.Add(this.gbUpdatePeriod);
            this.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IW:PTT";
            this.Load += new EventHandler(this.TTSettings_Load);
            this.gbUpdatePeriod.ResumeLayout(false);
            this.gbUpdatePeriod.PerformLayout();
            this.gbPSname.ResumeLayout(false);
            this.gbPSname.PerformLayout();
            this.gbTimeRounding.ResumeLayout(false);
            this.gbTimeRounding.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only forwards to the base property. Sealing it means the constructor's BackColor
        /// assignment cannot dispatch to an override in a derived form.
        /// </summary>
        public sealed override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// Round multiples in hours, bound as the DataSource of cbRoundMultiples. The first entry,
        /// 0.25, doubles as the fallback when the stored multiple is not in this list.
        /// </summary>
        double[] roundMultiples = new double[] { 0.25, 0.5, 0.75, 1.0 };

        /// <summary>
        /// The enable toggles leave both cbRoundModes and chbNoRound enabled. Load then decides the
        /// final rounding-control state from PTT_NoRound.
        /// </summary>
        public SettingsForm()
        {
            InitializeComponent();
            this.BackColor = Globals.ThisAddIn.PTT_FORM_COLOR;
            cbRoundModes.Enabled = false;
            chbNoRound.Enabled = false;
            cbRoundModes.Enabled = true;
            chbNoRound.Enabled = true;
        }

        /// <summary>
        /// Steps are order-sensitive. Setting a radio button's Checked fires its CheckedChanged
        /// handler, which shows the matching inputs. Mode 0 leaves the designer default checked.
        /// Any exception, such as a stored combo index out of range, is logged and skips all
        /// remaining steps.
        /// </summary>
        private void TTSettings_Load(object sender, EventArgs e)
        {
            // Log
            Log.AddLog(LogCode.LOG_START_OF_FUNCTION, MethodBase.GetCurrentMethod().Name);

            try
            {
                tbServerURL.Text = Settings.Default.TimeTracker_ProjectServerURL;
                dtpFrom.Value = Settings.Default.TimeTracker_UpdateStartDate;
                dtpTo.Value = Settings.Default.TimeTracker_UpdateEndDate;

                if (Settings.Default.PTT_UpdateMode == 1)
                    rbDatesCustomUpdate.Checked = true;


                // The relative indices are restored even when mode 2 is not active, so the combos
                // hold the last saved choice if the user switches to that mode.
                cbRelFrom.SelectedIndex = Settings.Default.PTT_UpdateRelFrom;
                cbRelTo.SelectedIndex = Settings.Default.PTT_UpdateRelTo;

                if (Settings.Default.PTT_UpdateMode == 2)
                    rbRelCustomUpdate.Checked = true;

                double storedMultiple = Settings.Default.PTT_RoundMultiple;
                cbRoundMultiples.DataSource = roundMultiples;
                // Items holds boxed doubles, so Contains compares by value. A stored 0.5 is found
                // and selected, while a stored 0.3 falls back to 0.25.
                if (cbRoundMultiples.Items.Contains(storedMultiple) == true)
                {
                    cbRoundMultiples.SelectedItem = storedMultiple;
                }
                else
                {
                    cbRoundMultiples.SelectedItem = 0.25;
                }


                // Index 0 is round up, 1 round down and 2 simple round, following the item order
                // of cbRoundModes.
                cbRoundModes.SelectedIndex = Settings.Default.PTT_RoundMode;

                if (Settings.Default.PTT_NoRound == true)
                {
                    // Checking the box also raises chbNoRound_CheckedChanged, which disables the
                    // same four controls.
                    chbNoRound.Checked = true;
                    lbRoundMultiples.Enabled = false;
                    cbRoundMultiples.Enabled = false;
                    lbRoundMode.Enabled = false;
                    cbRoundModes.Enabled = false;
                }
                else
                {
                    // Only the multiple controls are enabled here. The mode controls keep the
                    // enabled state the constructor gave them.
                    chbNoRound.Checked = false;
                    lbRoundMultiples.Enabled = true;
                    cbRoundMultiples.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                // Log
                Log.AddLog(LogCode.LOG_EXCEPTION, ex.ToString());
            }

            // Log
            Log.AddLog(LogCode.LOG_END_OF_FUNCTION, MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// lbFrom and lbTo are shared with rbRelCustomUpdate_CheckedChanged, so their visibility
        /// follows whichever of the two handlers runs last.
        /// </summary>
        private void rbDatesCustomUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDatesCustomUpdate.Checked == true)
            {
                dtpFrom.Visible = true;
                dtpTo.Visible = true;
                lbFrom.Visible = true;
                lbTo.Visible = true;
            }
            else
            {
                dtpFrom.Visible = false;
                dtpTo.Visible = false;
                lbFrom.Visible = false;
                lbTo.Visible = false;
            }
        }

        private void rbRelCustomUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRelCustomUpdate.Checked == true)
            {
                cbRelFrom.Visible = true;
                cbRelTo.Visible = true;
                lbFrom.Visible = true;
                lbTo.Visible = true;
            }
            else
            {
                cbRelFrom.Visible = false;
                cbRelTo.Visible = false;
                lbFrom.Visible = false;
                lbTo.Visible = false;
            }
        }

        /// <summary>
        /// Checks run in order: the URL must be non-empty, end with '/' and differ from
        /// DEFAULT_PS_URL. Each failure warns, selects the text and returns without saving. Past
        /// that point, the URL goes to Settings and to the ini file before the period is checked. A
        /// bad date range therefore returns with the ini already updated but without Settings.Save.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // Log
            Log.AddLog(LogCode.LOG_START_OF_FUNCTION, MethodBase.GetCurrentMethod().Name);

            try
            {


                if (String.IsNullOrEmpty(tbServerURL.Text) == false)
                {
                    if (tbServerURL.Text[tbServerURL.Text.Length - 1].Equals('/') == false)
                    {
                        MessageBox.Show("Add '/' to the end of Project Server URL", "IW:PTT Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Log
                        Log.AddLog(LogCode.LOG_EXCEPTION, "No slash sign at the end of PS URL");
                        tbServerURL.SelectAll();
                        tbServerURL.Focus();
                        return;
                    }
                    else if (tbServerURL.Text.Equals(Globals.ThisAddIn.DEFAULT_PS_URL))
                    {
                        MessageBox.Show("Input correct Project Server URL.", "IW:PTT Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Log
                        Log.AddLog(LogCode.LOG_EXCEPTION, "Default PS URL");
                        tbServerURL.SelectAll();
                        tbServerURL.Focus();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Input Project Server URL.", "IW:PTT Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Log
                    Log.AddLog(LogCode.LOG_EXCEPTION, "Empty PS URL");
                    tbServerURL.SelectAll();
                    tbServerURL.Focus();
                    return;
                }

                Properties.Settings.Default.TimeTracker_ProjectServerURL = tbServerURL.Text;
                {
                    IniFile config_settings = new IniFile(Globals.ThisAddIn.CONFIG_FILE_PATH);
                    config_settings.IniWriteValue(config_settings.PS_SECTION, config_settings.PS_URL, tbServerURL.Text);


                    // The three radio buttons share one group box, so only one of the following
                    // period branches applies. If today is the 15th of March, the default period
                    // runs from the 15th of February to 31 December of next year.
                    if (rbDefaultUpdate.Checked == true)
                    {
                        Settings.Default.TimeTracker_UpdateStartDate = DateTime.Today.AddMonths(-1);
                        Settings.Default.TimeTracker_UpdateEndDate = new DateTime(DateTime.Today.Year + 1, 12, 31);
                        Settings.Default.PTT_UpdateMode = 0;
                    }

                    if (rbDatesCustomUpdate.Checked == true)
                    {
                        // Compares full DateTime values, including the time part of each picker.
                        if (dtpFrom.Value > dtpTo.Value)
                        {
                            MessageBox.Show("Update date 'from' more than update date 'to'", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        Settings.Default.TimeTracker_UpdateStartDate = dtpFrom.Value;
                        Settings.Default.TimeTracker_UpdateEndDate = dtpTo.Value;
                        Settings.Default.PTT_UpdateMode = 1;
                    }

                    if (rbRelCustomUpdate.Checked == true)
                    {
                        // Indices follow the cbRelFrom item order: last month, two weeks, one
                        // week, today. A SelectedIndex of -1 matches no case and leaves the
                        // previous start date in place.
                        switch (cbRelFrom.SelectedIndex)
                        {
                            case 0:
                                Settings.Default.TimeTracker_UpdateStartDate = DateTime.Today.AddMonths(-1);
                                break;
                            case 1:
                                Settings.Default.TimeTracker_UpdateStartDate = DateTime.Today.AddDays(-14);
                                break;
                            case 2:
                                Settings.Default.TimeTracker_UpdateStartDate = DateTime.Today.AddDays(-7);
                                break;
                            case 3:
                                Settings.Default.TimeTracker_UpdateStartDate = DateTime.Today;
                                break;
                        }

                        // Indices follow the cbRelTo item order. For example, index 2 ("two next
                        // weeks") sets the end to today plus 14 days.
                        switch (cbRelTo.SelectedIndex)
                        {
                            case 0:
                                Settings.Default.TimeTracker_UpdateEndDate = DateTime.Today;
                                break;
                            case 1:
                                Settings.Default.TimeTracker_UpdateEndDate = DateTime.Today.AddDays(7);
                                break;
                            case 2:
                                Settings.Default.TimeTracker_UpdateEndDate = DateTime.Today.AddDays(14);
                                break;
                            case 3:
                                Settings.Default.TimeTracker_UpdateEndDate = DateTime.Today.AddMonths(1);
                                break;
                        }

                        // The indices are stored so that Load can reselect the same relative
                        // choices. The dates computed above are fixed at save time and do not move
                        // with later days.
                        Settings.Default.PTT_UpdateRelFrom = cbRelFrom.SelectedIndex;
                        Settings.Default.PTT_UpdateRelTo = cbRelTo.SelectedIndex;
                        Settings.Default.PTT_UpdateMode = 2;
                    }

                    if (chbNoRound.Checked == true)
                    {
                        Settings.Default.PTT_NoRound = true;
                    }
                    else
                    {
                        Settings.Default.PTT_NoRound = false;
                    }

                    // SelectedItem is a boxed double. Turning it into a string and back uses the
                    // current culture both ways, so 0.75 round-trips to 0.75.
                    Settings.Default.PTT_RoundMultiple = Convert.ToDouble(cbRoundMultiples.SelectedItem.ToString());
                    Settings.Default.PTT_RoundMode = cbRoundModes.SelectedIndex;
                    // Persists every value set above. Close runs only after a successful save.
                    Settings.Default.Save();

                    Close();
                }
            }
            catch (Exception exp)
            {
                // Log
                Log.AddLog(LogCode.LOG_EXCEPTION, exp.ToString());
                // Any exception from validation, the ini write or Save is logged, and the form
                // stays open.
                MessageBox.Show("Error in PTT settings." + Environment.NewLine + "See log file.", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Log
                Log.AddLog(LogCode.LOG_END_OF_FUNCTION, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Closes without calling Settings.Default.Save(), so no values from this form are
        /// persisted.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btAdvanced_Click(object sender, EventArgs e)
        {
            // Only shows an information message; no settings are opened or changed.
            MessageBox.Show("This option is unavailable at demo version.", "IW PTT", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Also runs when Load sets chbNoRound.Checked to true. Unchecking re-enables both the
        /// multiple and the mode controls.
        /// </summary>
        private void chbNoRound_CheckedChanged(object sender, EventArgs e)
        {
            if (chbNoRound.Checked == true)
            {
                lbRoundMultiples.Enabled = false;
                cbRoundMultiples.Enabled = false;
                lbRoundMode.Enabled = false;
                cbRoundModes.Enabled = false;
            }
            else
            {
                lbRoundMultiples.Enabled = true;
                cbRoundMultiples.Enabled = true;
                lbRoundMode.Enabled = true;
                cbRoundModes.Enabled = true;
            }
        }
    }
}
