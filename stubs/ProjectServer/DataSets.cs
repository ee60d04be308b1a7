// Stand-in for the typed DataSets of the Project Server 2007 PSI: builds DataSets with the names,
// namespaces, tables, column types and keys that the add-in's typed DataSets read.
using System.Data;

namespace ProjectServer;

public static class DataSets
{
    private const string Ns = "http://schemas.microsoft.com/office/project/server/webservices/";

    private static readonly Dictionary<string, Type> Types = new()
    {
        ["Guid"] = typeof(Guid), ["string"] = typeof(string), ["DateTime"] = typeof(DateTime), ["bool"] = typeof(bool),
        ["int"] = typeof(int), ["short"] = typeof(short), ["double"] = typeof(double), ["decimal"] = typeof(decimal),
    };

    public static DataSet New(string name) => new DataSet(name) { Namespace = Ns + name + "/" };

    // columns: "NAME:type NAME:type ..."; key: the primary key columns, space separated.
    public static DataTable Table(DataSet ds, string name, string key, string columns)
    {
        var table = ds.Tables.Add(name);
        foreach (var c in columns.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            var parts = c.Split(':');
            var column = table.Columns.Add(parts[0], Types[parts[1]]);
            if (column.DataType == typeof(DateTime)) column.DateTimeMode = DataSetDateTime.Unspecified;
        }
        if (key != null)
            table.PrimaryKey = key.Split(' ').Select(k => table.Columns[k]).ToArray();
        return table;
    }

    public const string ResourceAssignmentColumns =
        "ASSN_UID:Guid PROJ_UID:Guid RES_UID:Guid TASK_UID:Guid PROJ_NAME:string TASK_NAME:string RES_NAME:string " +
        "ASSN_START_DATE:DateTime ASSN_FINISH_DATE:DateTime ASSN_PCT_WORK_COMPLETE:int ASSN_WORK:double ASSN_ACT_WORK:double " +
        "ASSN_REM_WORK:double ASSN_IS_CONFIRMED:bool ASSN_RESPONSE_PENDING:bool ASSN_UPDATE_NEEDED:bool WASSN_NOTE_STATUS:int " +
        "WASSN_SEND_UPDATE_DATE:DateTime ASSN_UNITS:double";

    /// <summary>
    /// Each table carries only a few of the columns of the PSI's StatusingDataSet, which has many
    /// more per table; any other column is absent here.
    /// </summary>
    public static DataSet Statusing(out DataTable tasks, out DataTable projects, out DataTable assignments)
    {
        var ds = New("StatusingDataSet");
        tasks = Table(ds, "Tasks", "PROJ_UID TASK_UID",
            "PROJ_UID:Guid TASK_UID:Guid TASK_NAME:string TASK_START_DATE:DateTime TASK_FINISH_DATE:DateTime TASK_IS_SUMMARY:bool " +
            "TASK_OUTLINE_LEVEL:short TASK_OUTLINE_NUM:string TASK_PARENT_UID:Guid TASK_CAL_UID:Guid");
        projects = Table(ds, "Projects", "PROJ_UID",
            "PROJ_UID:Guid PROJ_NAME:string PROJ_INFO_START_DATE:DateTime PROJ_INFO_FINISH_DATE:DateTime PROJ_INFO_SCHED_FROM:bool");
        assignments = Table(ds, "Assignments", "ASSN_UID",
            "ASSN_UID:Guid PROJ_UID:Guid TASK_UID:Guid RES_UID:Guid TASK_NAME:string PROJ_NAME:string ASSN_START_DATE:DateTime " +
            "ASSN_FINISH_DATE:DateTime ASSN_WORK:decimal ASSN_ACT_WORK:decimal ASSN_REM_WORK:decimal ASSN_PCT_WORK_COMPLETE:short " +
            "WASSN_MGR_UPDATED:bool");
        return ds;
    }

    /// <summary>
    /// As with Statusing, these tables hold only a few of the columns of the PSI's ProjectDataSet.
    /// </summary>
    public static DataSet Project(out DataTable project, out DataTable task, out DataTable assignment)
    {
        var ds = New("ProjectDataSet");
        project = Table(ds, "Project", "PROJ_UID", "PROJ_UID:Guid PROJ_NAME:string ProjectOwnerID:Guid");
        task = Table(ds, "Task", "TASK_UID",
            "PROJ_UID:Guid TASK_UID:Guid TASK_NAME:string TASK_IS_SUMMARY:bool TASK_OUTLINE_LEVEL:int TASK_OUTLINE_NUM:string");
        assignment = Table(ds, "Assignment", "ASSN_UID", "ASSN_UID:Guid PROJ_UID:Guid TASK_UID:Guid RES_UID:Guid");
        return ds;
    }

    // Work in thousandths of a minute, as the PSI gives it: 1 h = 60000.
    public static double Psi(double hours) => hours * 60000;
}
