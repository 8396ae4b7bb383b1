/*
 * Edits a chart definition's name, description, code and source data view. The DataViews property
 * supplies the current workspace's data views for selection. Save copies the form values back into
 * the entity.
 */
using System.Collections.Generic;
using System.Linq;
using StudyTrax.Business.Workspaces;
using StudyTrax.Common.Core;
using StudyTrax.Common.Core.Entities;
using StudyTrax.Web.UI.Core.UserControls;
using StudyTrax.Web.UI.DataLoaders;

public partial class Charts_Controls_Attributes : UpdateEntityUserControl<ChartDefinition>
{
  

    protected IList<IEntity> DataViews
    {
        get
        {
            // The workspace id is set as a cache parameter before the lookup, so the loader
            // returns the data views for this chart's workspace.
            SessionManager.DataCache.Parameters["workspaceId"]=Entity.WorkspaceId;

            return DataCache.GetCachedObject<int, List<DataViewDefinitionForDisplay>>(WorkspaceDataLoaders.DataViewList).Cast<IEntity>().ToList();
        }
    }


    public override void Save()
    {
        ChartDefinition chartDefinition = Entity;
        chartDefinition.ChartDefinitionName = Name.Text;
        chartDefinition.Description = Description.Text;
        chartDefinition.Code = Code.Text;
        // When the selected data view differs from the stored one, the chart items are cleared and
        // the cached data view is removed before the new id is stored.
        if (chartDefinition.DataViewDefinitionId != TypeConvert.ChangeType<int>(DataViewDrop.SelectedValue))
        {
            chartDefinition.ChartItemDefinitionList.Clear();
            DataCache.Remove(WorkspaceDataLoaders.DataView);
            chartDefinition.DataViewDefinitionId = TypeConvert.ChangeType<int>(DataViewDrop.SelectedValue);
        }
    }
}
