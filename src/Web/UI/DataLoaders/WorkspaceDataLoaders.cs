using System;
using System.Collections.Generic;
using StudyTrax.Business.Workspaces;

namespace StudyTrax.Web.UI.DataLoaders
{
    /// <summary>
    /// Loaders for DataCache, which passes each parameter from DataCache.Parameters by its name.
    /// </summary>
    public static class WorkspaceDataLoaders
    {
        public static readonly Func<int, List<DataViewDefinitionForDisplay>> DataViewList =
            workspaceId => WorkspaceManager.GetDataViews(workspaceId);

        /// <summary>
        /// The data view of the chart.
        /// </summary>
        public static readonly Func<int, DataViewDefinitionForDisplay> DataView =
            chartDefinitionId => WorkspaceManager.GetChartDataView(chartDefinitionId);
    }
}
