using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TimeTracker.Properties;

namespace TimeTracker
{
    /// <summary>
    /// Licence (NLB) server names and port. OK saves them to the settings and to the NLB section
    /// of the configuration file.
    /// </summary>
    public class AdvancedSettingsForm : Form
    {
        private IContainer components = null;
        private GroupBox gbNLB;
        private Label lbServerName1;
        private TextBox tbServerName1;
        private Label lbServerName2;
        private TextBox tbServerName2;
        private Label lbPortNumber;
        private TextBox tbPortNumber;
        private Button btOK;
        private Button btCancel;

        public AdvancedSettingsForm()
        {
            InitializeComponent();
            this.BackColor = Globals.ThisAddIn.PTT_FORM_COLOR;
        }

        private void AdvancedSettingsForm_Load(object sender, EventArgs e)
        {
            Log.AddLog(LogCode.LOG_START_OF_FUNCTION, MethodBase.GetCurrentMethod().Name);
            try
            {
                tbServerName1.Text = Settings.Default.PTT_NLBServerName1;
                tbServerName2.Text = Settings.Default.PTT_NLBServerName2;
                // -1 means the port is not set yet.
                int port = Settings.Default.PTT_NLBPortNumber;
                tbPortNumber.Text = (port == -1) ? string.Empty : port.ToString();
            }
            catch (Exception ex)
            {
                Log.AddLog(LogCode.LOG_EXCEPTION, ex.ToString());
            }
            Log.AddLog(LogCode.LOG_END_OF_FUNCTION, MethodBase.GetCurrentMethod().Name);
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            Log.AddLog(LogCode.LOG_START_OF_FUNCTION, MethodBase.GetCurrentMethod().Name);
            try
            {
                string serverName1 = tbServerName1.Text.Trim();
                string serverName2 = tbServerName2.Text.Trim();
                int port;

                // Each failure returns with the text selected, so the dialog stays open.
                if (String.IsNullOrEmpty(serverName1))
                {
                    MessageBox.Show("Input NLB Server#1 name.", "IW:PTT Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Log.AddLog(LogCode.LOG_EXCEPTION, "Empty NLB Server#1 name");
                    tbServerName1.SelectAll();
                    tbServerName1.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(serverName2))
                {
                    MessageBox.Show("Input NLB Server#2 name.", "IW:PTT Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Log.AddLog(LogCode.LOG_EXCEPTION, "Empty NLB Server#2 name");
                    tbServerName2.SelectAll();
                    tbServerName2.Focus();
                    return;
                }
                if (!int.TryParse(tbPortNumber.Text.Trim(), out port) || port <= 0)
                {
                    MessageBox.Show("Input correct port number.", "IW:PTT Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Log.AddLog(LogCode.LOG_EXCEPTION, "Wrong NLB port number: " + tbPortNumber.Text);
                    tbPortNumber.SelectAll();
                    tbPortNumber.Focus();
                    return;
                }

                Settings.Default.PTT_NLBServerName1 = serverName1;
                Settings.Default.PTT_NLBServerName2 = serverName2;
                Settings.Default.PTT_NLBPortNumber = port;
                Settings.Default.Save();

                IniFile config_settings = new IniFile(Globals.ThisAddIn.CONFIG_FILE_PATH);
                config_settings.IniWriteValue(config_settings.NLB_SECTION, config_settings.NLB_NAME1, serverName1);
                config_settings.IniWriteValue(config_settings.NLB_SECTION, config_settings.NLB_NAME2, serverName2);
                config_settings.IniWriteValue(config_settings.NLB_SECTION, config_settings.NLB_PORT, port.ToString());

                Close();
            }
            catch (Exception exp)
            {
                Log.AddLog(LogCode.LOG_EXCEPTION, exp.ToString());
                MessageBox.Show("Error in PTT settings." + Environment.NewLine + "See log file.", "IW:PTT", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Log.AddLog(LogCode.LOG_END_OF_FUNCTION, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbNLB = new GroupBox();
            this.lbServerName1 = new Label();
            this.tbServerName1 = new TextBox();
            this.lbServerName2 = new Label();
            this.tbServerName2 = new TextBox();
            this.lbPortNumber = new Label();
            this.tbPortNumber = new TextBox();
            this.btOK = new Button();
            this.btCancel = new Button();
            this.gbNLB.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbNLB
            // 
            this.gbNLB.Controls.Add(this.lbServerName1);
            this.gbNLB.Controls.Add(this.tbServerName1);
            this.gbNLB.Controls.Add(this.lbServerName2);
            this.gbNLB.Controls.Add(this.tbServerName2);
            this.gbNLB.Controls.Add(this.lbPortNumber);
            this.gbNLB.Controls.Add(this.tbPortNumber);
            this.gbNLB.Location = new Point(6, 7);
            this.gbNLB.Name = "gbNLB";
            this.gbNLB.Size = new Size(271, 105);
            this.gbNLB.TabIndex = 0;
            this.gbNLB.TabStop = false;
            this.gbNLB.Text = "Licence servers:";
            // 
            // lbServerName1
            // 
            this.lbServerName1.AutoSize = true;
            this.lbServerName1.Location = new Point(6, 22);
            this.lbServerName1.Name = "lbServerName1";
            this.lbServerName1.Size = new Size(88, 13);
            this.lbServerName1.TabIndex = 0;
            this.lbServerName1.Text = "Server #1 name:";
            // 
            // tbServerName1
            // 
            this.tbServerName1.Location = new Point(105, 19);
            this.tbServerName1.Name = "tbServerName1";
            this.tbServerName1.Size = new Size(155, 21);
            this.tbServerName1.TabIndex = 1;
            // 
            // lbServerName2
            // 
            this.lbServerName2.AutoSize = true;
            this.lbServerName2.Location = new Point(6, 49);
            this.lbServerName2.Name = "lbServerName2";
            this.lbServerName2.Size = new Size(88, 13);
            this.lbServerName2.TabIndex = 2;
            this.lbServerName2.Text = "Server #2 name:";
            // 
            // tbServerName2
            // 
            this.tbServerName2.Location = new Point(105, 46);
            this.tbServerName2.Name = "tbServerName2";
            this.tbServerName2.Size = new Size(155, 21);
            this.tbServerName2.TabIndex = 3;
            // 
            // lbPortNumber
            // 
            this.lbPortNumber.AutoSize = true;
            this.lbPortNumber.Location = new Point(6, 76);
            this.lbPortNumber.Name = "lbPortNumber";
            this.lbPortNumber.Size = new Size(73, 13);
            this.lbPortNumber.TabIndex = 4;
            this.lbPortNumber.Text = "Port number:";
            // 
            // tbPortNumber
            // 
            this.tbPortNumber.Location = new Point(105, 73);
            this.tbPortNumber.Name = "tbPortNumber";
            this.tbPortNumber.Size = new Size(60, 21);
            this.tbPortNumber.TabIndex = 5;
            // 
            // btOK
            // 
            this.btOK.Location = new Point(64, 122);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(66, 24);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new Point(156, 122);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(66, 24);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            // 
            // AdvancedSettingsForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(286, 156);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.gbNLB);
            this.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedSettingsForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IW:PTT";
            this.Load += new EventHandler(this.AdvancedSettingsForm_Load);
            this.gbNLB.ResumeLayout(false);
            this.gbNLB.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
