/*
 * Lists project rows in a list view and exposes an AllowNew flag; GetListView hands the base list
 * control its ListViewDecorator.
 */
using StudyTrax.Data.Xsd;
using StudyTrax.Web.UI.Controls.ListViews;
using StudyTrax.Web.UI.Core;

public partial class Projects_Controls_List : ListUserControl<ProjectDataSet.ProjectRow> {
	public bool AllowNew { get; set; }

	/// <summary>
	/// The base class reaches the list through this override, which returns the ListView field
	/// declared below.
	/// </summary>
	public override ListViewDecorator GetListView() {
		return ListView;
	}

	protected global::StudyTrax.Web.UI.Controls.ListViews.ListViewDecorator ListView;

	protected global::System.Web.Profile.DefaultProfile Profile {
		get {
			return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
		}
	}

	protected global::ASP.global_asax ApplicationInstance {
		get {
			return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
		}
	}
}
