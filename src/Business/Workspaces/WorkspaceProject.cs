using System.Collections.Generic;
using System.Xml.Serialization;
using StudyTrax.Data;

namespace StudyTrax.Business.Workspaces
{
    /// <summary>
    /// A project that a workspace holds.
    /// </summary>
    public class WorkspaceProject
    {
        public int WorkspaceId { get; set; }
        public int ProjectId { get; set; }
        [XmlIgnore]
        public string ProjectName { get; set; }
    }

    public static class WorkspaceManager
    {
        public static List<WorkspaceProject> GetWorkspaceProjects(int workspaceId)
        {
            DataStore store = DataStore.Load();
            List<WorkspaceProject> result = store.WorkspaceProjects.FindAll(w => w.WorkspaceId == workspaceId);
            foreach (WorkspaceProject w in result) w.ProjectName = store.Projects.Find(p => p.ID == w.ProjectId).Name;
            return result;
        }
    }
}
