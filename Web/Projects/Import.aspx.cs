/*
 * After an upload, shows counts of how a subject data file would import into the project named by
 * the query string.
 */
using System;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using StudyTrax.Business.Imports.SubjectData;
using StudyTrax.Business.ProjectsNS;

public class Projects_Import : Page {
	protected FileUpload File;
	protected Projects_Controls_ImportDataActionPlan ActionPlan;

	protected void Page_Load(object sender, EventArgs e) {
		// This runs before the postback check, so an unknown projectId throws even on the first
		// request.
		Project project = ProjectManager.GetProject(int.Parse(Request.QueryString["projectId"]));
		if (!IsPostBack) return;
		var manager = new SubjectDataImportManager(project);
		ActionPlan.Entity = manager.CreateActionPlan(new StreamReader(File.FileContent));
		ActionPlan.Visible = true;
		ActionPlan.DataBind();
	}
}
