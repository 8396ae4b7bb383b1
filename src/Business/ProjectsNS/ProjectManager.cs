/*
 * Reads and writes projects through the DataStore, and each call loads the whole store afresh.
 */
using StudyTrax.Common.Core.Exceptions;
using StudyTrax.Common.Core.Validation;
using StudyTrax.Data;
using StudyTrax.Data.Xsd;

namespace StudyTrax.Business.ProjectsNS {
	public static class ProjectManager {
		/// <summary>
		/// One row per stored project, in stored order.
		/// </summary>
		public static ProjectDataSet.ProjectDataTable SelectAll() {
			var table = new ProjectDataSet.ProjectDataTable();
			foreach (Project project in DataStore.Load().Projects) table.Rows.Add(project.ID, project.Name);
			return table;
		}

		public static Project GetProject(int projectId) {
			Project project = DataStore.Load().Projects.Find(p => p.ID == projectId);
			// An unknown ID throws with the ProjectNotFound key and the ID as its parameter.
			if (project == null) throw new StudyTraxException(new ValidationMessage("ProjectNotFound", projectId));
			return project;
		}

		// Replaces the stored project with the same ID, or adds it with the next ID. Projects are never deleted.
		public static void Save(Project project) {
			DataStore store = DataStore.Load();
			int index = store.Projects.FindIndex(p => p.ID == project.ID);
			if (index < 0) {
				// With three stored projects, an unsaved project with ID 0 is stored as ID 4.
				project.ID = store.Projects.Count + 1;
				store.Projects.Add(project);
			}
			else store.Projects[index] = project;
			store.Save();
		}
	}
}
