// The stand-in Outlook's program: starts the host with the add-in, shows a small main window listing the
// folders, and runs commands typed on standard input on the window's thread, so the add-in's forms and
// message boxes are real windows (a modal one holds the next command until it is closed). Type "help".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Vbe.Interop.Forms;

namespace OutlookHost
{
    internal static class Program
    {
        [STAThread]
        private static int Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            Host host;
            try
            {
                host = Host.Start();
            }
            catch (System.Exception e)
            {
                // Unlike Outlook, which goes on running without an add-in that fails at startup, a
                // failure here ends the program with exit code 1 before any window opens.
                Console.Error.WriteLine("The add-in could not be started: " + e);
                return 1;
            }
            System.Windows.Forms.Application.Run(new MainWindow(host));
            return 0;
        }
    }

    internal class MainWindow : Form
    {
        private readonly Host host;
        private readonly Commands commands;
        private readonly ListBox folderList = new ListBox();

        public MainWindow(Host host)
        {
            this.host = host;
            commands = new Commands(host);
            Text = "Outlook";
            Width = 360;
            Height = 300;
            folderList.Dock = DockStyle.Fill;
            Controls.Add(folderList);
            ShowFolders();
            Shown += delegate { new Thread(ReadCommands) { IsBackground = true }.Start(); };
            FormClosing += delegate { host.Shutdown(); };
        }

        private void ShowFolders()
        {
            folderList.Items.Clear();
            foreach (FolderObject folder in commands.Folders())
                folderList.Items.Add(folder.Path + " (" + folder.Contents().Count + ")");
        }

        // Each line runs on the window's thread; the next line is read when it has finished. End of input quits.
        private void ReadCommands()
        {
            Console.WriteLine("Outlook is running with the add-in. Type help for the commands.");
            bool quit = false;
            while (!quit)
            {
                string line = Console.ReadLine();
                try
                {
                    Invoke((MethodInvoker)delegate
                    {
                        quit = line == null || commands.Run(line);
                        if (quit)
                            Close();
                        else
                            ShowFolders();
                    });
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }
            }
        }
    }

    // The typed commands. A folder is given by its number in "folders" or by its path (quoted when it has
    // spaces, e.g. "Tasks\PS Tasks"); an item by its folder and its number in "items".
    internal class Commands
    {
        private const string Help =
            "folders                              list folders (number, path, item count, fields)\n" +
            "items <folder>                       list items: number, subject, class, categories\n" +
            "show <folder> <n>                    an item's properties and user properties\n" +
            "new task|appointment <folder> [class] create and save an item\n" +
            "set <folder> <n> <property> <value>  set a built-in property (not saved)\n" +
            "uset <folder> <n> <name> <value>     set a user property (not saved)\n" +
            "save <folder> <n>                    save an item\n" +
            "select <folder> <n> [<n> ...]        select items in the explorer\n" +
            "open <folder> <n>                    open an item's inspector\n" +
            "type <control> <text>                type into a text box of the active inspector's form page\n" +
            "bars                                 list the command-bar and menu buttons\n" +
            "press <caption>                      press a command-bar or menu button\n" +
            "ribbon <id> [on|off]                 press a ribbon control of the active inspector (on/off for toggles)\n" +
            "state                                the active inspector: ribbon controls and form page controls\n" +
            "close                                close the active inspector\n" +
            "move <folder> <n> <to folder>        move an item\n" +
            "delete <folder> <n>                  delete an item (to Deleted Items)\n" +
            "harddelete <folder> <n>              delete an item for good\n" +
            "recur <folder> <n>                   make an appointment a recurring master\n" +
            "switch <folder>                      show a folder in the explorer\n" +
            "offline on|off                       work offline or online again\n" +
            "quit                                 quit Outlook";

        private readonly Host host;

        public Commands(Host host)
        {
            this.host = host;
        }

        internal List<FolderObject> Folders()
        {
            List<FolderObject> all = new List<FolderObject>();
            foreach (FolderObject top in host.ApplicationObject.MapiObject.TopFolders)
                AddTree(top, all);
            return all;
        }

        // Runs one command line and returns true for quit.
        public bool Run(string line)
        {
            List<string> words = Split(line);
            if (words.Count == 0)
                return false;
            try
            {
                return Run(words[0].ToLowerInvariant(), words);
            }
            catch (System.Exception e)
            {
                Console.WriteLine("error: " + e.Message);
                return false;
            }
        }

        private bool Run(string command, List<string> words)
        {
            switch (command)
            {
                case "help":
                    Console.WriteLine(Help);
                    break;
                case "folders":
                    int number = 1;
                    foreach (FolderObject folder in Folders())
                        Console.WriteLine(number++ + "  " + folder.Path + "  (" + folder.Contents().Count + " items)" +
                            (folder.Fields.Count > 0 ? "  fields: " + string.Join(", ", folder.Fields.Select(f => f.Name)) : ""));
                    break;
                case "items":
                    int index = 1;
                    foreach (OutlookItem item in Folder(words, 1).Contents())
                        Console.WriteLine(index++ + "  " + (item.Title ?? "(no subject)") + "  [" + item.MessageClassValue + "]  " + Categories(item));
                    break;
                case "show":
                    Show(Item(words, 1));
                    break;
                case "new":
                    FolderObject target = Folder(words, 2);
                    string kind = Word(words, 1).ToLowerInvariant();
                    string messageClass = words.Count > 3 ? words[3] : kind == "task" ? "IPM.Task" : kind == "appointment" ? "IPM.Appointment" : null;
                    if (messageClass == null)
                        throw new ArgumentException("new task or new appointment");
                    OutlookItem created = (OutlookItem)target.Items.Add(messageClass);
                    created.Save();
                    Console.WriteLine("created item " + (target.Contents().IndexOf(created) + 1));
                    break;
                case "set":
                    SetBuiltIn(Item(words, 1), Word(words, 3), Rest(words, 4));
                    break;
                case "uset":
                    UserPropertyObject property = Item(words, 1).UserPropertiesObject.Named(Word(words, 3));
                    if (property == null)
                        throw new ArgumentException("the item has no user property " + words[3]);
                    property.Value = Rest(words, 4);
                    break;
                case "save":
                    Item(words, 1).Save();
                    break;
                case "select":
                    FolderObject selectFrom = Folder(words, 1);
                    host.Select(words.Skip(2).Select(w => (object)Item(selectFrom, w)).ToArray());
                    break;
                case "open":
                    host.Open(Item(words, 1));
                    break;
                case "type":
                    host.TypeInto(ActiveInspector(), Word(words, 1), Rest(words, 2));
                    break;
                case "bars":
                    foreach (CommandBarButtonObject button in host.Buttons())
                        Console.WriteLine("\"" + button.Caption + "\"" + (button.Enabled ? "" : "  (disabled)"));
                    break;
                case "press":
                    host.PressButton(Rest(words, 1));
                    break;
                case "ribbon":
                    host.PressRibbon(ActiveInspector(), Word(words, 1), words.Count < 3 || words[2].ToLowerInvariant() != "off");
                    break;
                case "state":
                    State(ActiveInspector());
                    break;
                case "close":
                    host.CloseInspector(ActiveInspector());
                    break;
                case "move":
                    host.Move(Item(words, 1), Folder(words, 3));
                    break;
                case "delete":
                    Item(words, 1).Delete();
                    break;
                case "harddelete":
                    host.HardDelete(Item(words, 1));
                    break;
                case "recur":
                    host.MakeRecurring((AppointmentItem)Item(words, 1));
                    break;
                case "switch":
                    host.SwitchFolder(Folder(words, 1));
                    break;
                case "offline":
                    // Unlike Outlook's Work Offline button, which toggles, this sets the state
                    // explicitly: "on" works offline, and any other word or none goes online.
                    host.WorkOffline(words.Count > 1 && words[1].ToLowerInvariant() == "on");
                    break;
                case "quit":
                    host.Shutdown();
                    return true;
                default:
                    Console.WriteLine("unknown command; type help");
                    break;
            }
            return false;
        }

        private void Show(OutlookItem item)
        {
            Console.WriteLine("class " + item.MessageClassValue + ", folder " + (item.HomeFolder == null ? "-" : item.HomeFolder.Path) +
                (item.IsStored ? ", EntryID " + item.EntryIDValue : ", not saved"));
            foreach (PropertyInfo property in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (IsSimple(property.PropertyType) && property.Name != "EntryID")
                    Console.WriteLine("  " + property.Name + " = " + Text(property.GetValue(item, null)));
            MailItemObject mail = item as MailItemObject;
            if (mail != null)
                foreach (AttachmentObject attachment in mail.AttachmentList.List)
                    Console.WriteLine("  attachment " + attachment.DisplayName + " (" + attachment.Content.Length + " bytes)");
            foreach (UserPropertyObject property in item.UserPropertiesObject.List)
                Console.WriteLine("  [" + property.Name + "] (" + property.Type + ") = " + Text(property.Value));
        }

        private void State(InspectorObject inspector)
        {
            Console.WriteLine("inspector of \"" + inspector.Item.Title + "\" [" + inspector.Item.MessageClassValue + "]");
            foreach (string line in host.RibbonHost.Describe(inspector))
                Console.WriteLine("  ribbon " + line);
            foreach (UserFormObject page in inspector.Pages.List)
                foreach (FormControl control in page.ControlList.List)
                    Console.WriteLine("  page " + page.Name + ": " + control.Name + " = " + control.Display +
                        (control.Locked ? "  locked" : "") + (page.Focused == control ? "  focused" : "") +
                        (control is TextBoxObject ? "  backcolor " + ((TextBoxObject)control).BackColor.ToString("X8") : ""));
        }

        private static void SetBuiltIn(OutlookItem item, string name, string value)
        {
            PropertyInfo property = item.BuiltIn(name);
            if (property == null || !property.CanWrite || !IsSimple(property.PropertyType))
                throw new ArgumentException("no settable property " + name);
            Type type = property.PropertyType;
            object converted;
            if (type == typeof(string))
                converted = value;
            else if (type.IsEnum)
                converted = Enum.Parse(type, value, true);
            else if (type == typeof(DateTime))
                converted = DateTime.Parse(value, CultureInfo.CurrentCulture);
            else
                converted = Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            property.SetValue(item, converted, null);
        }

        private InspectorObject ActiveInspector()
        {
            InspectorObject inspector = host.ApplicationObject.InspectorsObject.Active;
            if (inspector == null)
                throw new InvalidOperationException("no inspector is open");
            return inspector;
        }

        private FolderObject Folder(List<string> words, int at)
        {
            string name = Word(words, at);
            List<FolderObject> folders = Folders();
            int number;
            if (int.TryParse(name, out number) && number >= 1 && number <= folders.Count)
                return folders[number - 1];
            string path = name.Replace('/', '\\');
            FolderObject folder = folders.FirstOrDefault(f => string.Equals(f.Path, path, StringComparison.OrdinalIgnoreCase));
            if (folder == null)
                throw new ArgumentException("no folder " + name);
            return folder;
        }

        private OutlookItem Item(List<string> words, int at)
        {
            return Item(Folder(words, at), Word(words, at + 1));
        }

        private static OutlookItem Item(FolderObject folder, string number)
        {
            List<OutlookItem> items = folder.Contents();
            int index;
            if (!int.TryParse(number, out index) || index < 1 || index > items.Count)
                throw new ArgumentException("no item " + number + " in " + folder.Path);
            return items[index - 1];
        }

        private static void AddTree(FolderObject folder, List<FolderObject> all)
        {
            all.Add(folder);
            foreach (FolderObject child in folder.Children)
                AddTree(child, all);
        }

        private static string Categories(OutlookItem item)
        {
            return string.Join("; ", item.CategoryList());
        }

        private static bool IsSimple(Type type)
        {
            return type == typeof(string) || type == typeof(int) || type == typeof(bool) || type == typeof(DateTime) || type.IsEnum;
        }

        private static string Text(object value)
        {
            if (value == null)
                return "null";
            if (value is DateTime)
                return (DateTime)value == OutlookItem.NoneDate ? "None" : ((DateTime)value).ToString("yyyy-MM-dd HH:mm");
            if (value is string)
                return "\"" + value + "\"";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static string Word(List<string> words, int at)
        {
            if (at >= words.Count)
                throw new ArgumentException("missing argument; type help");
            return words[at];
        }

        private static string Rest(List<string> words, int at)
        {
            Word(words, at);
            return string.Join(" ", words.Skip(at));
        }

        // Words are separated by spaces; double quotes keep spaces inside one word.
        private static List<string> Split(string line)
        {
            List<string> words = new List<string>();
            StringBuilder word = null;
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    if (word == null)
                        word = new StringBuilder();
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (word != null)
                        words.Add(word.ToString());
                    word = null;
                }
                else
                {
                    if (word == null)
                        word = new StringBuilder();
                    word.Append(c);
                }
            }
            if (word != null)
                words.Add(word.ToString());
            return words;
        }
    }
}
