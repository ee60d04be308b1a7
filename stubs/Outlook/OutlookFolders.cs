// Stand-in for the Outlook object model (Microsoft.Office.Interop.Outlook): folders (default folders, sub-folders,
// the To-Do search folder), their item collections with Find/FindNext/Restrict on Outlook's [Property] = 'value'
// filters, folder fields (UserDefinedProperties), folder properties (PropertyAccessor) and the folder forms registry.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Outlook
{
    internal class FolderObject : Folder
    {
        private readonly NameSpaceObject mapi;
        private readonly FolderObject parent;
        private readonly string name;
        private readonly string entryId;
        private readonly OlItemType defaultItemType;
        private readonly bool isSearchFolder;
        private readonly List<FolderObject> children = new List<FolderObject>();
        private readonly List<OutlookItem> items = new List<OutlookItem>();
        private readonly List<UserDefinedPropertyObject> fields = new List<UserDefinedPropertyObject>();
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        private readonly Dictionary<string, FormTemplate> forms = new Dictionary<string, FormTemplate>(StringComparer.OrdinalIgnoreCase);
        private readonly List<ItemsObject> itemChangeListeners = new List<ItemsObject>();

        public FolderObject(NameSpaceObject mapi, FolderObject parent, string name, OlItemType defaultItemType, bool isSearchFolder)
        {
            this.mapi = mapi;
            this.parent = parent;
            this.name = name;
            this.defaultItemType = defaultItemType;
            this.isSearchFolder = isSearchFolder;
            entryId = mapi.NewEntryID();
        }

        public event MAPIFolderEvents_12_BeforeItemMoveEventHandler BeforeItemMove;

        public string Name
        {
            get { return name; }
        }

        public string EntryID
        {
            get { return entryId; }
        }

        public string StoreID
        {
            get { return mapi.StoreIDValue; }
        }

        public OlItemType DefaultItemType
        {
            get { return defaultItemType; }
        }

        public Folders Folders
        {
            get { return new FoldersObject(this); }
        }

        public Items Items
        {
            get { return new ItemsObject(this, null); }
        }

        public PropertyAccessor PropertyAccessor
        {
            get { return new PropertyAccessorObject(properties); }
        }

        public UserDefinedProperties UserDefinedProperties
        {
            get { return new UserDefinedPropertiesObject(fields); }
        }

        internal NameSpaceObject Mapi
        {
            get { return mapi; }
        }

        internal string Path
        {
            get { return parent == null ? name : parent.Path + "\\" + name; }
        }

        internal bool IsSearchFolder
        {
            get { return isSearchFolder; }
        }

        internal IList<FolderObject> Children
        {
            get { return children; }
        }

        internal IList<OutlookItem> StoredItems
        {
            get { return items; }
        }

        internal IDictionary<string, object> Properties
        {
            get { return properties; }
        }

        internal IList<UserDefinedPropertyObject> Fields
        {
            get { return fields; }
        }

        // What the folder shows: its own items, or for the To-Do search folder the task items of Tasks and
        // its sub-folders.
        internal List<OutlookItem> Contents()
        {
            if (!isSearchFolder)
                return new List<OutlookItem>(items);
            // Only task items under the Tasks folder tree show here. Outlook's To-Do List also
            // shows flagged messages and contacts, which this stub leaves out.
            List<FolderObject> tree = new List<FolderObject>();
            mapi.Tasks.CollectTree(tree);
            List<OutlookItem> tasks = new List<OutlookItem>();
            foreach (FolderObject folder in tree)
                foreach (OutlookItem item in folder.items)
                    if (item is TaskItemObject)
                        tasks.Add(item);
            return tasks;
        }

        internal bool Shows(OutlookItem item)
        {
            return Contents().Contains(item);
        }

        internal void CollectTree(List<FolderObject> all)
        {
            if (!isSearchFolder)
                all.Add(this);
            foreach (FolderObject child in children)
                child.CollectTree(all);
        }

        internal void AddItem(OutlookItem item)
        {
            items.Add(item);
        }

        internal void RemoveItem(OutlookItem item)
        {
            items.Remove(item);
        }

        internal FormTemplate FindForm(string messageClass)
        {
            FormTemplate form;
            forms.TryGetValue(messageClass, out form);
            return form;
        }

        internal void Publish(FormTemplate form)
        {
            forms[form.MessageClass] = form;
        }

        internal void AddItemChangeListener(ItemsObject listener)
        {
            itemChangeListeners.Add(listener);
        }

        internal void RemoveItemChangeListener(ItemsObject listener)
        {
            itemChangeListeners.Remove(listener);
        }

        internal void RaiseItemChange(OutlookItem item)
        {
            foreach (ItemsObject listener in itemChangeListeners.ToArray())
            {
                ItemsObject target = listener;
                AddInCall.Post(delegate { target.RaiseItemChange(item); });
            }
        }

        // Returns true when a handler cancelled the move. moveTo null means the item is removed for good.
        internal bool RaiseBeforeItemMove(OutlookItem item, FolderObject moveTo)
        {
            MAPIFolderEvents_12_BeforeItemMoveEventHandler handlers = BeforeItemMove;
            bool cancel = false;
            if (handlers != null)
                foreach (MAPIFolderEvents_12_BeforeItemMoveEventHandler handler in handlers.GetInvocationList())
                    AddInCall.Run(delegate { handler(item, moveTo, ref cancel); });
            return cancel;
        }
    }

    internal class FoldersObject : Folders
    {
        private readonly FolderObject owner;

        public FoldersObject(FolderObject owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return owner.Children.Count; }
        }

        // A name or a 1-based position; a name that is not there fails as in Outlook.
        public MAPIFolder this[object Index]
        {
            get
            {
                if (Index is int)
                    return owner.Children[(int)Index - 1];
                string name = Convert.ToString(Index);
                foreach (FolderObject child in owner.Children)
                    if (string.Equals(child.Name, name, StringComparison.OrdinalIgnoreCase))
                        return child;
                throw new COMException("The attempted operation failed. An object could not be found (folder '" + name + "' in '" + owner.Path + "').");
            }
        }

        // Type is an OlDefaultFolders value naming the kind of folder; without it the folder takes the parent's kind.
        public MAPIFolder Add(string Name, object Type)
        {
            if (owner.IsSearchFolder)
                throw new COMException("A search folder cannot hold sub-folders.");
            foreach (FolderObject child in owner.Children)
                if (string.Equals(child.Name, Name, StringComparison.OrdinalIgnoreCase))
                    throw new COMException("Cannot create the folder. A folder named '" + Name + "' already exists in '" + owner.Path + "'.");
            OlItemType itemType = owner.DefaultItemType;
            if (OptionalArgument.Given(Type))
            {
                switch ((OlDefaultFolders)Convert.ToInt32(Type))
                {
                    case OlDefaultFolders.olFolderTasks:
                    case OlDefaultFolders.olFolderToDo:
                        itemType = OlItemType.olTaskItem;
                        break;
                    case OlDefaultFolders.olFolderCalendar:
                        itemType = OlItemType.olAppointmentItem;
                        break;
                    // Here olFolderContacts, olFolderNotes and olFolderJournal also give a folder
                    // of mail items. Outlook creates a folder of contact, note or journal items
                    // for them.
                    default:
                        itemType = OlItemType.olMailItem;
                        break;
                }
            }
            FolderObject folder = new FolderObject(owner.Mapi, owner, Name, itemType, false);
            owner.Children.Add(folder);
            return folder;
        }

        public IEnumerator GetEnumerator()
        {
            return new List<FolderObject>(owner.Children).GetEnumerator();
        }
    }

    // The items of a folder (live) or the result of Restrict (a snapshot). Find/FindNext keep their place
    // in each Items object, as in Outlook.
    internal class ItemsObject : Items
    {
        private readonly FolderObject folder;
        private readonly List<OutlookItem> snapshot;
        private ItemFilter findFilter;
        private OutlookItem lastFound;
        private int findPosition;
        private ItemsEvents_ItemChangeEventHandler itemChange;

        public ItemsObject(FolderObject folder, List<OutlookItem> snapshot)
        {
            this.folder = folder;
            this.snapshot = snapshot;
        }

        // Only the items of a folder raise ItemChange; a restricted collection never does.
        public event ItemsEvents_ItemChangeEventHandler ItemChange
        {
            add
            {
                if (itemChange == null && folder != null)
                    folder.AddItemChangeListener(this);
                itemChange += value;
            }
            remove
            {
                itemChange -= value;
                if (itemChange == null && folder != null)
                    folder.RemoveItemChangeListener(this);
            }
        }

        public int Count
        {
            get { return Current().Count; }
        }

        // Type is a message class ("IPM.Task.TTForm") or an OlItemType; without it the folder's default kind.
        public object Add(object Type)
        {
            if (folder == null || folder.IsSearchFolder)
                throw new COMException("Items cannot be added to this collection.");
            string messageClass;
            if (!OptionalArgument.Given(Type))
                messageClass = MessageClassOf(folder.DefaultItemType);
            else if (Type is string)
                messageClass = (string)Type;
            else
                messageClass = MessageClassOf((OlItemType)Convert.ToInt32(Type));
            return folder.Mapi.CreateItem(messageClass, folder, null);
        }

        public object Find(string Filter)
        {
            findFilter = ItemFilter.Parse(Filter);
            lastFound = null;
            findPosition = 0;
            return FindFrom(0);
        }

        public object FindNext()
        {
            if (findFilter == null)
                throw new COMException("FindNext needs a Find first.");
            List<OutlookItem> current = Current();
            int start = findPosition;
            if (lastFound != null)
            {
                int index = current.IndexOf(lastFound);
                if (index >= 0)
                    start = index + 1;
            }
            return FindFrom(start);
        }

        public Items Restrict(string Filter)
        {
            ItemFilter filter = ItemFilter.Parse(Filter);
            List<OutlookItem> matching = new List<OutlookItem>();
            foreach (OutlookItem item in Current())
                if (filter.Matches(item))
                    matching.Add(item);
            return new ItemsObject(null, matching);
        }

        public IEnumerator GetEnumerator()
        {
            return Current().GetEnumerator();
        }

        internal void RaiseItemChange(OutlookItem item)
        {
            ItemsEvents_ItemChangeEventHandler handlers = itemChange;
            if (handlers != null)
                foreach (ItemsEvents_ItemChangeEventHandler handler in handlers.GetInvocationList())
                    AddInCall.Run(delegate { handler(item); });
        }

        private List<OutlookItem> Current()
        {
            return folder != null ? folder.Contents() : new List<OutlookItem>(snapshot);
        }

        private object FindFrom(int start)
        {
            List<OutlookItem> current = Current();
            for (int i = start; i < current.Count; i++)
            {
                if (findFilter.Matches(current[i]))
                {
                    lastFound = current[i];
                    findPosition = i;
                    return current[i];
                }
            }
            lastFound = null;
            findPosition = current.Count;
            return null;
        }

        private static string MessageClassOf(OlItemType type)
        {
            switch (type)
            {
                case OlItemType.olTaskItem: return "IPM.Task";
                case OlItemType.olAppointmentItem: return "IPM.Appointment";
                default: return "IPM.Note";
            }
        }
    }

    // An Outlook (Jet) filter: conditions "[Property] op 'value'" joined by AND. The property is a built-in
    // property of the item or one of its user properties; [Categories] (also by its Russian and Ukrainian
    // names) is true for "=" when the value is one of the item's categories. Quotes inside a value are doubled.
    // Dates are read in the current culture's format (Outlook reads them by the regional settings) and
    // compared as dates; Outlook's "None" date (4501-01-01) means no value, so it matches no comparison.
    internal class ItemFilter
    {
        private static readonly string[] Operators = { ">=", "<=", "<>", "=", ">", "<" };
        private static readonly string[] CategoryWords = { "Categories", "Категории", "Категорії" };

        private readonly List<Condition> conditions = new List<Condition>();

        private class Condition
        {
            public string Property;
            public string Operator;
            public string Value;
        }

        /// <summary>
        /// Only conditions joined by AND can be read. OR, NOT and parentheses, which Outlook's
        /// filters accept, end in a parse error in this stub.
        /// </summary>
        public static ItemFilter Parse(string text)
        {
            ItemFilter filter = new ItemFilter();
            int pos = 0;
            while (true)
            {
                Condition condition = new Condition();
                SkipSpaces(text, ref pos);
                if (pos >= text.Length || text[pos] != '[')
                    throw ParseError(text, pos);
                int close = text.IndexOf(']', pos);
                if (close < 0)
                    throw ParseError(text, pos);
                condition.Property = text.Substring(pos + 1, close - pos - 1).Trim();
                pos = close + 1;
                SkipSpaces(text, ref pos);
                foreach (string op in Operators)
                {
                    if (string.CompareOrdinal(text, pos, op, 0, op.Length) == 0)
                    {
                        condition.Operator = op;
                        pos += op.Length;
                        break;
                    }
                }
                if (condition.Operator == null)
                    throw ParseError(text, pos);
                SkipSpaces(text, ref pos);
                if (pos >= text.Length || text[pos] != '\'')
                    throw ParseError(text, pos);
                pos++;
                System.Text.StringBuilder value = new System.Text.StringBuilder();
                while (true)
                {
                    if (pos >= text.Length)
                        throw ParseError(text, pos);
                    if (text[pos] == '\'')
                    {
                        if (pos + 1 < text.Length && text[pos + 1] == '\'')
                        {
                            value.Append('\'');
                            pos += 2;
                            continue;
                        }
                        pos++;
                        break;
                    }
                    value.Append(text[pos]);
                    pos++;
                }
                condition.Value = value.ToString();
                filter.conditions.Add(condition);
                SkipSpaces(text, ref pos);
                if (pos >= text.Length)
                    return filter;
                if (pos + 3 <= text.Length && string.Compare(text, pos, "AND", 0, 3, StringComparison.OrdinalIgnoreCase) == 0)
                    pos += 3;
                else
                    throw ParseError(text, pos);
            }
        }

        public bool Matches(OutlookItem item)
        {
            foreach (Condition condition in conditions)
                if (!Matches(item, condition))
                    return false;
            return true;
        }

        private static bool Matches(OutlookItem item, Condition condition)
        {
            if (Array.IndexOf(CategoryWords, condition.Property) >= 0)
            {
                bool has = false;
                foreach (string category in item.CategoryList())
                    if (string.Equals(category, condition.Value, StringComparison.OrdinalIgnoreCase))
                        has = true;
                if (condition.Operator == "=")
                    return has;
                if (condition.Operator == "<>")
                    return !has;
                throw new COMException("Categories can only be compared with = or <>.");
            }
            object value;
            PropertyInfo builtIn = item.GetType().GetProperty(condition.Property, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (builtIn != null && builtIn.CanRead && builtIn.GetIndexParameters().Length == 0)
            {
                value = builtIn.GetValue(item, null);
            }
            else
            {
                UserPropertyObject property = item.UserPropertiesObject.Named(condition.Property);
                if (property == null)
                    return false;
                value = property.Value;
            }
            if (value == null)
                return false;
            int order;
            if (value is DateTime)
            {
                if ((DateTime)value == OutlookItem.NoneDate)
                    return false;
                order = ((DateTime)value).CompareTo(ParseDate(condition.Value));
            }
            else if (value is bool)
            {
                order = ((bool)value).CompareTo(ParseBool(condition.Value));
            }
            else if (value is Enum)
            {
                int number;
                if (!int.TryParse(condition.Value, out number))
                    number = Convert.ToInt32(Enum.Parse(value.GetType(), condition.Value, true));
                order = Convert.ToInt32(value).CompareTo(number);
            }
            else if (value is int || value is double)
            {
                order = Convert.ToDouble(value).CompareTo(ParseNumber(condition.Value));
            }
            else if (value is string)
            {
                order = string.Compare((string)value, condition.Value, StringComparison.OrdinalIgnoreCase);
            }
            else
            {
                return false;
            }
            switch (condition.Operator)
            {
                case "=": return order == 0;
                case "<>": return order != 0;
                case ">": return order > 0;
                case ">=": return order >= 0;
                case "<": return order < 0;
                default: return order <= 0;
            }
        }

        private static DateTime ParseDate(string text)
        {
            DateTime date;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                return date;
            throw new COMException("Cannot parse the date '" + text + "' in the condition.");
        }

        private static bool ParseBool(string text)
        {
            string value = text.Trim().ToLowerInvariant();
            if (value == "true" || value == "yes" || value == "-1" || value == "1")
                return true;
            if (value == "false" || value == "no" || value == "0")
                return false;
            throw new COMException("Cannot parse the yes/no value '" + text + "' in the condition.");
        }

        private static double ParseNumber(string text)
        {
            double number;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                return number;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number;
            throw new COMException("Cannot parse the number '" + text + "' in the condition.");
        }

        private static void SkipSpaces(string text, ref int pos)
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }

        private static COMException ParseError(string text, int pos)
        {
            return new COMException("Cannot parse condition. Error at \"" + (pos < text.Length ? text.Substring(pos) : "") + "\" in \"" + text + "\".");
        }
    }

    internal class PropertyAccessorObject : PropertyAccessor
    {
        private readonly Dictionary<string, object> properties;

        public PropertyAccessorObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        /// <summary>
        /// Any schema name and any value go into the folder's dictionary without a check. Outlook
        /// raises an error for a schema name it cannot parse.
        /// </summary>
        public void SetProperty(string SchemaName, object Value)
        {
            properties[SchemaName] = Value;
        }
    }

    internal class UserDefinedPropertiesObject : UserDefinedProperties
    {
        private readonly List<UserDefinedPropertyObject> fields;

        public UserDefinedPropertiesObject(List<UserDefinedPropertyObject> fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// DisplayFormat and Formula are ignored here. In Outlook they set the field's display
        /// format and its formula.
        /// </summary>
        public UserDefinedProperty Add(string Name, OlUserPropertyType Type, object DisplayFormat, object Formula)
        {
            if (Find(Name) != null)
                throw new COMException("The folder already has a field named '" + Name + "'.");
            UserDefinedPropertyObject field = new UserDefinedPropertyObject(Name, Type);
            fields.Add(field);
            return field;
        }

        public UserDefinedProperty Find(string Name)
        {
            foreach (UserDefinedPropertyObject field in fields)
                if (string.Equals(field.Name, Name, StringComparison.OrdinalIgnoreCase))
                    return field;
            return null;
        }
    }

    internal class UserDefinedPropertyObject : UserDefinedProperty
    {
        private readonly string name;
        private readonly OlUserPropertyType type;

        public UserDefinedPropertyObject(string name, OlUserPropertyType type)
        {
            this.name = name;
            this.type = type;
        }

        public string Name
        {
            get { return name; }
        }

        public OlUserPropertyType Type
        {
            get { return type; }
        }
    }
}
