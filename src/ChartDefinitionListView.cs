/*
 * A chart definition list view that adds no members to ListViewDecorator.
 */
using StudyTrax.Web.UI.Controls.ListViews;

public class ChartDefinitionListView : ListViewDecorator {
}
