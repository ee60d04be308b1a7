// Stand-in for Office core (Microsoft.Office.Core): the explorer's command bars (the menu bar and added bars, buttons
// and popups kept in memory, Click raised when the host presses a button), the ribbon interfaces the add-in
// implements or receives, and the language settings Outlook reports.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    public enum MsoControlType { msoControlButton = 1, msoControlPopup = 10 }

    public enum MsoBarPosition { msoBarTop = 1 }

    public enum MsoButtonStyle { msoButtonCaption = 2 }

    public enum MsoLanguageID
    {
        msoLanguageIDEnglishUS = 1033,
        msoLanguageIDRussian = 1049,
        msoLanguageIDUkrainian = 1058,
        msoLanguageIDEnglishUK = 2057
    }

    public enum MsoAppLanguageID { msoLanguageIDUI }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public interface _CommandBarButtonEvents_Event
    {
        event _CommandBarButtonEvents_ClickEventHandler Click;
    }

    public interface CommandBars
    {
        CommandBar this[object Index] { get; }
        CommandBar ActiveMenuBar { get; }
        CommandBar Add([Optional] object Name, [Optional] object Position, [Optional] object MenuBar, [Optional] object Temporary);
    }

    public interface CommandBar
    {
        string Name { get; }
        bool Visible { get; set; }
        CommandBarControls Controls { get; }
        void Delete();
    }

    public interface CommandBarControls
    {
        int Count { get; }
        CommandBarControl this[object Index] { get; }
        CommandBarControl Add([Optional] object Type, [Optional] object Id, [Optional] object Parameter, [Optional] object Before, [Optional] object Temporary);
    }

    public interface CommandBarControl
    {
        string Caption { get; set; }
        string Tag { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        void Delete([Optional] object Temporary);
    }

    public interface CommandBarButton : CommandBarControl, _CommandBarButtonEvents_Event
    {
        MsoButtonStyle Style { get; set; }
    }

    public interface CommandBarPopup : CommandBarControl
    {
        CommandBarControls Controls { get; }
    }

    [ComVisible(true)]
    [Guid("000C0396-0000-0000-C000-000000000046")]
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    public interface IRibbonUI
    {
        void Invalidate();
        void InvalidateControl(string ControlID);
    }

    public interface IRibbonControl
    {
        object Context { get; }
        string Id { get; }
    }

    public interface LanguageSettings
    {
        int get_LanguageID(MsoAppLanguageID Id);
        bool get_LanguagePreferredForEditing(MsoLanguageID lid);
    }

    internal class CommandBarsObject : CommandBars
    {
        private readonly List<CommandBarObject> bars = new List<CommandBarObject>();
        private readonly CommandBarObject menuBar;

        // The explorer starts with its menu bar holding Outlook's own menus (captions only).
        public CommandBarsObject()
        {
            menuBar = new CommandBarObject(this, "Menu Bar", true);
            menuBar.Visible = true;
            foreach (string caption in new[] { "&File", "&Edit", "&View", "&Go", "&Tools", "&Actions", "&Help" })
                menuBar.Controls.Add(MsoControlType.msoControlPopup).Caption = caption;
            bars.Add(menuBar);
        }

        internal IList<CommandBarObject> Bars
        {
            get { return bars; }
        }

        public CommandBar this[object Index]
        {
            get
            {
                string name = Convert.ToString(Index);
                foreach (CommandBarObject bar in bars)
                    if (bar.Name == name)
                        return bar;
                throw new ArgumentException("There is no command bar named '" + name + "'.");
            }
        }

        public CommandBar ActiveMenuBar
        {
            get { return menuBar; }
        }

        /// <summary>
        /// Position and Temporary are ignored here. The bar gets no docked place and is never
        /// removed when the host closes, whereas Office places the bar by Position and deletes a
        /// temporary bar when the application closes.
        /// </summary>
        public CommandBar Add(object Name, object Position, object MenuBar, object Temporary)
        {
            string name = OptionalArgument.Given(Name) ? Convert.ToString(Name) : "Custom " + (bars.Count + 1);
            foreach (CommandBarObject bar in bars)
                if (bar.Name == name)
                    throw new ArgumentException("A command bar named '" + name + "' already exists.");
            bool isMenuBar = OptionalArgument.Given(MenuBar) && Convert.ToBoolean(MenuBar);
            CommandBarObject created = new CommandBarObject(this, name, isMenuBar);
            bars.Add(created);
            return created;
        }
    }

    internal class CommandBarObject : CommandBar
    {
        private readonly CommandBarsObject owner;
        private readonly CommandBarControlsObject controls;
        private readonly string name;

        public CommandBarObject(CommandBarsObject owner, string name, bool isMenuBar)
        {
            this.owner = owner;
            this.name = name;
            IsMenuBar = isMenuBar;
            controls = new CommandBarControlsObject();
        }

        internal bool IsMenuBar { get; private set; }

        internal CommandBarControlsObject ControlList
        {
            get { return controls; }
        }

        public string Name
        {
            get { return name; }
        }

        public bool Visible { get; set; }

        public CommandBarControls Controls
        {
            get { return controls; }
        }

        public void Delete()
        {
            owner.Bars.Remove(this);
        }
    }

    internal class CommandBarControlsObject : CommandBarControls
    {
        private readonly List<CommandBarControlObject> controls = new List<CommandBarControlObject>();

        internal IList<CommandBarControlObject> List
        {
            get { return controls; }
        }

        public int Count
        {
            get { return controls.Count; }
        }

        // A number is a 1-based position; anything else is a caption.
        public CommandBarControl this[object Index]
        {
            get
            {
                if (Index is int)
                    return controls[(int)Index - 1];
                string caption = Convert.ToString(Index);
                foreach (CommandBarControlObject control in controls)
                    if (control.Caption == caption)
                        return control;
                throw new ArgumentException("There is no control '" + caption + "'.");
            }
        }

        /// <summary>
        /// Id, Parameter and Temporary are ignored, so no built-in control can be copied in by Id
        /// as it can in Office. Only the button and popup types are made, and any other type
        /// throws.
        /// </summary>
        public CommandBarControl Add(object Type, object Id, object Parameter, object Before, object Temporary)
        {
            MsoControlType type = OptionalArgument.Given(Type) ? (MsoControlType)Convert.ToInt32(Type) : MsoControlType.msoControlButton;
            CommandBarControlObject control;
            if (type == MsoControlType.msoControlButton)
                control = new CommandBarButtonObject(this);
            else if (type == MsoControlType.msoControlPopup)
                control = new CommandBarPopupObject(this);
            else
                throw new ArgumentException("Control type " + type + " is not supported.");
            if (OptionalArgument.Given(Before))
                controls.Insert(Math.Min(Math.Max(Convert.ToInt32(Before) - 1, 0), controls.Count), control);
            else
                controls.Add(control);
            return control;
        }
    }

    internal abstract class CommandBarControlObject : CommandBarControl
    {
        private readonly CommandBarControlsObject owner;

        protected CommandBarControlObject(CommandBarControlsObject owner)
        {
            this.owner = owner;
            Caption = "";
            Enabled = true;
            Visible = true;
        }

        public string Caption { get; set; }

        public string Tag { get; set; }

        public bool Enabled { get; set; }

        public bool Visible { get; set; }

        public void Delete(object Temporary)
        {
            owner.List.Remove(this);
        }
    }

    internal class CommandBarButtonObject : CommandBarControlObject, CommandBarButton
    {
        public CommandBarButtonObject(CommandBarControlsObject owner)
            : base(owner)
        {
        }

        public MsoButtonStyle Style { get; set; }

        public event _CommandBarButtonEvents_ClickEventHandler Click;

        internal void RaiseClick()
        {
            _CommandBarButtonEvents_ClickEventHandler handlers = Click;
            bool cancelDefault = false;
            if (handlers != null)
                foreach (_CommandBarButtonEvents_ClickEventHandler handler in handlers.GetInvocationList())
                    AddInCall.Run(delegate { handler(this, ref cancelDefault); });
        }
    }

    internal class CommandBarPopupObject : CommandBarControlObject, CommandBarPopup
    {
        private readonly CommandBarControlsObject controls = new CommandBarControlsObject();

        public CommandBarPopupObject(CommandBarControlsObject owner)
            : base(owner)
        {
        }

        internal CommandBarControlsObject ControlList
        {
            get { return controls; }
        }

        public CommandBarControls Controls
        {
            get { return controls; }
        }
    }

    // Outlook here runs with an English user interface and English as the editing language.
    internal class LanguageSettingsObject : LanguageSettings
    {
        private readonly MsoLanguageID language;

        public LanguageSettingsObject(MsoLanguageID language)
        {
            this.language = language;
        }

        /// <summary>
        /// The Id argument is ignored, so every kind of language ID gives the one language from the
        /// constructor. Office can report different languages for the user interface, the
        /// installation and help.
        /// </summary>
        public int get_LanguageID(MsoAppLanguageID Id)
        {
            return (int)language;
        }

        /// <summary>
        /// True only for the one language given to the constructor, while Office can prefer several
        /// editing languages at once.
        /// </summary>
        public bool get_LanguagePreferredForEditing(MsoLanguageID lid)
        {
            return lid == language;
        }
    }

    // Outlook and Office call an add-in's event handlers and callbacks one at a time and go on when one of
    // them fails; the host is told of each failure.
    internal static class AddInCall
    {
        internal static Action<Exception> Failed;

        private static readonly Queue<Action> posted = new Queue<Action>();
        private static int running;

        internal static void Run(Action call)
        {
            running++;
            try
            {
                call();
            }
            catch (Exception e)
            {
                if (Failed == null)
                    throw;
                Failed(e);
            }
            finally
            {
                running--;
            }
            while (running == 0 && posted.Count > 0)
                posted.Dequeue()();
        }

        // A folder's item notifications (Items.ItemChange) come from Outlook's message loop: a change the
        // add-in makes inside one of its handlers or callbacks is raised once that call has returned, to the
        // handlers subscribed then. A change made outside the add-in is raised at once.
        internal static void Post(Action raise)
        {
            if (running == 0)
                raise();
            else
                posted.Enqueue(raise);
        }
    }

    // Optional COM arguments left out by the caller arrive as Type.Missing.
    internal static class OptionalArgument
    {
        public static bool Given(object value)
        {
            return value != null && value != Type.Missing;
        }
    }
}
