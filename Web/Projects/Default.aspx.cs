/*
 * Lists every stored project as ID and Name rows on each request.
 */
using System;
using System.Web.UI;
using StudyTrax.Business.ProjectsNS;

public class Projects_Default : Page {
	protected Projects_Controls_List List;

	protected void Page_Load(object sender, EventArgs e) {
		List.DataSource = ProjectManager.SelectAll();
		List.DataBind();
	}
}
