// Stand-in for the Project Server database: reads data.json (again whenever it changes) and works out
// dates, the resource calendar, task outline and the work of each assignment per day.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ProjectServer;

public class Person { public Guid Uid { get; set; } public string Name { get; set; } }

public class FormsUser { public string Name { get; set; } public string Password { get; set; } }

public class ProjectTask
{
    public Guid Uid { get; set; }
    public string Name { get; set; }
    public string Outline { get; set; }
    public string Note { get; set; }
    public Guid? Calendar { get; set; }

    public Project Project;
    public ProjectTask Parent;
    public bool IsSummary;
    public int Level => Outline == "0" ? 0 : Outline.Split('.').Length;
}

public class Project
{
    public Guid Uid { get; set; }
    public string Name { get; set; }
    public Guid Owner { get; set; }
    public int Start { get; set; }
    public int Finish { get; set; }
    public bool ScheduledFromStart { get; set; } = true;
    public bool Published { get; set; } = true;
    public List<ProjectTask> Tasks { get; set; } = new();

    public DateTime StartDate, FinishDate;
}

public class HistoryItem { public int Type { get; set; } public int Action { get; set; } public int Submitted { get; set; } }

public class Day { public DateTime Date; public double Work, Actual; }

public class Assignment
{
    public Guid Uid { get; set; }
    [JsonPropertyName("task")] public Guid TaskUid { get; set; }
    public Guid? Resource { get; set; }
    public int Start { get; set; }
    public int Finish { get; set; }
    public double WorkPerDay { get; set; }
    public double ActualPerDay { get; set; }
    public int ActualThrough { get; set; } = -1;
    public bool ManagerUpdated { get; set; }
    public List<double[]> Days { get; set; } = new();
    public List<HistoryItem> History { get; set; } = new();

    public ProjectTask Task;
    public Person Res;
    public DateTime StartDate, FinishDate;
    public List<Day> Daily = new();
    public double Work => Daily.Sum(d => d.Work);
    public double ActualWork => Daily.Sum(d => d.Actual);
    public int PercentComplete => Work > 0 ? (int)Math.Round(100 * ActualWork / Work) : 0;
}

public class Data
{
    public Person User { get; set; }
    public List<Person> Resources { get; set; } = new();
    public FormsUser FormsUser { get; set; }
    public double HoursPerDay { get; set; } = 8;
    public List<int> DaysOff { get; set; } = new();
    public List<int> WorkingDays { get; set; } = new();
    public List<Project> Projects { get; set; } = new();
    public List<Assignment> Assignments { get; set; } = new();

    // Day 0 of the file: the day the server started.
    public static readonly DateTime Today = DateTime.Today;

    public static DateTime At(int offset, int hour) => DateTime.SpecifyKind(Today.AddDays(offset).AddHours(hour), DateTimeKind.Unspecified);

    public IEnumerable<Person> People => new[] { User }.Concat(Resources);

    public IEnumerable<ProjectTask> AllTasks => Projects.SelectMany(p => p.Tasks);

    /// <summary>
    /// Working days here come only from the weekday and the file's day offsets: a listed
    /// WorkingDays offset always works, and otherwise Saturday, Sunday and DaysOff offsets do not.
    /// Every resource and task shares this one calendar, and days start and end at fixed hours 8
    /// and 17. A task's Calendar is only passed through. Project Server itself schedules with base
    /// and resource calendars.
    /// </summary>
    public bool IsWorkingDay(DateTime day) =>
        WorkingDays.Contains((int)(day.Date - Today).TotalDays) ||
        day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday && !DaysOff.Contains((int)(day.Date - Today).TotalDays);

    public double Hours(DateTime day) => IsWorkingDay(day) ? HoursPerDay : 0;

    private void Link()
    {
        foreach (var p in Projects)
        {
            p.StartDate = At(p.Start, 8);
            p.FinishDate = At(p.Finish, 17);
            p.Tasks = p.Tasks.OrderBy(t => t.Outline, Comparer<string>.Create(CompareOutline)).ToList();
            foreach (var t in p.Tasks)
            {
                t.Project = p;
                string parent = t.Outline.Contains('.') ? t.Outline[..t.Outline.LastIndexOf('.')] : t.Outline == "0" ? null : "0";
                t.Parent = p.Tasks.FirstOrDefault(x => x.Outline == parent);
                t.IsSummary = t.Outline == "0" || p.Tasks.Any(x => x.Outline.StartsWith(t.Outline + "."));
            }
        }
        var tasks = AllTasks.ToDictionary(t => t.Uid);
        foreach (var a in Assignments)
        {
            a.Task = tasks[a.TaskUid];
            a.Res = People.First(r => r.Uid == (a.Resource ?? User.Uid));
            a.StartDate = At(a.Start, 8);
            a.FinishDate = At(a.Finish, 17);
            for (int d = a.Start; d <= a.Finish; d++)
            {
                var date = At(d, 0);
                bool working = IsWorkingDay(date);
                double actual = working && d <= a.ActualThrough ? a.ActualPerDay : 0;
                var day = new Day { Date = date, Work = Math.Max(working ? a.WorkPerDay : 0, actual), Actual = actual };
                var given = a.Days.FirstOrDefault(x => (int)x[0] == d);
                if (given != null) { day.Work = given[1]; day.Actual = given[2]; }
                a.Daily.Add(day);
            }
        }
    }

    private static int CompareOutline(string x, string y)
    {
        var a = x.Split('.').Select(int.Parse).ToArray();
        var b = y.Split('.').Select(int.Parse).ToArray();
        for (int i = 0; i < Math.Min(a.Length, b.Length); i++)
            if (a[i] != b[i]) return a[i].CompareTo(b[i]);
        return a.Length.CompareTo(b.Length);
    }

    // Start and finish of a task: the span of its assignments, of its sub-tasks for a summary task,
    // or of the project when it has neither.
    public (DateTime Start, DateTime Finish) Span(ProjectTask t)
    {
        if (t.Level == 0) return (t.Project.StartDate, t.Project.FinishDate);
        var assns = Assignments.Where(a => a.Task == t || a.Task.Project == t.Project && a.Task.Outline.StartsWith(t.Outline + ".")).ToList();
        if (assns.Count == 0) return (t.Project.StartDate, t.Project.FinishDate);
        return (assns.Min(a => a.StartDate), assns.Max(a => a.FinishDate));
    }

    private static readonly JsonSerializerOptions Options = new() { PropertyNameCaseInsensitive = true };
    private static string path;
    private static DateTime stamp;
    private static Data current;

    public static void SetPath(string file) => path = Path.GetFullPath(file);

    // The data as the file holds it now: read again when the file has changed.
    public static Data Current
    {
        get
        {
            lock (Options)
            {
                var written = File.GetLastWriteTimeUtc(path);
                if (current == null || written != stamp)
                {
                    var json = File.ReadAllText(path);
                    var data = JsonSerializer.Deserialize<Data>(json, Options);
                    data.Link();
                    current = data;
                    stamp = written;
                }
                return current;
            }
        }
    }
}
