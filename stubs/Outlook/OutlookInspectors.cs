// Stand-in for the Outlook object model (Microsoft.Office.Interop.Outlook): inspectors (the windows that show
// one item), the Inspectors collection with NewInspector, the custom form pages of an inspector with their
// date controls, and the window that shows a displayed mail.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Vbe.Interop.Forms;

namespace Microsoft.Office.Interop.Outlook
{
    internal class InspectorsObject : Inspectors
    {
        private readonly ApplicationObject application;
        private readonly List<InspectorObject> open = new List<InspectorObject>();

        public InspectorsObject(ApplicationObject application)
        {
            this.application = application;
        }

        public event InspectorsEvents_NewInspectorEventHandler NewInspector;

        // The inspector opened or activated last.
        internal InspectorObject Active
        {
            get { return open.Count == 0 ? null : open[open.Count - 1]; }
        }

        internal IList<InspectorObject> Open
        {
            get { return open; }
        }

        internal void Opened(InspectorObject inspector)
        {
            open.Add(inspector);
            InspectorsEvents_NewInspectorEventHandler handlers = NewInspector;
            if (handlers != null)
                foreach (InspectorsEvents_NewInspectorEventHandler handler in handlers.GetInvocationList())
                    AddInCall.Run(delegate { handler(inspector); });
            if (application.InspectorOpened != null)
                application.InspectorOpened(inspector);
        }

        internal void Activated(InspectorObject inspector)
        {
            open.Remove(inspector);
            open.Add(inspector);
        }

        internal void Closed(InspectorObject inspector)
        {
            open.Remove(inspector);
        }
    }

    // An item's inspector. It exists from the item's GetInspector on; Display opens it (NewInspector is
    // raised once), Close raises Close and ends it. Task and appointment inspectors live in memory; a mail
    // inspector is shown as a window.
    internal class InspectorObject : Inspector
    {
        private readonly ApplicationObject application;
        private readonly OutlookItem item;
        private readonly PagesObject pages;
        private bool displayed;
        private bool closed;
        private MailWindow window;
        private InspectorEvents_10_CloseEventHandler closeHandlers;

        public InspectorObject(ApplicationObject application, OutlookItem item)
        {
            this.application = application;
            this.item = item;
            pages = new PagesObject(item);
        }

        event InspectorEvents_10_CloseEventHandler InspectorEvents_10_Event.Close
        {
            add { closeHandlers += value; }
            remove { closeHandlers -= value; }
        }

        internal bool IsClosed
        {
            get { return closed; }
        }

        internal bool IsOpen
        {
            get { return displayed && !closed; }
        }

        internal OutlookItem Item
        {
            get { return item; }
        }

        internal PagesObject Pages
        {
            get { return pages; }
        }

        public object CurrentItem
        {
            get { return item; }
        }

        public object ModifiedFormPages
        {
            get { return pages; }
        }

        public void Display(object Modal)
        {
            if (closed)
                throw new COMException("The inspector has been closed.");
            bool modal = OptionalArgument.Given(Modal) && Convert.ToBoolean(Modal);
            if (!displayed)
            {
                displayed = true;
                pages.Repaint();
                application.InspectorsObject.Opened(this);
            }
            else
            {
                application.InspectorsObject.Activated(this);
            }
            // Only a mail item gets a window here. A task or appointment inspector is marked open
            // but nothing is shown, whereas Outlook shows a window for any item.
            if (item is MailItemObject)
                ShowWindow(modal);
        }

        /// <summary>
        /// SaveMode is ignored, so nothing is saved and no prompt appears. Outlook saves the item
        /// for olSave and asks the user for olPromptForSave.
        /// </summary>
        public void Close(OlInspectorClose SaveMode)
        {
            if (closed)
                return;
            closed = true;
            if (displayed)
            {
                InspectorEvents_10_CloseEventHandler handlers = closeHandlers;
                if (handlers != null)
                    foreach (InspectorEvents_10_CloseEventHandler handler in handlers.GetInvocationList())
                        AddInCall.Run(delegate { handler(); });
                if (application.InspectorClosing != null)
                    application.InspectorClosing(this);
                application.InspectorsObject.Closed(this);
            }
            if (window != null && !window.IsDisposed)
                window.Close();
        }

        private void ShowWindow(bool modal)
        {
            if (window == null)
            {
                MailWindow shown = new MailWindow((MailItemObject)item);
                window = shown;
                shown.FormClosed += delegate
                {
                    window = null;
                    Close(OlInspectorClose.olDiscard);
                };
                if (modal)
                    shown.ShowDialog();
                else
                    shown.Show();
            }
            else
            {
                window.Activate();
            }
        }
    }

    // The custom pages of the item's form by name (or 1-based position); null when there is no such page.
    internal class PagesObject : Pages
    {
        private readonly List<UserFormObject> pages = new List<UserFormObject>();

        public PagesObject(OutlookItem item)
        {
            if (item.Form == null)
                return;
            foreach (FormTemplate.PageDefinition pageDefinition in item.Form.Pages)
            {
                UserFormObject page = new UserFormObject(pageDefinition.Name);
                foreach (FormTemplate.ControlDefinition definition in pageDefinition.Controls)
                {
                    FormTemplate.ControlDefinition bound = definition;
                    Func<object> source = delegate { return item.FieldValue(bound.Field, bound.IsUserProperty); };
                    if (definition.IsDateControl)
                        page.ControlList.List.Add(new OlkDateControlObject(page, definition.Name, source));
                    else
                        page.ControlList.List.Add(new TextBoxObject(page, definition.Name, source));
                }
                pages.Add(page);
            }
        }

        internal IList<UserFormObject> List
        {
            get { return pages; }
        }

        public object this[object Index]
        {
            get
            {
                if (Index is int)
                    return pages[(int)Index - 1];
                foreach (UserFormObject page in pages)
                    if (string.Equals(page.Name, Convert.ToString(Index), StringComparison.OrdinalIgnoreCase))
                        return page;
                return null;
            }
        }

        internal void Repaint()
        {
            foreach (UserFormObject page in pages)
                page.Repaint();
        }
    }

    internal class OlkDateControlObject : FormControl, OlkDateControl
    {
        public OlkDateControlObject(UserFormObject form, string name, Func<object> source)
            : base(form, name, source)
        {
            Date = OutlookItem.NoneDate;
        }

        public DateTime Date { get; set; }

        internal override string Display
        {
            get { return Date == OutlookItem.NoneDate ? "None" : Date.ToString("g"); }
        }

        protected override void Show(object value)
        {
            Date = value is DateTime ? (DateTime)value : OutlookItem.NoneDate;
        }
    }

    // The window of a displayed mail: its addresses, subject, body and attachments, read-only.
    internal class MailWindow : Form
    {
        public MailWindow(MailItemObject mail)
        {
            Text = (string.IsNullOrEmpty(mail.Subject) ? "Untitled" : mail.Subject) + " - Message";
            Size = new Size(560, 420);
            StringBuilder attachments = new StringBuilder();
            foreach (AttachmentObject attachment in mail.AttachmentList.List)
                attachments.Append(attachment.DisplayName + " (" + attachment.FileName + ", " + attachment.Content.Length + " bytes)   ");
            TableLayoutPanel layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(layout, "To:", mail.To, false);
            AddRow(layout, "Cc:", mail.CC, false);
            AddRow(layout, "Subject:", mail.Subject, false);
            AddRow(layout, "Attached:", attachments.ToString(), false);
            AddRow(layout, "", mail.Body, true);
            Controls.Add(layout);
        }

        private static void AddRow(TableLayoutPanel layout, string caption, string value, bool fill)
        {
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox();
            box.Text = value ?? "";
            box.ReadOnly = true;
            box.Dock = DockStyle.Fill;
            box.Multiline = fill;
            layout.RowStyles.Add(fill ? new RowStyle(SizeType.Percent, 100) : new RowStyle(SizeType.AutoSize));
            layout.Controls.Add(label);
            layout.Controls.Add(box);
        }
    }
}
