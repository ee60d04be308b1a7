// Stand-in for the Project Server 2007 PSI Project web service (_vti_bin/psi/project.asmx):
// the operations the add-in calls, answered from the data file. The published store holds only the
// projects marked published; the working store holds them all.
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ProjectServer;

public enum DataStoreEnum { WorkingStore, PublishedStore }

[ServiceContract(Name = "Project", Namespace = Ns)]
public class ProjectService
{
    public const string Ns = "http://schemas.microsoft.com/office/project/server/webservices/Project/";

    // Entity types: 1 project, 2 tasks, 8 assignments (which come with their tasks).
    [OperationContract(Action = Ns + "ReadProjectEntities")]
    [return: XmlElement("ReadProjectEntitiesResult")]
    public DataSet ReadProjectEntities(Guid projectUid, int ProjectEntityType, DataStoreEnum dataStore) =>
        Read(projectUid, ProjectEntityType, dataStore);

    [OperationContract(Action = Ns + "ReadProject")]
    [return: XmlElement("ReadProjectResult")]
    public DataSet ReadProject(Guid projectUid, DataStoreEnum dataStore) => Read(projectUid, 1 | 2 | 8, dataStore);

    [OperationContract(Action = Ns + "GetProjectNameFromProjectUid")]
    [return: XmlElement("GetProjectNameFromProjectUidResult")]
    public string GetProjectNameFromProjectUid(Guid projectUid, DataStoreEnum dataStore) => Find(Data.Current, projectUid, dataStore).Name;

    private static Project Find(Data data, Guid uid, DataStoreEnum store)
    {
        var p = data.Projects.FirstOrDefault(x => x.Uid == uid);
        if (p == null || store == DataStoreEnum.PublishedStore && !p.Published)
            throw new FaultException("Project " + uid + " not found in the " + store + ".");
        return p;
    }

    private static DataSet Read(Guid uid, int entities, DataStoreEnum store)
    {
        var data = Data.Current;
        var p = Find(data, uid, store);
        var ds = DataSets.Project(out var project, out var task, out var assignment);
        // Only the flags 1, 2 and 8 are read; any other entity type adds no table rows here. The
        // PSI has further entity types, such as project resources and dependencies.
        if ((entities & 1) != 0)
            project.Rows.Add(p.Uid, p.Name, p.Owner);
        if ((entities & (2 | 8)) != 0)
            foreach (var t in p.Tasks)
                task.Rows.Add(p.Uid, t.Uid, t.Name, t.IsSummary, t.Level, t.Outline);
        if ((entities & 8) != 0)
            foreach (var a in data.Assignments.Where(a => a.Task.Project == p))
                assignment.Rows.Add(a.Uid, p.Uid, a.Task.Uid, a.Res.Uid);
        ds.AcceptChanges();
        return ds;
    }
}
