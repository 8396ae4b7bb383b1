/*
 * Lists chart definitions for display. GetListView gives the base list control the page's ListView
 * decorator.
 */
using StudyTrax.Business.Workspaces;
using StudyTrax.Web.UI.Core;
using StudyTrax.Web.UI.Navigation;

public partial class Charts_Controls_List : ListUserControl<ChartDefinitionForDisplay>
{
    public int WorkspaceId { get; set; }

    

    public override StudyTrax.Web.UI.Controls.ListViews.ListViewDecorator GetListView()
    {
        return ListView;
    }
}
