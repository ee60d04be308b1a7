using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace TimeTracker
{
    /// <summary>
    /// Shows the text of the PTT log file %ENV_VAR%\PTT\PTT_LogFile.xml.
    /// </summary>
    public class LogFileViewForm : Form
    {
        private IContainer components = null;
        private TextBox tbLog;
        private Button btClose;

        public LogFileViewForm()
        {
            InitializeComponent();
            this.BackColor = Globals.ThisAddIn.PTT_FORM_COLOR;
            LoadLogFile();
        }

        private void LoadLogFile()
        {
            string path = Environment.GetEnvironmentVariable(Globals.ThisAddIn.ENV_VAR) + "\\PTT\\PTT_LogFile.xml";
            try
            {
                if (!File.Exists(path))
                {
                    tbLog.Text = "Log file '" + path + "' does not exist.";
                    return;
                }
                // The add-in keeps the log open for writing, so it is read with sharing.
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                using (StreamReader reader = new StreamReader(fs))
                {
                    tbLog.Text = reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                tbLog.Text = "Couldn't read log file '" + path + "'. Error: " + ex.Message;
                Log.AddLog(MethodBase.GetCurrentMethod().Name, ex.ToString());
            }
            tbLog.SelectionStart = 0;
            tbLog.SelectionLength = 0;
        }

        private void btClose_Click(object sender, EventArgs e)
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
            this.tbLog = new TextBox();
            this.btClose = new Button();
            this.SuspendLayout();
            // 
            // tbLog
            // 
            this.tbLog.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbLog.BackColor = SystemColors.Window;
            this.tbLog.Location = new Point(8, 8);
            this.tbLog.Multiline = true;
            this.tbLog.Name = "tbLog";
            this.tbLog.ReadOnly = true;
            this.tbLog.ScrollBars = ScrollBars.Both;
            this.tbLog.Size = new Size(584, 384);
            this.tbLog.TabIndex = 1;
            this.tbLog.WordWrap = false;
            // 
            // btClose
            // 
            this.btClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btClose.Location = new Point(526, 400);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(66, 24);
            this.btClose.TabIndex = 0;
            this.btClose.Text = "Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new EventHandler(this.btClose_Click);
            // 
            // LogFileViewForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btClose;
            this.ClientSize = new Size(600, 432);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.tbLog);
            this.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.MinimizeBox = false;
            this.Name = "LogFileViewForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IW:PTT log file";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
