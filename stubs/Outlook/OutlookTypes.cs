// Stand-in for the Outlook object model (Microsoft.Office.Interop.Outlook): the interfaces, enums and event
// delegates that the add-in and the host program use, with the real names. The in-memory Outlook behind them
// is in OutlookApplication.cs, OutlookFolders.cs, OutlookItems.cs and OutlookInspectors.cs.
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Declares the Outlook object model's enums, event delegates and interfaces under their
    /// Outlook names, for the add-in and the host to code against. Each enum is a subset of
    /// Outlook's, numbered from zero in declaration order, so its numbers can differ from
    /// Outlook's. Here olBusy is 1, where Outlook numbers it 2 because olTentative comes between.
    /// The interfaces carry only a subset of Outlook's members.
    /// </summary>
    public enum OlBusyStatus { olFree, olBusy }

    /// <summary>
    /// There is no olCategoryColorNone, so olCategoryColorRed is 0 here, whereas Outlook numbers it
    /// 1, and the other colors shift the same way.
    /// </summary>
    public enum OlCategoryColor
    {
        olCategoryColorRed,
        olCategoryColorOrange,
        olCategoryColorYellow,
        olCategoryColorGreen,
        olCategoryColorBlue,
        olCategoryColorPurple,
        olCategoryColorMaroon,
        olCategoryColorGray,
        olCategoryColorDarkYellow,
        olCategoryColorDarkOrange,
        olCategoryColorDarkTeal,
        olCategoryColorDarkBlue,
        olCategoryColorDarkMaroon,
        olCategoryColorDarkSteel
    }

    public enum OlDefaultFolders { olFolderInbox, olFolderCalendar, olFolderTasks, olFolderToDo, olFolderDeletedItems }

    /// <summary>
    /// olDiscard is 0 here, whereas in Outlook olSave is 0 and olDiscard is 1.
    /// </summary>
    public enum OlInspectorClose { olDiscard }

    public enum OlTaskStatus { olTaskNotStarted, olTaskInProgress, olTaskComplete }

    /// <summary>
    /// olText is 0 here, whereas Outlook numbers olText 1 and leaves gaps before olNumber,
    /// olDateTime and olYesNo.
    /// </summary>
    public enum OlUserPropertyType { olText, olNumber, olDateTime, olYesNo }

    public enum OlAttachmentType { olByValue }

    public enum OlExchangeConnectionMode { olDisconnected, olCachedOffline, olOffline, olCachedDisconnected, olCachedConnectedFull }

    public enum OlFormRegistry { olFolderRegistry, olPersonalRegistry }

    /// <summary>
    /// olTaskItem is 2 here, whereas Outlook gives 2 to olContactItem and 3 to olTaskItem.
    /// </summary>
    public enum OlItemType { olMailItem, olAppointmentItem, olTaskItem }

    public enum OlRecurrenceState { olApptNotRecurring, olApptMaster }

    public delegate void ExplorerEvents_10_SelectionChangeEventHandler();
    public delegate void ExplorerEvents_10_ActivateEventHandler();
    public delegate void InspectorsEvents_NewInspectorEventHandler(Inspector Inspector);
    public delegate void InspectorEvents_10_CloseEventHandler();
    public delegate void ItemsEvents_ItemChangeEventHandler(object Item);
    public delegate void MAPIFolderEvents_12_BeforeItemMoveEventHandler(object Item, MAPIFolder MoveTo, ref bool Cancel);
    public delegate void ItemEvents_10_PropertyChangeEventHandler(string Name);
    public delegate void ItemEvents_10_CustomPropertyChangeEventHandler(string Name);

    public interface ExplorerEvents_10_Event
    {
        event ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;
        event ExplorerEvents_10_ActivateEventHandler Activate;
    }

    public interface InspectorsEvents_Event
    {
        event InspectorsEvents_NewInspectorEventHandler NewInspector;
    }

    public interface InspectorEvents_10_Event
    {
        event InspectorEvents_10_CloseEventHandler Close;
    }

    public interface ItemsEvents_Event
    {
        event ItemsEvents_ItemChangeEventHandler ItemChange;
    }

    public interface MAPIFolderEvents_12_Event
    {
        event MAPIFolderEvents_12_BeforeItemMoveEventHandler BeforeItemMove;
    }

    public interface ItemEvents_10_Event
    {
        event ItemEvents_10_PropertyChangeEventHandler PropertyChange;
        event ItemEvents_10_CustomPropertyChangeEventHandler CustomPropertyChange;
    }

    /// <summary>
    /// These are plain .NET interfaces, not COM-imported types as in the interop assembly, so
    /// Marshal.ReleaseComObject throws ArgumentException for objects behind them instead of
    /// releasing a reference.
    /// </summary>
    public interface _Application
    {
        Application Application { get; }
        NameSpace Session { get; }
        Explorers Explorers { get; }
        Inspectors Inspectors { get; }
        Microsoft.Office.Core.LanguageSettings LanguageSettings { get; }
        Explorer ActiveExplorer();
        Inspector ActiveInspector();
        NameSpace GetNamespace(string Type);
        object CreateItemFromTemplate(string TemplatePath, [Optional] object InFolder);
    }

    public interface Application : _Application
    {
    }

    public interface _NameSpace
    {
        Categories Categories { get; }
        bool Offline { get; }
        OlExchangeConnectionMode ExchangeConnectionMode { get; }
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
        object GetItemFromID(string EntryIDItem, [Optional] object EntryIDStore);
    }

    public interface NameSpace : _NameSpace
    {
    }

    public interface Categories : IEnumerable
    {
        Category this[object Index] { get; }
        Category Add(string Name, [Optional] object Color, [Optional] object ShortcutKey);
    }

    public interface Category
    {
        string Name { get; }
        OlCategoryColor Color { get; set; }
    }

    public interface Explorers
    {
        int Count { get; }
        Explorer this[object Index] { get; }
    }

    public interface Explorer : ExplorerEvents_10_Event
    {
        NameSpace Session { get; }
        MAPIFolder CurrentFolder { get; }
        Microsoft.Office.Core.CommandBars CommandBars { get; }
        Selection Selection { get; }
    }

    public interface Selection : IEnumerable
    {
        int Count { get; }
        object this[object Index] { get; }
    }

    public interface Inspectors : InspectorsEvents_Event
    {
    }

    public interface _Inspector
    {
        object CurrentItem { get; }
        object ModifiedFormPages { get; }
        void Close(OlInspectorClose SaveMode);
        void Display([Optional] object Modal);
    }

    public interface Inspector : _Inspector, InspectorEvents_10_Event
    {
    }

    public interface Pages
    {
        object this[object Index] { get; }
    }

    public interface MAPIFolder
    {
        string Name { get; }
        string EntryID { get; }
        string StoreID { get; }
        OlItemType DefaultItemType { get; }
        Folders Folders { get; }
        Items Items { get; }
        PropertyAccessor PropertyAccessor { get; }
        UserDefinedProperties UserDefinedProperties { get; }
    }

    public interface Folder : MAPIFolder, MAPIFolderEvents_12_Event
    {
    }

    public interface _Folders : IEnumerable
    {
        int Count { get; }
        MAPIFolder this[object Index] { get; }
        MAPIFolder Add(string Name, [Optional] object Type);
    }

    public interface Folders : _Folders
    {
    }

    public interface Items : IEnumerable, ItemsEvents_Event
    {
        int Count { get; }
        object Add([Optional] object Type);
        object Find(string Filter);
        object FindNext();
        Items Restrict(string Filter);
    }

    public interface PropertyAccessor
    {
        void SetProperty(string SchemaName, object Value);
    }

    public interface UserDefinedProperties
    {
        UserDefinedProperty Add(string Name, OlUserPropertyType Type, [Optional] object DisplayFormat, [Optional] object Formula);
        UserDefinedProperty Find(string Name);
    }

    public interface UserDefinedProperty
    {
        string Name { get; }
        OlUserPropertyType Type { get; }
    }

    public interface UserProperties
    {
        int Count { get; }
        UserProperty this[object Index] { get; }
        UserProperty Find(string Name, [Optional] object Custom);
        UserProperty Add(string Name, OlUserPropertyType Type, [Optional] object AddToFolderFields, [Optional] object DisplayFormat);
    }

    public interface UserProperty
    {
        string Name { get; }
        OlUserPropertyType Type { get; }
        string Formula { get; }
        object Value { get; set; }
    }

    public interface FormDescription
    {
        string Name { get; set; }
        bool Hidden { get; set; }
        void PublishForm(OlFormRegistry Registry, [Optional] object Folder);
    }

    public interface MailItem
    {
        string To { get; set; }
        string CC { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        Attachments Attachments { get; }
        void Display([Optional] object Modal);
    }

    public interface Attachments
    {
        int Count { get; }
        Attachment this[object Index] { get; }
        Attachment Add(object Source, [Optional] object Type, [Optional] object Position, [Optional] object DisplayName);
    }

    public interface Attachment
    {
        string DisplayName { get; }
        string FileName { get; }
        void SaveAsFile(string Path);
    }

    public interface AppointmentItem : ItemEvents_10_Event
    {
        string EntryID { get; }
        string GlobalAppointmentID { get; }
        string Subject { get; set; }
        string Categories { get; set; }
        DateTime Start { get; set; }
        DateTime End { get; set; }
        int Duration { get; set; }
        OlBusyStatus BusyStatus { get; set; }
        bool ReminderSet { get; set; }
        OlRecurrenceState RecurrenceState { get; }
        UserProperties UserProperties { get; }
        void Save();
        void Delete();
    }

    public interface TaskItem : ItemEvents_10_Event
    {
        string MessageClass { get; }
        string Subject { get; set; }
        string Categories { get; set; }
        DateTime StartDate { get; set; }
        DateTime DueDate { get; set; }
        OlTaskStatus Status { get; set; }
        int PercentComplete { get; set; }
        bool Complete { get; set; }
        int ActualWork { get; set; }
        UserProperties UserProperties { get; }
        FormDescription FormDescription { get; }
        Inspector GetInspector { get; }
        void MarkComplete();
        void Display([Optional] object Modal);
        void Save();
        void Delete();
    }

    public interface OlkDateControl
    {
        DateTime Date { get; set; }
        bool Locked { get; set; }
    }
}
