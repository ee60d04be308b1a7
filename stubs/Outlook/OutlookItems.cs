// Stand-in for the Outlook object model (Microsoft.Office.Interop.Outlook): task, appointment and mail items
// kept in memory (Save, Delete, moves, EntryID, PropertyChange/CustomPropertyChange), their user properties,
// custom form templates read by CreateItemFromTemplate, form publishing and mail attachments.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Outlook
{
    internal abstract class OutlookItem
    {
        // Outlook's "None" date.
        internal static readonly DateTime NoneDate = new DateTime(4501, 1, 1);

        protected readonly NameSpaceObject mapi;
        private readonly string messageClass;
        private readonly UserPropertiesObject userProperties;
        private FolderObject folder;
        private FormTemplate form;
        private bool stored;
        private bool removed;
        private string entryId;
        private InspectorObject inspector;

        protected OutlookItem(NameSpaceObject mapi, FolderObject folder, string messageClass)
        {
            this.mapi = mapi;
            this.folder = folder;
            this.messageClass = messageClass;
            userProperties = new UserPropertiesObject(this);
        }

        public event ItemEvents_10_PropertyChangeEventHandler PropertyChange;

        public event ItemEvents_10_CustomPropertyChangeEventHandler CustomPropertyChange;

        internal string EntryIDValue
        {
            get { return entryId; }
        }

        internal string MessageClassValue
        {
            get { return messageClass; }
        }

        // The folder the item is in, or for an unsaved item the folder it will join on its first Save.
        internal FolderObject HomeFolder
        {
            get { return folder; }
        }

        internal bool IsStored
        {
            get { return stored; }
        }

        internal FormTemplate Form
        {
            get { return form; }
        }

        internal UserPropertiesObject UserPropertiesObject
        {
            get { return userProperties; }
        }

        internal NameSpaceObject MapiObject
        {
            get { return mapi; }
        }

        internal abstract string Title { get; }

        internal virtual IEnumerable<string> CategoryList()
        {
            return new string[0];
        }

        // The item's inspector; a closed inspector is replaced by a new one. Creating it does not display it.
        internal InspectorObject Inspector
        {
            get
            {
                CheckAlive();
                if (inspector == null || inspector.IsClosed)
                    inspector = new InspectorObject(mapi.ApplicationObject, this);
                return inspector;
            }
        }

        internal void ApplyForm(FormTemplate template)
        {
            form = template;
            if (template == null)
                return;
            foreach (FormTemplate.PropertyDefinition property in template.Properties)
                userProperties.AddFromForm(property.Name, property.Type, property.InitialValue);
        }

        // The first Save puts the item into its folder and gives it an EntryID; a later Save of an item
        // already there raises ItemChange on the folder's Items (and on the To-Do folder that shows it).
        public void Save()
        {
            CheckAlive();
            if (!stored)
            {
                stored = true;
                entryId = mapi.NewEntryID();
                folder.AddItem(this);
                OnFirstSave();
                return;
            }
            folder.RaiseItemChange(this);
            if (mapi.ToDo.Shows(this))
                mapi.ToDo.RaiseItemChange(this);
        }

        // Moves the item to Deleted Items (BeforeItemMove on its folder with MoveTo = Deleted Items); an item
        // already in Deleted Items is removed for good (MoveTo = null). A cancelled move leaves it where it is.
        public void Delete()
        {
            CheckAlive();
            if (!stored)
            {
                Remove();
                return;
            }
            FolderObject deletedItems = mapi.DeletedItems;
            if (folder == deletedItems)
            {
                if (!folder.RaiseBeforeItemMove(this, null))
                    Remove();
            }
            else if (!folder.RaiseBeforeItemMove(this, deletedItems))
            {
                MoveInto(deletedItems);
                CloseInspector();
            }
        }

        internal void HardDelete()
        {
            CheckAlive();
            if (!stored)
            {
                Remove();
                return;
            }
            if (!folder.RaiseBeforeItemMove(this, null))
                Remove();
        }

        internal void Move(FolderObject target)
        {
            CheckAlive();
            if (!stored)
                throw new COMException("An item must be saved before it can be moved.");
            if (target == folder)
                return;
            if (target.IsSearchFolder)
                throw new COMException("Items cannot be moved into a search folder.");
            if (folder.RaiseBeforeItemMove(this, target))
                return;
            MoveInto(target);
            if (target == mapi.DeletedItems)
                CloseInspector();
        }

        // A moved item gets a new EntryID, as in a personal folders store.
        private void MoveInto(FolderObject target)
        {
            folder.RemoveItem(this);
            mapi.ApplicationObject.ExplorerObject.Forget(this);
            folder = target;
            entryId = mapi.NewEntryID();
            target.AddItem(this);
        }

        private void Remove()
        {
            if (stored)
                folder.RemoveItem(this);
            removed = true;
            mapi.ApplicationObject.ExplorerObject.Forget(this);
            CloseInspector();
        }

        private void CloseInspector()
        {
            if (inspector != null && !inspector.IsClosed)
                inspector.Close(OlInspectorClose.olDiscard);
        }

        protected virtual void OnFirstSave()
        {
        }

        protected void CheckAlive()
        {
            if (removed)
                throw new COMException("The item has been moved or deleted.");
        }

        // Raises PropertyChange once for each name, with the handlers subscribed at that moment.
        protected void Changed(params string[] names)
        {
            foreach (string name in names)
            {
                ItemEvents_10_PropertyChangeEventHandler handlers = PropertyChange;
                if (handlers != null)
                    foreach (ItemEvents_10_PropertyChangeEventHandler handler in handlers.GetInvocationList())
                        AddInCall.Run(delegate { handler(name); });
            }
        }

        internal void RaiseCustomPropertyChange(string name)
        {
            ItemEvents_10_CustomPropertyChangeEventHandler handlers = CustomPropertyChange;
            if (handlers != null)
                foreach (ItemEvents_10_CustomPropertyChangeEventHandler handler in handlers.GetInvocationList())
                    AddInCall.Run(delegate { handler(name); });
        }

        // A built-in property by name (for form controls bound to it and for the host).
        internal PropertyInfo BuiltIn(string name)
        {
            return GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }

        internal object FieldValue(string field, bool isUserProperty)
        {
            if (isUserProperty)
            {
                UserPropertyObject property = userProperties.Named(field);
                return property == null ? null : property.Value;
            }
            PropertyInfo builtIn = BuiltIn(field);
            return builtIn == null ? null : builtIn.GetValue(this, null);
        }

        internal static List<string> SplitCategories(string categories)
        {
            List<string> list = new List<string>();
            if (categories == null)
                return list;
            foreach (string part in categories.Split(';', ','))
                if (part.Trim().Length > 0)
                    list.Add(part.Trim());
            return list;
        }

        // Paths written the Windows way (with backslashes) are read on this system too.
        internal static string LocalPath(string path)
        {
            return Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }

    internal class TaskItemObject : OutlookItem, TaskItem
    {
        private string subject;
        private string categories;
        private DateTime startDate = NoneDate;
        private DateTime dueDate = NoneDate;
        private OlTaskStatus status = OlTaskStatus.olTaskNotStarted;
        private int percentComplete;
        private bool complete;
        private int actualWork;

        public TaskItemObject(NameSpaceObject mapi, FolderObject folder, string messageClass)
            : base(mapi, folder, messageClass)
        {
        }

        internal override string Title
        {
            get { return subject; }
        }

        internal override IEnumerable<string> CategoryList()
        {
            return SplitCategories(categories);
        }

        public string MessageClass
        {
            get { return MessageClassValue; }
        }

        public string Subject
        {
            get { return subject; }
            set
            {
                subject = value;
                Changed("Subject");
            }
        }

        public string Categories
        {
            get { return categories; }
            set
            {
                categories = value;
                Changed("Categories");
            }
        }

        // Task dates are whole days; a start after the due date moves the due date with it.
        public DateTime StartDate
        {
            get { return startDate; }
            set
            {
                startDate = value.Date;
                if (startDate != NoneDate && dueDate != NoneDate && dueDate < startDate)
                {
                    dueDate = startDate;
                    Changed("StartDate", "DueDate");
                }
                else
                {
                    Changed("StartDate");
                }
            }
        }

        // A due date before the start date moves the start date with it.
        public DateTime DueDate
        {
            get { return dueDate; }
            set
            {
                dueDate = value.Date;
                if (startDate != NoneDate && dueDate != NoneDate && startDate > dueDate)
                {
                    startDate = dueDate;
                    Changed("DueDate", "StartDate");
                }
                else
                {
                    Changed("DueDate");
                }
            }
        }

        // Status, PercentComplete and Complete follow each other: 0 % is not started, 100 % is complete.
        public OlTaskStatus Status
        {
            get { return status; }
            set
            {
                int percent = percentComplete;
                if (value == OlTaskStatus.olTaskComplete)
                    percent = 100;
                else if (value == OlTaskStatus.olTaskNotStarted || percent == 100)
                    percent = 0;
                Update(value, percent, value == OlTaskStatus.olTaskComplete, "Status");
            }
        }

        public int PercentComplete
        {
            get { return percentComplete; }
            set
            {
                if (value < 0 || value > 100)
                    throw new COMException("PercentComplete must be between 0 and 100.");
                OlTaskStatus newStatus = value == 100 ? OlTaskStatus.olTaskComplete : value == 0 ? OlTaskStatus.olTaskNotStarted : OlTaskStatus.olTaskInProgress;
                Update(newStatus, value, value == 100, "PercentComplete");
            }
        }

        public bool Complete
        {
            get { return complete; }
            set
            {
                if (value)
                    Update(OlTaskStatus.olTaskComplete, 100, true, "Complete");
                else if (complete)
                    Update(OlTaskStatus.olTaskNotStarted, 0, false, "Complete");
                else
                    Changed("Complete");
            }
        }

        // Minutes.
        public int ActualWork
        {
            get { return actualWork; }
            set
            {
                actualWork = value;
                Changed("ActualWork");
            }
        }

        public UserProperties UserProperties
        {
            get { return UserPropertiesObject; }
        }

        public FormDescription FormDescription
        {
            get { return new FormDescriptionObject(this); }
        }

        public Inspector GetInspector
        {
            get { return Inspector; }
        }

        public void MarkComplete()
        {
            Complete = true;
        }

        public void Display(object Modal)
        {
            Inspector.Display(Modal);
        }

        // The property that was set is reported first, then the ones that changed with it.
        private void Update(OlTaskStatus newStatus, int newPercent, bool newComplete, string setName)
        {
            List<string> names = new List<string>();
            names.Add(setName);
            if (status != newStatus && setName != "Status")
                names.Add("Status");
            if (percentComplete != newPercent && setName != "PercentComplete")
                names.Add("PercentComplete");
            if (complete != newComplete && setName != "Complete")
                names.Add("Complete");
            status = newStatus;
            percentComplete = newPercent;
            complete = newComplete;
            Changed(names.ToArray());
        }
    }

    internal class AppointmentItemObject : OutlookItem, AppointmentItem
    {
        private string subject;
        private string categories;
        private DateTime start;
        private int duration = 30;
        private OlBusyStatus busyStatus = OlBusyStatus.olBusy;
        private bool reminderSet = true;
        private OlRecurrenceState recurrenceState = OlRecurrenceState.olApptNotRecurring;
        private string globalAppointmentId;

        // A new appointment starts at the next full hour and lasts 30 minutes.
        public AppointmentItemObject(NameSpaceObject mapi, FolderObject folder, string messageClass)
            : base(mapi, folder, messageClass)
        {
            DateTime now = DateTime.Now;
            start = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0).AddHours(1);
        }

        internal override string Title
        {
            get { return subject; }
        }

        internal override IEnumerable<string> CategoryList()
        {
            return SplitCategories(categories);
        }

        internal void MakeRecurringMaster()
        {
            recurrenceState = OlRecurrenceState.olApptMaster;
        }

        // Null until the item is first saved.
        public string EntryID
        {
            get { return EntryIDValue; }
        }

        // Assigned at the first save.
        public string GlobalAppointmentID
        {
            get { return globalAppointmentId; }
        }

        public string Subject
        {
            get { return subject; }
            set
            {
                subject = value;
                Changed("Subject");
            }
        }

        public string Categories
        {
            get { return categories; }
            set
            {
                categories = value;
                Changed("Categories");
            }
        }

        // Moving the start keeps the duration, so the end moves too.
        public DateTime Start
        {
            get { return start; }
            set
            {
                start = value;
                Changed("Start", "End");
            }
        }

        // Setting the end changes the duration.
        public DateTime End
        {
            get { return start.AddMinutes(duration); }
            set
            {
                if (value < start)
                    throw new COMException("The end date you entered occurs before the start date.");
                duration = (int)Math.Round((value - start).TotalMinutes);
                Changed("End", "Duration");
            }
        }

        // Minutes; setting it moves the end.
        public int Duration
        {
            get { return duration; }
            set
            {
                if (value < 0)
                    throw new COMException("The duration cannot be negative.");
                duration = value;
                Changed("Duration", "End");
            }
        }

        public OlBusyStatus BusyStatus
        {
            get { return busyStatus; }
            set
            {
                busyStatus = value;
                Changed("BusyStatus");
            }
        }

        public bool ReminderSet
        {
            get { return reminderSet; }
            set
            {
                reminderSet = value;
                Changed("ReminderSet");
            }
        }

        public OlRecurrenceState RecurrenceState
        {
            get { return recurrenceState; }
        }

        public UserProperties UserProperties
        {
            get { return UserPropertiesObject; }
        }

        protected override void OnFirstSave()
        {
            globalAppointmentId = "040000008200E000" + Guid.NewGuid().ToString("N").ToUpperInvariant();
        }
    }

    internal class MailItemObject : OutlookItem, MailItem
    {
        private readonly AttachmentsObject attachments = new AttachmentsObject();

        public MailItemObject(NameSpaceObject mapi, FolderObject folder, string messageClass)
            : base(mapi, folder, messageClass)
        {
        }

        internal override string Title
        {
            get { return Subject; }
        }

        internal AttachmentsObject AttachmentList
        {
            get { return attachments; }
        }

        public string To { get; set; }

        public string CC { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public Attachments Attachments
        {
            get { return attachments; }
        }

        // Opens the mail's inspector, shown as a window listing the mail (modal when asked).
        public void Display(object Modal)
        {
            Inspector.Display(Modal);
        }
    }

    internal class UserPropertiesObject : UserProperties
    {
        private readonly OutlookItem item;
        private readonly List<UserPropertyObject> properties = new List<UserPropertyObject>();

        public UserPropertiesObject(OutlookItem item)
        {
            this.item = item;
        }

        internal IList<UserPropertyObject> List
        {
            get { return properties; }
        }

        public int Count
        {
            get { return properties.Count; }
        }

        // A name (null when the item has no such property) or a 1-based position.
        public UserProperty this[object Index]
        {
            get
            {
                if (Index is int)
                    return properties[(int)Index - 1];
                return Named(Convert.ToString(Index));
            }
        }

        /// <summary>
        /// The Custom argument is ignored in this stub. In Outlook it decides whether the search is
        /// limited to custom properties; here the search goes by name alone, without case.
        /// </summary>
        public UserProperty Find(string Name, object Custom)
        {
            return Named(Name);
        }

        // Returns the property already there under that name; a new one is also defined as a field of the
        // item's folder unless AddToFolderFields is false.
        public UserProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields, object DisplayFormat)
        {
            UserPropertyObject existing = Named(Name);
            if (existing != null)
                return existing;
            // The DisplayFormat argument is ignored in this stub, while Outlook uses it to set how
            // the new property is shown.
            UserPropertyObject property = new UserPropertyObject(item, Name, Type, UserPropertyObject.DefaultValue(Type));
            properties.Add(property);
            bool addToFolder = !OptionalArgument.Given(AddToFolderFields) || Convert.ToBoolean(AddToFolderFields);
            if (addToFolder && item.HomeFolder != null && item.HomeFolder.UserDefinedProperties.Find(Name) == null)
                item.HomeFolder.UserDefinedProperties.Add(Name, Type);
            return property;
        }

        internal UserPropertyObject Named(string name)
        {
            foreach (UserPropertyObject property in properties)
                if (string.Equals(property.Name, name, StringComparison.OrdinalIgnoreCase))
                    return property;
            return null;
        }

        internal void AddFromForm(string name, OlUserPropertyType type, object value)
        {
            properties.Add(new UserPropertyObject(item, name, type, value));
        }
    }

    // The value is kept as the property's type: text as string, number as double, yes/no as bool,
    // date/time as DateTime. Setting it converts the value and raises CustomPropertyChange on the item.
    internal class UserPropertyObject : UserProperty
    {
        private readonly OutlookItem item;
        private readonly string name;
        private readonly OlUserPropertyType type;
        private object value;

        public UserPropertyObject(OutlookItem item, string name, OlUserPropertyType type, object value)
        {
            this.item = item;
            this.name = name;
            this.type = type;
            this.value = value;
        }

        public string Name
        {
            get { return name; }
        }

        public OlUserPropertyType Type
        {
            get { return type; }
        }

        /// <summary>
        /// This stub has only a getter, and it always gives an empty string. In Outlook, Formula
        /// can be both read and set, and it returns the formula that was set on the property.
        /// </summary>
        public string Formula
        {
            get { return ""; }
        }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = Convert(type, value);
                item.RaiseCustomPropertyChange(name);
            }
        }

        internal static object DefaultValue(OlUserPropertyType type)
        {
            switch (type)
            {
                case OlUserPropertyType.olNumber: return 0.0;
                case OlUserPropertyType.olYesNo: return false;
                case OlUserPropertyType.olDateTime: return OutlookItem.NoneDate;
                default: return "";
            }
        }

        internal static object Convert(OlUserPropertyType type, object value)
        {
            if (value == null || (type != OlUserPropertyType.olText && value is string && ((string)value).Trim().Length == 0))
                return DefaultValue(type);
            switch (type)
            {
                case OlUserPropertyType.olNumber:
                    return System.Convert.ToDouble(value, CultureInfo.CurrentCulture);
                case OlUserPropertyType.olYesNo:
                    if (value is string)
                    {
                        string text = ((string)value).Trim().ToLowerInvariant();
                        if (text == "yes" || text == "-1" || text == "1")
                            return true;
                        if (text == "no" || text == "0")
                            return false;
                    }
                    return System.Convert.ToBoolean(value, CultureInfo.CurrentCulture);
                case OlUserPropertyType.olDateTime:
                    return System.Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                default:
                    return System.Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }
    }

    // A custom form read from a template file: message class, user properties with their initial values
    // and pages of controls bound to item properties. The file format is described in src/Resources/TTForm.oft.
    internal class FormTemplate
    {
        public string MessageClass;
        public string Name;
        public bool Hidden;
        public readonly List<PropertyDefinition> Properties = new List<PropertyDefinition>();
        public readonly List<PageDefinition> Pages = new List<PageDefinition>();

        public class PropertyDefinition
        {
            public string Name;
            public OlUserPropertyType Type;
            public object InitialValue;
        }

        public class PageDefinition
        {
            public string Name;
            public readonly List<ControlDefinition> Controls = new List<ControlDefinition>();
        }

        public class ControlDefinition
        {
            public string Name;
            public bool IsDateControl;
            public string Field;
            public bool IsUserProperty;
        }

        /// <summary>
        /// This stub reads the template only as an XML document with a form root. Outlook's own
        /// .oft templates are binary message files, so such a file fails to parse here.
        /// </summary>
        public static FormTemplate Load(string path)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(File.ReadAllText(OutlookItem.LocalPath(path)));
            XmlElement root = document.DocumentElement;
            if (root == null || root.Name != "form")
                throw new COMException("'" + path + "' is not a form template.");
            FormTemplate template = new FormTemplate();
            template.MessageClass = root.GetAttribute("messageClass");
            template.Name = root.GetAttribute("name");
            foreach (XmlElement element in root.SelectNodes("property"))
            {
                PropertyDefinition property = new PropertyDefinition();
                property.Name = element.GetAttribute("name");
                property.Type = ParseType(element.GetAttribute("type"));
                property.InitialValue = ParseValue(property.Type, element.GetAttribute("value"));
                template.Properties.Add(property);
            }
            foreach (XmlElement pageElement in root.SelectNodes("page"))
            {
                PageDefinition page = new PageDefinition();
                page.Name = pageElement.GetAttribute("name");
                foreach (XmlElement controlElement in pageElement.ChildNodes.OfType<XmlElement>())
                {
                    ControlDefinition control = new ControlDefinition();
                    control.Name = controlElement.GetAttribute("name");
                    control.IsDateControl = controlElement.Name == "dateControl";
                    control.IsUserProperty = controlElement.HasAttribute("userProperty");
                    control.Field = control.IsUserProperty ? controlElement.GetAttribute("userProperty") : controlElement.GetAttribute("field");
                    page.Controls.Add(control);
                }
                template.Pages.Add(page);
            }
            return template;
        }

        private static OlUserPropertyType ParseType(string text)
        {
            switch (text)
            {
                case "text": return OlUserPropertyType.olText;
                case "number": return OlUserPropertyType.olNumber;
                case "yesno": return OlUserPropertyType.olYesNo;
                case "datetime": return OlUserPropertyType.olDateTime;
            }
            throw new COMException("Unknown user property type '" + text + "' in the form template.");
        }

        private static object ParseValue(OlUserPropertyType type, string text)
        {
            switch (type)
            {
                case OlUserPropertyType.olNumber: return double.Parse(text, CultureInfo.InvariantCulture);
                case OlUserPropertyType.olYesNo: return bool.Parse(text);
                case OlUserPropertyType.olDateTime: return DateTime.Parse(text, CultureInfo.InvariantCulture);
                default: return text;
            }
        }
    }

    internal class FormDescriptionObject : FormDescription
    {
        private readonly OutlookItem item;
        private string name;
        private bool hidden;

        public FormDescriptionObject(OutlookItem item)
        {
            this.item = item;
        }

        public string Name
        {
            get { return item.Form != null ? item.Form.Name : name; }
            set
            {
                if (item.Form != null)
                    item.Form.Name = value;
                else
                    name = value;
            }
        }

        public bool Hidden
        {
            get { return item.Form != null ? item.Form.Hidden : hidden; }
            set
            {
                if (item.Form != null)
                    item.Form.Hidden = value;
                else
                    hidden = value;
            }
        }

        // Registers the item's custom form in a folder's forms registry or in the personal forms library.
        public void PublishForm(OlFormRegistry Registry, object Folder)
        {
            if (item.Form == null)
                throw new COMException("The item '" + item.MessageClassValue + "' has no custom form to publish.");
            if (string.IsNullOrEmpty(item.Form.Name))
                throw new COMException("A form needs a name before it is published.");
            if (Registry == OlFormRegistry.olFolderRegistry)
            {
                if (!OptionalArgument.Given(Folder))
                    throw new COMException("Publishing to a folder registry needs the folder.");
                ((FolderObject)Folder).Publish(item.Form);
            }
            else
            {
                item.MapiObject.PublishPersonal(item.Form);
            }
        }
    }

    internal class AttachmentsObject : Attachments
    {
        private readonly List<AttachmentObject> attachments = new List<AttachmentObject>();

        internal IList<AttachmentObject> List
        {
            get { return attachments; }
        }

        public int Count
        {
            get { return attachments.Count; }
        }

        // A 1-based position.
        public Attachment this[object Index]
        {
            get { return attachments[Convert.ToInt32(Index) - 1]; }
        }

        // The file's content is copied into the mail at once, so the file may be deleted afterwards.
        public Attachment Add(object Source, object Type, object Position, object DisplayName)
        {
            string path = OutlookItem.LocalPath(Convert.ToString(Source));
            // The Type argument is ignored in this stub, and Source is always treated as a file
            // path whose bytes are copied. Outlook also accepts by-reference attachments, and it
            // can take an Outlook item as Source and embed it.
            AttachmentObject attachment = new AttachmentObject();
            attachment.FileName = Path.GetFileName(path);
            attachment.DisplayName = OptionalArgument.Given(DisplayName) ? Convert.ToString(DisplayName) : attachment.FileName;
            attachment.Content = File.ReadAllBytes(path);
            if (OptionalArgument.Given(Position))
                attachments.Insert(Math.Min(Math.Max(Convert.ToInt32(Position) - 1, 0), attachments.Count), attachment);
            else
                attachments.Add(attachment);
            return attachment;
        }
    }

    internal class AttachmentObject : Attachment
    {
        public string FileName { get; set; }
        public string DisplayName { get; set; }
        public byte[] Content;

        public void SaveAsFile(string Path)
        {
            File.WriteAllBytes(OutlookItem.LocalPath(Path), Content);
        }
    }
}
