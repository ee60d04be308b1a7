// The stand-in Outlook's host: creates the in-memory Outlook, loads the add-in (TimeTracker.dll beside this
// program) the way Outlook loads a VSTO add-in, shows its customUI ribbons on inspectors, and does what a
// person using Outlook does (select, open, press buttons and ribbon controls, type, move, delete, quit).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Microsoft.Vbe.Interop.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    public class Host
    {
        private readonly ApplicationObject application;
        private readonly OutlookAddIn addIn;
        private readonly IRibbonExtensibility ribbon;
        private readonly RibbonHost ribbonHost;
        private readonly List<System.Exception> addInErrors = new List<System.Exception>();
        private bool shutDown;

        private Host()
        {
            AddInCall.Failed = Failed;
            application = new ApplicationObject();
            addIn = CreateAddIn();
            addIn.HostStartup(application);
            ribbon = addIn.HostRequestService(typeof(IRibbonExtensibility).GUID) as IRibbonExtensibility;
            ribbonHost = new RibbonHost(ribbon);
            application.InspectorOpened = ribbonHost.Opened;
            application.InspectorClosing = ribbonHost.Closed;
            application.ExplorerObject.RaiseActivate();
        }

        // Creates Outlook with its default folders and explorer, loads the add-in from
        // AppDomain.CurrentDomain.BaseDirectory, starts it (Startup), asks it for its ribbon and activates
        // the explorer once.
        public static Host Start()
        {
            return new Host();
        }

        public Outlook.Application Application
        {
            get { return application; }
        }

        public Explorer Explorer
        {
            get { return application.ExplorerObject; }
        }

        public OutlookAddIn AddIn
        {
            get { return addIn; }
        }

        public IRibbonExtensibility Ribbon
        {
            get { return ribbon; }
        }

        // Exceptions that came out of the add-in's event handlers and ribbon callbacks since Start. Outlook
        // ignores them (the action that raised the event goes on), and so does this host; each is also
        // written to standard error.
        public IList<System.Exception> AddInErrors
        {
            get { return addInErrors; }
        }

        // Selects the items in the explorer (SelectionChange).
        public void Select(params object[] items)
        {
            foreach (object item in items)
                Item(item);
            application.ExplorerObject.Select(items);
        }

        // Opens the item's inspector (NewInspector; then the ribbon for its kind is loaded and evaluated).
        public Inspector Open(object item)
        {
            InspectorObject inspector = Item(item).Inspector;
            inspector.Display(false);
            return inspector;
        }

        // Clicks the enabled, visible command-bar or menu button with this caption ('&' marks are ignored).
        // Throws when there is no such button; failures of the add-in's Click handlers go to AddInErrors.
        public void PressButton(string caption)
        {
            CommandBarButtonObject button = FindButton(caption);
            if (button == null)
                throw new InvalidOperationException("There is no visible button '" + caption + "'.");
            if (!button.Enabled)
                throw new InvalidOperationException("The button '" + caption + "' is disabled.");
            button.RaiseClick();
        }

        // Calls the onAction callback of a visible ribbon control on the inspector (toggles get pressed).
        // Throws when the control is not there or not visible; failures of the callback go to AddInErrors.
        public void PressRibbon(Inspector inspector, string controlId, bool pressed = true)
        {
            ribbonHost.Press(OpenInspector(inspector), controlId, pressed);
        }

        // What the control's getVisible callback last returned (at opening or at an invalidation); null when
        // the control has none or was not asked (its group is hidden); throws when that call failed.
        public bool? RibbonVisible(Inspector inspector, string controlId)
        {
            return ribbonHost.State(OpenInspector(inspector), controlId, "getVisible");
        }

        // What the control's getPressed callback last returned (or the state a click left); null when none
        // or not asked.
        public bool? RibbonPressed(Inspector inspector, string controlId)
        {
            return ribbonHost.State(OpenInspector(inspector), controlId, "getPressed");
        }

        // Types into a text box of the inspector's custom form page: its text changes and Change is raised.
        public void TypeInto(Inspector inspector, string controlName, string text)
        {
            TextBoxObject box = null;
            foreach (UserFormObject page in OpenInspector(inspector).Pages.List)
                if (box == null)
                    box = page.Controls._GetItemByName(controlName) as TextBoxObject;
            if (box == null)
                throw new InvalidOperationException("The inspector has no text box '" + controlName + "'.");
            if (box.Locked)
                throw new InvalidOperationException("The text box '" + controlName + "' is locked.");
            box.Type(text);
        }

        public void CloseInspector(Inspector inspector)
        {
            inspector.Close(OlInspectorClose.olDiscard);
        }

        // Shift+Delete: BeforeItemMove with MoveTo = null, then the item is gone unless cancelled.
        public void HardDelete(object item)
        {
            Item(item).HardDelete();
        }

        // Drags the item to another folder: BeforeItemMove with MoveTo = folder, then the move unless cancelled.
        public void Move(object item, MAPIFolder folder)
        {
            Item(item).Move((FolderObject)folder);
        }

        // Makes a saved appointment the master of a recurring series.
        public void MakeRecurring(AppointmentItem appointment)
        {
            ((AppointmentItemObject)appointment).MakeRecurringMaster();
        }

        // Shows another folder in the explorer: the selection empties, then Activate.
        public void SwitchFolder(MAPIFolder folder)
        {
            application.ExplorerObject.SwitchFolder((FolderObject)folder);
        }

        // File > Work Offline: the session is offline until this is called again with false.
        public void WorkOffline(bool offline)
        {
            application.MapiObject.OfflineValue = offline;
        }

        // Quits Outlook: open inspectors close, then the add-in's Shutdown.
        public void Shutdown()
        {
            if (shutDown)
                return;
            shutDown = true;
            foreach (InspectorObject inspector in application.InspectorsObject.Open.ToList())
                inspector.Close(OlInspectorClose.olDiscard);
            addIn.HostShutdown();
        }

        private void Failed(System.Exception error)
        {
            addInErrors.Add(error);
            Console.Error.WriteLine("add-in error: " + error);
        }

        internal ApplicationObject ApplicationObject
        {
            get { return application; }
        }

        internal RibbonHost RibbonHost
        {
            get { return ribbonHost; }
        }

        internal bool IsShutDown
        {
            get { return shutDown; }
        }

        internal IEnumerable<CommandBarButtonObject> Buttons()
        {
            List<CommandBarButtonObject> buttons = new List<CommandBarButtonObject>();
            foreach (CommandBarObject bar in application.ExplorerObject.CommandBarsObject.Bars)
                if (bar.Visible)
                    CollectButtons(bar.ControlList, buttons);
            return buttons;
        }

        private static void CollectButtons(CommandBarControlsObject controls, List<CommandBarButtonObject> buttons)
        {
            foreach (CommandBarControlObject control in controls.List)
            {
                if (!control.Visible)
                    continue;
                if (control is CommandBarButtonObject)
                    buttons.Add((CommandBarButtonObject)control);
                else if (control.Enabled)
                    CollectButtons(((CommandBarPopupObject)control).ControlList, buttons);
            }
        }

        private CommandBarButtonObject FindButton(string caption)
        {
            foreach (CommandBarButtonObject button in Buttons())
                if (button.Caption == caption)
                    return button;
            foreach (CommandBarButtonObject button in Buttons())
                if ((button.Caption ?? "").Replace("&", "") == caption.Replace("&", ""))
                    return button;
            return null;
        }

        private static InspectorObject OpenInspector(Inspector inspector)
        {
            InspectorObject open = (InspectorObject)inspector;
            if (!open.IsOpen)
                throw new InvalidOperationException("The inspector is not open.");
            return open;
        }

        private static OutlookItem Item(object item)
        {
            OutlookItem outlookItem = item as OutlookItem;
            if (outlookItem == null)
                throw new ArgumentException("Not an Outlook item: " + item);
            return outlookItem;
        }

        // The add-in class is the one in TimeTracker.dll that derives from OutlookAddIn and carries
        // StartupObjectAttribute, as Outlook finds it from the add-in's manifest.
        private static OutlookAddIn CreateAddIn()
        {
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "TimeTracker");
            if (assembly == null)
                assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TimeTracker.dll"));
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            Type addInType = types.FirstOrDefault(t => typeof(OutlookAddIn).IsAssignableFrom(t) && !t.IsAbstract && t.IsDefined(typeof(StartupObjectAttribute), false));
            if (addInType == null)
                throw new InvalidOperationException(assembly.Location + " holds no add-in class (OutlookAddIn with StartupObjectAttribute).");
            return (OutlookAddIn)Activator.CreateInstance(addInType, true);
        }
    }

    // The ribbons of the add-in's customUI XML on the open inspectors. Each ribbon XML is asked for
    // (GetCustomUI) the first time an inspector of its kind opens, and its onLoad is called then. The values
    // of the get* callbacks of every control are taken when an inspector opens and again when the add-in
    // invalidates the control (or everything) through any of its IRibbonUI objects.
    internal class RibbonHost
    {
        private readonly IRibbonExtensibility ribbon;
        private readonly Dictionary<string, CustomUI> loaded = new Dictionary<string, CustomUI>();
        private readonly Dictionary<InspectorObject, RibbonView> views = new Dictionary<InspectorObject, RibbonView>();

        public RibbonHost(IRibbonExtensibility ribbon)
        {
            this.ribbon = ribbon;
        }

        private class CustomUI
        {
            public XElement Root;
            public List<XElement> Controls;
        }

        private class RibbonView
        {
            public InspectorObject Inspector;
            public CustomUI UI;
            public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
            public readonly Dictionary<string, System.Exception> Errors = new Dictionary<string, System.Exception>();
        }

        internal void Opened(InspectorObject inspector)
        {
            if (ribbon == null)
                return;
            CustomUI ui = Load(RibbonIdOf(inspector.Item));
            if (ui == null)
                return;
            RibbonView view = new RibbonView();
            view.Inspector = inspector;
            view.UI = ui;
            views[inspector] = view;
            foreach (XElement control in ui.Controls)
                Evaluate(view, control);
        }

        internal void Closed(InspectorObject inspector)
        {
            views.Remove(inspector);
        }

        internal void Invalidate(string controlId)
        {
            foreach (RibbonView view in views.Values.ToList())
                foreach (XElement control in view.UI.Controls)
                    if (controlId == null || IdOf(control) == controlId || control.Ancestors().Any(a => IdOf(a) == controlId))
                        Evaluate(view, control);
        }

        internal bool? State(InspectorObject inspector, string controlId, string callback)
        {
            RibbonView view = View(inspector);
            XElement control = FindControl(view, controlId);
            if (control.Attribute(callback) == null)
                return null;
            string key = controlId + "." + callback;
            System.Exception error;
            if (view.Errors.TryGetValue(key, out error))
                throw new InvalidOperationException(callback + " of '" + controlId + "' failed: " + error.Message, error);
            object value;
            if (!view.Values.TryGetValue(key, out value))
                return null;
            return Convert.ToBoolean(value);
        }

        internal void Press(InspectorObject inspector, string controlId, bool pressed)
        {
            RibbonView view = View(inspector);
            XElement control = FindControl(view, controlId);
            if (!Shown(view, control))
                throw new InvalidOperationException("The ribbon control '" + controlId + "' is not visible.");
            XAttribute onAction = control.Attribute("onAction");
            if (onAction == null)
                throw new InvalidOperationException("The ribbon control '" + controlId + "' has no onAction.");
            RibbonControlObject context = new RibbonControlObject(inspector, controlId);
            if (control.Name.LocalName == "toggleButton")
            {
                view.Values[controlId + ".getPressed"] = pressed;
                view.Errors.Remove(controlId + ".getPressed");
                AddInCall.Run(delegate { Call(onAction.Value, context, pressed); });
            }
            else
            {
                AddInCall.Run(delegate { Call(onAction.Value, context); });
            }
        }

        // One line per control: its id, kind, label and the values of its callbacks.
        internal IEnumerable<string> Describe(InspectorObject inspector)
        {
            RibbonView view;
            if (!views.TryGetValue(inspector, out view))
                return new[] { "(no ribbon of the add-in on this inspector)" };
            List<string> lines = new List<string>();
            foreach (XElement control in view.UI.Controls)
            {
                string id = IdOf(control);
                string line = control.Name.LocalName + " " + id;
                XAttribute label = control.Attribute("label");
                if (label != null)
                    line += " \"" + label.Value + "\"";
                foreach (XAttribute attribute in control.Attributes().Where(a => a.Name.LocalName.StartsWith("get")))
                {
                    string key = id + "." + attribute.Name.LocalName;
                    object value;
                    System.Exception error;
                    if (view.Errors.TryGetValue(key, out error))
                        line += "  " + attribute.Name.LocalName + "=error(" + error.Message + ")";
                    else if (view.Values.TryGetValue(key, out value))
                        line += "  " + attribute.Name.LocalName + "=" + (value is bool ? value.ToString().ToLowerInvariant() : value == null ? "null" : "set");
                }
                if (!Shown(view, control))
                    line += "  (hidden)";
                lines.Add(line);
            }
            return lines;
        }

        private CustomUI Load(string ribbonId)
        {
            CustomUI ui;
            if (loaded.TryGetValue(ribbonId, out ui))
                return ui;
            string xml = ribbon.GetCustomUI(ribbonId);
            if (!string.IsNullOrEmpty(xml))
            {
                ui = new CustomUI();
                ui.Root = XDocument.Parse(xml).Root;
                ui.Controls = ui.Root.Descendants().Where(e => IdOf(e) != null).ToList();
            }
            loaded[ribbonId] = ui;
            if (ui != null && ui.Root.Attribute("onLoad") != null)
                AddInCall.Run(delegate { Call(ui.Root.Attribute("onLoad").Value, new RibbonUIObject(this)); });
            return ui;
        }

        // Office asks a control for its state only while the groups and tab around it show.
        private void Evaluate(RibbonView view, XElement control)
        {
            if (control.Parent != null && IdOf(control.Parent) != null && !Shown(view, control.Parent))
                return;
            string id = IdOf(control);
            foreach (XAttribute attribute in control.Attributes().Where(a => a.Name.LocalName.StartsWith("get")))
            {
                string key = id + "." + attribute.Name.LocalName;
                try
                {
                    view.Values[key] = Call(attribute.Value, new RibbonControlObject(view.Inspector, id));
                    view.Errors.Remove(key);
                }
                catch (System.Exception e)
                {
                    view.Errors[key] = e;
                    if (AddInCall.Failed != null)
                        AddInCall.Failed(e);
                }
            }
        }

        // A control shows when neither it nor a group or tab around it is hidden (visible="false" or a
        // getVisible that returned false).
        private static bool Shown(RibbonView view, XElement control)
        {
            for (XElement element = control; element != null && IdOf(element) != null; element = element.Parent)
            {
                XAttribute visible = element.Attribute("visible");
                if (visible != null && visible.Value == "false")
                    return false;
                object value;
                if (element.Attribute("getVisible") != null && view.Values.TryGetValue(IdOf(element) + ".getVisible", out value) && !Convert.ToBoolean(value))
                    return false;
            }
            return true;
        }

        private RibbonView View(InspectorObject inspector)
        {
            RibbonView view;
            if (!views.TryGetValue(inspector, out view))
                throw new InvalidOperationException("The add-in has no ribbon on this inspector.");
            return view;
        }

        private static XElement FindControl(RibbonView view, string controlId)
        {
            XElement control = view.UI.Controls.FirstOrDefault(c => IdOf(c) == controlId);
            if (control == null)
                throw new ArgumentException("The ribbon has no control '" + controlId + "'.");
            return control;
        }

        private static string IdOf(XElement element)
        {
            XAttribute id = element.Attribute("id") ?? element.Attribute("idMso") ?? element.Attribute("idQ");
            return id == null ? null : id.Value;
        }

        private static string RibbonIdOf(OutlookItem item)
        {
            if (item is TaskItemObject)
                return "Microsoft.Outlook.Task";
            if (item is AppointmentItemObject)
                return "Microsoft.Outlook.Appointment";
            return item.IsStored ? "Microsoft.Outlook.Mail.Read" : "Microsoft.Outlook.Mail.Compose";
        }

        // Calls a callback of the ribbon object by name, as Office does through IDispatch (the case of the
        // name does not matter); exceptions of the callback come out as they are.
        private object Call(string name, params object[] arguments)
        {
            MethodInfo method = ribbon.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == arguments.Length);
            if (method == null)
                throw new MissingMethodException(ribbon.GetType().FullName, name);
            try
            {
                return method.Invoke(ribbon, arguments);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    internal class RibbonUIObject : IRibbonUI
    {
        private readonly RibbonHost host;

        public RibbonUIObject(RibbonHost host)
        {
            this.host = host;
        }

        public void Invalidate()
        {
            host.Invalidate(null);
        }

        public void InvalidateControl(string ControlID)
        {
            host.Invalidate(ControlID);
        }
    }

    internal class RibbonControlObject : IRibbonControl
    {
        private readonly object context;
        private readonly string id;

        public RibbonControlObject(object context, string id)
        {
            this.context = context;
            this.id = id;
        }

        public object Context
        {
            get { return context; }
        }

        public string Id
        {
            get { return id; }
        }
    }
}
