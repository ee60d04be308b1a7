// Stand-in for VBA MSForms 2.0 (Microsoft.Vbe.Interop.Forms), the controls on a custom Outlook form page:
// text boxes and the page itself, kept in memory and showing the item values they are bound to.
// Also stands in for the VBA extensibility namespace (Microsoft.Vbe.Interop), which the add-in only imports.
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Office.Core;

namespace Microsoft.Vbe.Interop
{
    // The add-in imports this namespace without using any of its types.
    public interface VBE
    {
    }
}

namespace Microsoft.Vbe.Interop.Forms
{
    public delegate void MdcTextEvents_ChangeEventHandler();

    public interface MdcTextEvents_Event
    {
        event MdcTextEvents_ChangeEventHandler Change;
    }

    public interface Control
    {
        void SetFocus();
    }

    public interface TextBox : MdcTextEvents_Event
    {
        string Text { get; set; }
        object Value { get; set; }
        int BackColor { get; set; }
        bool Locked { get; set; }
    }

    public interface Controls
    {
        Control _GetItemByName(string pstr);
    }

    public interface UserForm
    {
        Controls Controls { get; }
        void Repaint();
    }

    // A control on a form page, bound to an item property that it shows when the page is painted.
    internal abstract class FormControl : Control
    {
        private readonly UserFormObject form;
        private readonly string name;
        private readonly Func<object> source;

        protected FormControl(UserFormObject form, string name, Func<object> source)
        {
            this.form = form;
            this.name = name;
            this.source = source;
        }

        internal string Name
        {
            get { return name; }
        }

        public bool Locked { get; set; }

        public void SetFocus()
        {
            form.Focused = this;
        }

        internal void Refresh()
        {
            Show(source());
        }

        protected abstract void Show(object value);

        internal abstract string Display { get; }
    }

    internal class TextBoxObject : FormControl, TextBox
    {
        private string text = "";

        public TextBoxObject(UserFormObject form, string name, Func<object> source)
            : base(form, name, source)
        {
            BackColor = unchecked((int)0x80000005);
        }

        public event MdcTextEvents_ChangeEventHandler Change;

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        public object Value
        {
            get { return text; }
            set { text = Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public int BackColor { get; set; }

        internal override string Display
        {
            get { return "\"" + text + "\""; }
        }

        // What the person at the screen does: the text changes and Change is raised; the bound property
        // is not written by the control.
        internal void Type(string typed)
        {
            text = typed ?? "";
            SetFocus();
            MdcTextEvents_ChangeEventHandler handlers = Change;
            if (handlers != null)
                foreach (MdcTextEvents_ChangeEventHandler handler in handlers.GetInvocationList())
                    AddInCall.Run(delegate { handler(); });
        }

        protected override void Show(object value)
        {
            text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    internal class ControlsObject : Controls
    {
        private readonly List<FormControl> controls = new List<FormControl>();

        internal IList<FormControl> List
        {
            get { return controls; }
        }

        // Null when the page has no control of that name.
        public Control _GetItemByName(string pstr)
        {
            foreach (FormControl control in controls)
                if (string.Equals(control.Name, pstr, StringComparison.OrdinalIgnoreCase))
                    return control;
            return null;
        }
    }

    internal class UserFormObject : UserForm
    {
        private readonly ControlsObject controls = new ControlsObject();
        private readonly string name;

        public UserFormObject(string name)
        {
            this.name = name;
        }

        internal string Name
        {
            get { return name; }
        }

        internal FormControl Focused { get; set; }

        internal ControlsObject ControlList
        {
            get { return controls; }
        }

        public Controls Controls
        {
            get { return controls; }
        }

        // Shows the current values of the item properties the controls are bound to.
        public void Repaint()
        {
            foreach (FormControl control in controls.List)
                control.Refresh();
        }
    }
}
