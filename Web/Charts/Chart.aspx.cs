/*
 * Edits the chart definition named by the query string. One loaded definition is handed to the
 * attributes, design and preview controls, and Save has the first two save before the definition
 * is written back and the page reloaded.
 */
using System;
using System.Web.UI;
using StudyTrax.Business.Workspaces;
using StudyTrax.Web.UI.Core;

public class Charts_Chart : Page {
	protected Charts_Controls_Attributes Attributes;
	protected Charts_Controls_Design Design;
	protected Charts_Controls_Preview Preview;

	protected void Page_Load(object sender, EventArgs e) {
		int chartDefinitionId = int.Parse(Request.QueryString["chartDefinitionId"]);
		ContextManager.Current.SessionManager.DataCache.Parameters["chartDefinitionId"] = chartDefinitionId;
		Attributes.Entity = Design.Entity = Preview.Entity = WorkspaceManager.GetChartDefinition(chartDefinitionId);
		if (!IsPostBack) DataBind();
		else Preview.DataBind();
	}

	protected void Save_Click(object sender, EventArgs e) {
		if (!IsValid) return;
		Attributes.Save();
		Design.Save();
		WorkspaceManager.Save(Attributes.Entity);
		// Reloading with a GET shows the stored result and drops the posted form.
		Response.Redirect(Request.RawUrl);
	}
}
