using StudyTrax.Business.Workspaces;
using StudyTrax.Web.UI.Core.UserControls;

public partial class Charts_Controls_Preview : EntityUserControl<ChartDefinition>
{
}
