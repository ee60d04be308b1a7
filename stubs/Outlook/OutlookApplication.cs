// Stand-in for the Outlook object model (Microsoft.Office.Interop.Outlook): the application, its MAPI namespace
// (one in-memory store with the default folders, the category list and the personal forms library) and the
// explorer with its current folder, selection and command bars.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Outlook
{
    internal class ApplicationObject : Application
    {
        private readonly NameSpaceObject mapi;
        private readonly ExplorerObject explorer;
        private readonly ExplorersObject explorers;
        private readonly InspectorsObject inspectors;
        private readonly LanguageSettingsObject languageSettings;

        public ApplicationObject()
        {
            mapi = new NameSpaceObject(this);
            explorer = new ExplorerObject(this, mapi.Inbox);
            explorers = new ExplorersObject(explorer);
            inspectors = new InspectorsObject(this);
            languageSettings = new LanguageSettingsObject(MsoLanguageID.msoLanguageIDEnglishUS);
        }

        // Called after an inspector has been opened (NewInspector raised) and before it is closed;
        // the host uses them to load and drop the inspector's ribbon.
        internal Action<InspectorObject> InspectorOpened;
        internal Action<InspectorObject> InspectorClosing;

        internal NameSpaceObject MapiObject
        {
            get { return mapi; }
        }

        internal ExplorerObject ExplorerObject
        {
            get { return explorer; }
        }

        internal InspectorsObject InspectorsObject
        {
            get { return inspectors; }
        }

        public Application Application
        {
            get { return this; }
        }

        public NameSpace Session
        {
            get { return mapi; }
        }

        public Explorers Explorers
        {
            get { return explorers; }
        }

        public Inspectors Inspectors
        {
            get { return inspectors; }
        }

        public LanguageSettings LanguageSettings
        {
            get { return languageSettings; }
        }

        public Explorer ActiveExplorer()
        {
            return explorer;
        }

        public Inspector ActiveInspector()
        {
            return inspectors.Active;
        }

        public NameSpace GetNamespace(string Type)
        {
            if (Type != "MAPI")
                throw new ArgumentException("Unknown namespace type '" + Type + "'.");
            return mapi;
        }

        // Reads the form template file (see src/Resources/TTForm.oft for its format) and returns a new,
        // unsaved item of the template's class that belongs to the given folder.
        public object CreateItemFromTemplate(string TemplatePath, object InFolder)
        {
            FormTemplate template = FormTemplate.Load(TemplatePath);
            FolderObject folder = OptionalArgument.Given(InFolder) ? (FolderObject)InFolder : mapi.DefaultFolderFor(template.MessageClass);
            return mapi.CreateItem(template.MessageClass, folder, template);
        }
    }

    internal class NameSpaceObject : NameSpace
    {
        private readonly ApplicationObject application;
        private readonly string storeId;
        private readonly CategoriesObject categories = new CategoriesObject();
        private readonly List<FolderObject> folders = new List<FolderObject>();
        private readonly Dictionary<string, FormTemplate> personalForms = new Dictionary<string, FormTemplate>(StringComparer.OrdinalIgnoreCase);

        public NameSpaceObject(ApplicationObject application)
        {
            this.application = application;
            storeId = "0000000038A1BB10" + Guid.NewGuid().ToString("N").ToUpperInvariant();
            Inbox = new FolderObject(this, null, "Inbox", OlItemType.olMailItem, false);
            Calendar = new FolderObject(this, null, "Calendar", OlItemType.olAppointmentItem, false);
            Tasks = new FolderObject(this, null, "Tasks", OlItemType.olTaskItem, false);
            ToDo = new FolderObject(this, null, "To-Do List", OlItemType.olTaskItem, true);
            DeletedItems = new FolderObject(this, null, "Deleted Items", OlItemType.olMailItem, false);
            folders.AddRange(new[] { Inbox, Calendar, Tasks, ToDo, DeletedItems });
        }

        internal ApplicationObject ApplicationObject
        {
            get { return application; }
        }

        internal FolderObject Inbox { get; private set; }
        internal FolderObject Calendar { get; private set; }
        internal FolderObject Tasks { get; private set; }
        internal FolderObject ToDo { get; private set; }
        internal FolderObject DeletedItems { get; private set; }

        internal string StoreIDValue
        {
            get { return storeId; }
        }

        public Categories Categories
        {
            get { return categories; }
        }

        // File > Work Offline (Host.WorkOffline)
        public bool Offline
        {
            get { return OfflineValue; }
        }

        internal bool OfflineValue { get; set; }

        /// <summary>
        /// A fixed value, even while OfflineValue is set, whereas Outlook reports the connection it
        /// actually has, an offline mode when working offline.
        /// </summary>
        public OlExchangeConnectionMode ExchangeConnectionMode
        {
            get { return OlExchangeConnectionMode.olCachedConnectedFull; }
        }

        /// <summary>
        /// Only these five default folders exist in this stub, and any other kind, such as Contacts
        /// or Sent Items, throws, where Outlook returns the folder.
        /// </summary>
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            switch (FolderType)
            {
                case OlDefaultFolders.olFolderInbox: return Inbox;
                case OlDefaultFolders.olFolderCalendar: return Calendar;
                case OlDefaultFolders.olFolderTasks: return Tasks;
                case OlDefaultFolders.olFolderToDo: return ToDo;
                case OlDefaultFolders.olFolderDeletedItems: return DeletedItems;
            }
            throw new ArgumentException("Unknown default folder " + FolderType + ".");
        }

        public object GetItemFromID(string EntryIDItem, object EntryIDStore)
        {
            if (OptionalArgument.Given(EntryIDStore) && Convert.ToString(EntryIDStore) != storeId)
                throw new COMException("The store '" + EntryIDStore + "' could not be found.");
            foreach (FolderObject folder in AllFolders())
                foreach (OutlookItem item in folder.StoredItems)
                    if (item.EntryIDValue == EntryIDItem)
                        return item;
            throw new COMException("The operation failed. An object could not be found (EntryID '" + EntryIDItem + "').");
        }

        // Every real folder of the store (the To-Do search folder only shows items kept elsewhere).
        internal IEnumerable<FolderObject> AllFolders()
        {
            List<FolderObject> all = new List<FolderObject>();
            foreach (FolderObject folder in folders)
                folder.CollectTree(all);
            return all;
        }

        internal IList<FolderObject> TopFolders
        {
            get { return folders; }
        }

        internal string NewEntryID()
        {
            return "00000000" + Guid.NewGuid().ToString("N").ToUpperInvariant();
        }

        internal void PublishPersonal(FormTemplate form)
        {
            personalForms[form.MessageClass] = form;
        }

        internal FolderObject DefaultFolderFor(string messageClass)
        {
            if (messageClass.StartsWith("IPM.Task", StringComparison.OrdinalIgnoreCase))
                return Tasks;
            if (messageClass.StartsWith("IPM.Appointment", StringComparison.OrdinalIgnoreCase))
                return Calendar;
            return Inbox;
        }

        // Creates an unsaved item. A message class of a custom form takes the form published in the folder's
        // registry or the personal one (or the template given), so the item carries the form's user properties.
        internal OutlookItem CreateItem(string messageClass, FolderObject folder, FormTemplate template)
        {
            if (template == null)
                template = folder.FindForm(messageClass);
            if (template == null)
                personalForms.TryGetValue(messageClass, out template);
            OutlookItem item;
            // Only task, appointment and mail classes give an item; a contact or any other class
            // throws, although Outlook can create those.
            if (messageClass.StartsWith("IPM.Task", StringComparison.OrdinalIgnoreCase))
                item = new TaskItemObject(this, folder, messageClass);
            else if (messageClass.StartsWith("IPM.Appointment", StringComparison.OrdinalIgnoreCase))
                item = new AppointmentItemObject(this, folder, messageClass);
            else if (messageClass.StartsWith("IPM.Note", StringComparison.OrdinalIgnoreCase) || messageClass == "IPM")
                item = new MailItemObject(this, folder, messageClass);
            else
                throw new COMException("Outlook cannot create an item of class '" + messageClass + "'.");
            item.ApplyForm(template);
            return item;
        }
    }

    internal class CategoriesObject : Categories
    {
        private readonly List<CategoryObject> categories = new List<CategoryObject>();

        // A name (the comparison ignores case, as Outlook does) or a 1-based position; null when absent.
        public Category this[object Index]
        {
            get
            {
                if (Index is int)
                    return categories[(int)Index - 1];
                string name = Convert.ToString(Index);
                foreach (CategoryObject category in categories)
                    if (string.Equals(category.Name, name, StringComparison.OrdinalIgnoreCase))
                        return category;
                return null;
            }
        }

        /// <summary>
        /// ShortcutKey is ignored here, whereas Outlook assigns that shortcut key to the new
        /// category.
        /// </summary>
        public Category Add(string Name, object Color, object ShortcutKey)
        {
            if (this[Name] != null)
                throw new COMException("A category named '" + Name + "' already exists.");
            CategoryObject category = new CategoryObject(Name);
            if (OptionalArgument.Given(Color))
                category.Color = (OlCategoryColor)Convert.ToInt32(Color);
            categories.Add(category);
            return category;
        }

        public IEnumerator GetEnumerator()
        {
            return new List<CategoryObject>(categories).GetEnumerator();
        }
    }

    internal class CategoryObject : Category
    {
        private readonly string name;

        public CategoryObject(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public OlCategoryColor Color { get; set; }
    }

    internal class ExplorersObject : Explorers
    {
        private readonly List<ExplorerObject> explorers = new List<ExplorerObject>();

        public ExplorersObject(ExplorerObject explorer)
        {
            explorers.Add(explorer);
        }

        public int Count
        {
            get { return explorers.Count; }
        }

        public Explorer this[object Index]
        {
            get { return explorers[Convert.ToInt32(Index) - 1]; }
        }
    }

    internal class ExplorerObject : Explorer
    {
        private readonly ApplicationObject application;
        private readonly CommandBarsObject commandBars = new CommandBarsObject();
        private readonly List<object> selection = new List<object>();
        private FolderObject currentFolder;

        public ExplorerObject(ApplicationObject application, FolderObject currentFolder)
        {
            this.application = application;
            this.currentFolder = currentFolder;
        }

        public event ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;

        public event ExplorerEvents_10_ActivateEventHandler Activate;

        internal CommandBarsObject CommandBarsObject
        {
            get { return commandBars; }
        }

        internal FolderObject CurrentFolderObject
        {
            get { return currentFolder; }
        }

        public NameSpace Session
        {
            get { return application.MapiObject; }
        }

        public MAPIFolder CurrentFolder
        {
            get { return currentFolder; }
        }

        public CommandBars CommandBars
        {
            get { return commandBars; }
        }

        public Selection Selection
        {
            get { return new SelectionObject(new List<object>(selection)); }
        }

        internal void Select(IEnumerable<object> items)
        {
            selection.Clear();
            selection.AddRange(items);
            RaiseSelectionChange();
        }

        // Showing another folder empties the selection, then the explorer is activated.
        internal void SwitchFolder(FolderObject folder)
        {
            currentFolder = folder;
            if (selection.Count > 0)
            {
                selection.Clear();
                RaiseSelectionChange();
            }
            RaiseActivate();
        }

        // An item that was moved away or deleted leaves the selection.
        internal void Forget(object item)
        {
            if (selection.Remove(item))
                RaiseSelectionChange();
        }

        internal void RaiseActivate()
        {
            ExplorerEvents_10_ActivateEventHandler handlers = Activate;
            if (handlers != null)
                foreach (ExplorerEvents_10_ActivateEventHandler handler in handlers.GetInvocationList())
                    AddInCall.Run(delegate { handler(); });
        }

        private void RaiseSelectionChange()
        {
            ExplorerEvents_10_SelectionChangeEventHandler handlers = SelectionChange;
            if (handlers != null)
                foreach (ExplorerEvents_10_SelectionChangeEventHandler handler in handlers.GetInvocationList())
                    AddInCall.Run(delegate { handler(); });
        }
    }

    internal class SelectionObject : Selection
    {
        private readonly List<object> items;

        public SelectionObject(List<object> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public object this[object Index]
        {
            get { return items[Convert.ToInt32(Index) - 1]; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
