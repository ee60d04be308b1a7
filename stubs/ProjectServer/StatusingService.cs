// Stand-in for the Project Server 2007 PSI Statusing web service (_vti_bin/psi/statusing.asmx):
// the operations the add-in calls, answered from the data file.
using System.Data;
using System.ServiceModel;
using System.Text;
using System.Xml.Serialization;

namespace ProjectServer;

public enum AssnHistoryItemType { Assignment }

[ServiceContract(Name = "Statusing", Namespace = Ns)]
public class StatusingService
{
    public const string Ns = "http://schemas.microsoft.com/office/project/server/webservices/Statusing/";

    [OperationContract(Action = Ns + "ReadStatus")]
    [return: XmlElement("ReadStatusResult")]
    public DataSet ReadStatus(Guid assnUid, DateTime start, DateTime finish)
    {
        var data = Data.Current;
        var ds = DataSets.Statusing(out var tasks, out var projects, out var assignments);
        var a = data.Assignments.FirstOrDefault(x => x.Uid == assnUid);
        if (a != null && a.StartDate.Date <= finish.Date && a.FinishDate.Date >= start.Date)
        {
            var t = a.Task;
            var p = t.Project;
            var span = data.Span(t);
            tasks.Rows.Add(p.Uid, t.Uid, t.Name, span.Start, span.Finish, t.IsSummary, (short)t.Level, t.Outline,
                t.Parent == null ? DBNull.Value : t.Parent.Uid, t.Calendar == null ? DBNull.Value : t.Calendar.Value);
            projects.Rows.Add(p.Uid, p.Name, p.StartDate, p.FinishDate, p.ScheduledFromStart);
            assignments.Rows.Add(a.Uid, p.Uid, t.Uid, a.Res.Uid, t.Name, p.Name, a.StartDate, a.FinishDate,
                (decimal)DataSets.Psi(a.Work), (decimal)DataSets.Psi(a.ActualWork), (decimal)DataSets.Psi(a.Work - a.ActualWork),
                (short)a.PercentComplete, a.ManagerUpdated);
        }
        ds.AcceptChanges();
        return ds;
    }

    [OperationContract(Action = Ns + "ReadStatusTimephasedData")]
    [return: XmlElement("ReadStatusTimephasedDataResult")]
    public DataSet ReadStatusTimephasedData(Guid projUid, Guid assnUid, DateTime start, DateTime finish, int interval)
    {
        var ds = DataSets.New("StatusingTimephasedActualsDataSet");
        var table = DataSets.Table(ds, "AssignmentTimephasedData", null,
            "ASSN_UID:Guid PROJ_UID:Guid TimeByDay:DateTime AssignmentWork:decimal AssignmentActualWork:decimal");
        // interval is ignored: rows always come one per day, one for each day of the assignment
        // that falls within start and finish.
        var a = Data.Current.Assignments.FirstOrDefault(x => x.Uid == assnUid && x.Task.Project.Uid == projUid);
        if (a != null)
            foreach (var d in a.Daily.Where(d => d.Date >= start.Date && d.Date <= finish.Date))
                table.Rows.Add(a.Uid, projUid, d.Date, (decimal)DataSets.Psi(d.Work), (decimal)DataSets.Psi(d.Actual));
        ds.AcceptChanges();
        return ds;
    }

    [OperationContract(Action = Ns + "ReadSummaryTaskPath")]
    [return: XmlElement("ReadSummaryTaskPathResult")]
    public DataSet ReadSummaryTaskPath(Guid taskUid)
    {
        var ds = DataSets.New("StatusingAssignmentDependenciesDataSet");
        var table = DataSets.Table(ds, "SummaryTaskPath", null, "TASK_UID:Guid TASK_NAME:string TASK_OUTLINE_LEVEL:int");
        var task = Data.Current.AllTasks.FirstOrDefault(t => t.Uid == taskUid);
        for (var t = task?.Parent; t != null; t = t.Parent)
            table.Rows.Add(t.Uid, t.Name, t.Level);
        ds.AcceptChanges();
        return ds;
    }

    [OperationContract(Action = Ns + "ReadPublishedNoteForTask")]
    [return: XmlElement("ReadPublishedNoteForTaskResult", DataType = "base64Binary")]
    public byte[] ReadPublishedNoteForTask(Guid taskUid)
    {
        var note = Data.Current.AllTasks.FirstOrDefault(t => t.Uid == taskUid)?.Note;
        return note == null ? null : Encoding.UTF8.GetBytes(note);
    }

    [OperationContract(Action = Ns + "ReadAssignmentHistory")]
    [return: XmlElement("ReadAssignmentHistoryResult")]
    public DataSet ReadAssignmentHistory(Guid assnUid, AssnHistoryItemType itemType)
    {
        var ds = DataSets.New("AssnHistoryDataSet");
        var table = DataSets.Table(ds, "History", null,
            "ASSN_UID:Guid ASSN_TRANS_TYPE_ENUM:int ASSN_TRANS_ACTION_ENUM:int ASSN_TRANS_SUBMIT_DATE:DateTime");
        var a = Data.Current.Assignments.FirstOrDefault(x => x.Uid == assnUid);
        foreach (var h in a?.History ?? new List<HistoryItem>())
            table.Rows.Add(a.Uid, h.Type, h.Action, Data.At(h.Submitted, 10));
        ds.AcceptChanges();
        return ds;
    }
}
