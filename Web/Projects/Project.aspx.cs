/*
 * The page's Project is loaded fresh on every request, so Save_Click writes the posted values into
 * a new copy taken from the store. The features, code and checklist controls all work on that one
 * object.
 */
using System;
using System.Web.UI;
using StudyTrax.Business.ProjectsNS;
using StudyTrax.Web.UI.Controls.Input.Generic;

// A project's settings, warnings and subjects; without a projectId, a new project that Save adds.
public class Projects_Project : Page {
	protected TextBox Name;
	protected Projects_Controls_Features Features;
	protected Projects_Controls_Code Code;
	protected Projects_Controls_Checklist Checklist;
	protected Projects_Controls_SubjectList SubjectList;
	protected Project Project;

	protected void Page_Load(object sender, EventArgs e) {
		string projectId = Request.QueryString["projectId"];
		Project = projectId == null ? new Project() : ProjectManager.GetProject(int.Parse(projectId));
		Features.Entity = Code.Entity = Project;
		// The checklist gets a validator whose warnings are computed from this same Project.
		Checklist.Entity = new ProjectValidator(Project);
		SubjectList.DataSource = Project.Subjects;
		if (!IsPostBack) DataBind();
	}

	protected void Save_Click(object sender, EventArgs e) {
		Project.Name = Name.Text;
		Features.Save();
		Code.Save();
		ProjectManager.Save(Project);
		// For a new project, ProjectManager.Save has just set ID, so the redirect reopens the page
		// as an existing project.
		Response.Redirect("Project.aspx?projectId=" + Project.ID);
	}
}
