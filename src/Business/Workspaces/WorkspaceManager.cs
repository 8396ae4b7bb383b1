/*
 * Serves workspace projects, charts and data views from the DataStore. Each method loads the store
 * afresh, so the objects it returns are separate from the store until Save writes one back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using StudyTrax.Data;

namespace StudyTrax.Business.Workspaces {
	public class WorkspaceProject {
		public int WorkspaceId { get; set; }
		public int ProjectId { get; set; }
		/// <summary>
		/// Not stored; GetWorkspaceProjects fills it from the projects on each read.
		/// </summary>
		[XmlIgnore]
		public string ProjectName { get; set; }
	}

	public static class WorkspaceManager {
		public static List<WorkspaceProject> GetWorkspaceProjects(int workspaceId) {
			DataStore store = DataStore.Load();
			List<WorkspaceProject> result = store.WorkspaceProjects.FindAll(w => w.WorkspaceId == workspaceId);
			// A link to a project ID that is not stored makes Find return null, and reading Name
			// then throws.
			foreach (WorkspaceProject w in result) w.ProjectName = store.Projects.Find(p => p.ID == w.ProjectId).Name;
			return result;
		}

		public static List<ChartDefinition> GetChartDefinitions(int workspaceId) {
			return DataStore.Load().ChartDefinitions.FindAll(c => c.WorkspaceId == workspaceId);
		}

		public static ChartDefinition GetChartDefinition(int chartDefinitionId) {
			// Single throws when no chart, or more than one, has the ID.
			return DataStore.Load().ChartDefinitions.Single(c => c.ChartDefinitionId == chartDefinitionId);
		}

		public static void Save(ChartDefinition chartDefinition) {
			DataStore store = DataStore.Load();
			// Only replaces an existing chart. An unknown ID gives index -1, and the indexer
			// throws.
			store.ChartDefinitions[store.ChartDefinitions.FindIndex(c => c.ChartDefinitionId == chartDefinition.ChartDefinitionId)] = chartDefinition;
			store.Save();
		}

		public static List<DataViewDefinitionForDisplay> GetDataViews(int workspaceId) {
			return DataStore.Load().DataViews.FindAll(d => d.WorkspaceId == workspaceId);
		}

		/// <summary>
		/// Reads the store twice. The result is null when no data view has the chart's
		/// DataViewDefinitionId.
		/// </summary>
		public static DataViewDefinitionForDisplay GetChartDataView(int chartDefinitionId) {
			int dataViewId = GetChartDefinition(chartDefinitionId).DataViewDefinitionId;
			return DataStore.Load().DataViews.Find(d => d.ID == dataViewId);
		}
	}
}
