// Stand-in for the Project Server 2007 PSI Resource web service (_vti_bin/psi/resource.asmx):
// the operations the add-in calls, answered from the data file.
using System.Data;
using System.Globalization;
using System.ServiceModel;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ProjectServer;

public enum ResourceActiveFilter { All, Active, Inactive }

[ServiceContract(Name = "Resource", Namespace = Ns)]
public class ResourceService
{
    public const string Ns = "http://schemas.microsoft.com/office/project/server/webservices/Resource/";

    [OperationContract(Action = Ns + "GetCurrentUserUid")]
    [return: XmlElement("GetCurrentUserUidResult")]
    public Guid GetCurrentUserUid() => Data.Current.User.Uid;

    [OperationContract(Action = Ns + "ReadResourceAssignments")]
    [return: XmlElement("ReadResourceAssignmentsResult")]
    public DataSet ReadResourceAssignments(string xmlFilter)
    {
        var data = Data.Current;
        var filter = XElement.Parse(xmlFilter);
        var ds = DataSets.New("ResourceAssignmentDataSet");
        var table = DataSets.Table(ds, "ResourceAssignment", "ASSN_UID PROJ_UID RES_UID", DataSets.ResourceAssignmentColumns);
        var listed = filter.Elements("Fields").Elements("Field").Select(f => Column(table, (string)f.Attribute("fieldName")).ColumnName).ToList();
        // Every column goes out; only the listed fields and the row identity get values.
        var keep = new HashSet<string>(listed.Count == 0 ? table.Columns.Cast<DataColumn>().Select(c => c.ColumnName) : listed)
            { "ASSN_UID", "PROJ_UID", "RES_UID", "TASK_UID" };
        foreach (var a in data.Assignments)
        {
            var t = a.Task;
            // The confirmed, response-pending and update-needed flags, the send-update date and
            // the units are fixed here to true, false, false, null and 1.0 for every assignment,
            // where the PSI reports each assignment's own values.
            object[] full =
            {
                a.Uid, t.Project.Uid, a.Res.Uid, t.Uid, t.Project.Name, t.Name, a.Res.Name, a.StartDate, a.FinishDate,
                a.PercentComplete, DataSets.Psi(a.Work), DataSets.Psi(a.ActualWork), DataSets.Psi(a.Work - a.ActualWork),
                true, false, false, t.Note == null ? 0 : 1, DBNull.Value, 1.0,
            };
            if (!filter.Elements("Criteria").Elements().All(c => Matches(c, name => full[Column(table, name).Ordinal])))
                continue;
            var row = table.NewRow();
            foreach (DataColumn c in table.Columns)
                if (keep.Contains(c.ColumnName)) row[c] = full[c.Ordinal];
            table.Rows.Add(row);
        }
        ds.AcceptChanges();
        return ds;
    }

    private static DataColumn Column(DataTable table, string name) =>
        table.Columns[name] ?? throw new ArgumentException("Unknown field " + name);

    private static bool Matches(XElement op, Func<string, object> value)
    {
        if (op.Name.LocalName == "LogicalOperator")
        {
            var parts = op.Elements().Select(e => Matches(e, value));
            return (string)op.Attribute("logicalOperationType") == "Or" ? parts.Any(p => p) : parts.All(p => p);
        }
        var v = value((string)op.Attribute("fieldName"));
        if (v is DBNull) return false;
        var type = (string)op.Attribute("fieldOperationType");
        return op.Elements("Operand").Any(o =>
        {
            object operand = v is Guid ? Guid.Parse(o.Value) : Convert.ChangeType(o.Value, v.GetType(), CultureInfo.InvariantCulture);
            int c = Comparer<object>.Default.Compare(v, operand);
            // Only Equal, GreaterThanOrEqual and LessThanOrEqual are understood here; any other
            // field operation throws ArgumentException. The PSI filter also has operations such as
            // NotEqual, LessThan and GreaterThan.
            return type switch
            {
                "Equal" => c == 0,
                "GreaterThanOrEqual" => c >= 0,
                "LessThanOrEqual" => c <= 0,
                _ => throw new ArgumentException("Unknown operator " + type),
            };
        });
    }

    [OperationContract(Action = Ns + "ReadResourceAvailabilityForGrid")]
    [return: XmlElement("ReadResourceAvailabilityForGridResult")]
    public DataSet ReadResourceAvailabilityForGrid([XmlArrayItem("guid")] Guid[] resUids, DateTime startDate, DateTime endDate, int timeScale, bool includeProposedBookings)
    {
        var data = Data.Current;
        var ds = new DataSet("ResourceAvailabilityDataSet");
        var resources = DataSets.Table(ds, "Resources", "RES_UID", "RES_UID:Guid RES_NAME:string");
        var grid = DataSets.Table(ds, "Availability", null, "RES_UID:Guid RES_NAME:string SERIES_ID:int SERIES_NAME:string");
        // timeScale and includeProposedBookings are ignored: there is always one column per
        // calendar day, each holding that day's working hours from the shared calendar.
        int days = (int)(endDate.Date - startDate.Date).TotalDays + 1;
        for (int i = 0; i < days; i++)
            grid.Columns.Add("D" + i, typeof(double));
        foreach (var r in data.People.Where(p => resUids.Contains(p.Uid)))
        {
            resources.Rows.Add(r.Uid, r.Name);
            var row = new object[4 + days];
            row[0] = r.Uid; row[1] = r.Name; row[2] = 0; row[3] = "Availability";
            for (int i = 0; i < days; i++)
                row[4 + i] = data.Hours(startDate.Date.AddDays(i));
            grid.Rows.Add(row);
        }
        ds.AcceptChanges();
        return ds;
    }

    [OperationContract(Action = Ns + "ReadUserList")]
    [return: XmlElement("ReadUserListResult")]
    public DataSet ReadUserList(ResourceActiveFilter activeFilter)
    {
        var ds = DataSets.New("ResourceDataSet");
        var table = DataSets.Table(ds, "Resources", "RES_UID", "RES_UID:Guid RES_NAME:string");
        if (activeFilter != ResourceActiveFilter.Inactive)
            foreach (var r in Data.Current.People)
                table.Rows.Add(r.Uid, r.Name);
        ds.AcceptChanges();
        return ds;
    }
}
