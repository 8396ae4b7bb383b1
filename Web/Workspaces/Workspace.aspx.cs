/*
 * Shows the workspace named by the query string: its linked projects, with their names filled in,
 * and its chart definitions. The chart list is also given the workspace ID.
 */
using System;
using System.Web.UI;
using StudyTrax.Business.Workspaces;

public class Workspaces_Workspace : Page {
	protected Projects_Controls_WorkspaceList WorkspaceList;
	protected Charts_Controls_List ChartList;

	protected void Page_Load(object sender, EventArgs e) {
		int workspaceId = int.Parse(Request.QueryString["workspaceId"]);
		WorkspaceList.DataSource = WorkspaceManager.GetWorkspaceProjects(workspaceId);
		ChartList.WorkspaceId = workspaceId;
		ChartList.DataSource = WorkspaceManager.GetChartDefinitions(workspaceId);
		DataBind();
	}
}
