using System;
using System.Collections.Generic;
using StudyTrax.Business.Workspaces;

namespace StudyTrax.Web.UI.DataLoaders {
	// Loaders for DataCache, which passes each parameter from DataCache.Parameters by its name.
	public static class WorkspaceDataLoaders {
		public static readonly Func<int, List<DataViewDefinitionForDisplay>> DataViewList =
			workspaceId => WorkspaceManager.GetDataViews(workspaceId);

		public static readonly Func<int, DataViewDefinitionForDisplay> DataView =
			chartDefinitionId => WorkspaceManager.GetChartDataView(chartDefinitionId);
	}
}
