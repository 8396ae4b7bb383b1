/*
 * Load builds a new object graph from Data.xml each time, and Save rewrites the file from one
 * graph. A caller must therefore load, change and save the same instance.
 */
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Xml.Serialization;
using StudyTrax.Business.ProjectsNS;
using StudyTrax.Business.Variables;
using StudyTrax.Business.Workspaces;

namespace StudyTrax.Data {
	// The site's data: one XML file in App_Data, read and written whole by the managers.
	public class DataStore {
		/// <summary>
		/// Can be reassigned before the first Load to use another folder.
		/// </summary>
		public static string Folder = HttpRuntime.AppDomainAppPath + "App_Data";

		public List<Project> Projects { get; } = new List<Project>();
		public List<WorkspaceProject> WorkspaceProjects { get; } = new List<WorkspaceProject>();
		public List<DataViewDefinitionForDisplay> DataViews { get; } = new List<DataViewDefinitionForDisplay>();
		public List<ChartDefinition> ChartDefinitions { get; } = new List<ChartDefinition>();
		public List<VariableGroup> VariableGroups { get; } = new List<VariableGroup>();

		private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(DataStore));
		/// <summary>
		/// Makes each single read or write wait for any other to finish.
		/// </summary>
		private static readonly object FileLock = new object();

		public static DataStore Load() {
			lock (FileLock)
				using (Stream stream = File.OpenRead(Path.Combine(Folder, "Data.xml"))) return (DataStore)Serializer.Deserialize(stream);
		}

		/// <summary>
		/// File.Create empties any existing file before the graph is written.
		/// </summary>
		public void Save() {
			lock (FileLock)
				using (Stream stream = File.Create(Path.Combine(Folder, "Data.xml"))) Serializer.Serialize(stream, this);
		}
	}
}
