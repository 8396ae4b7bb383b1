/*
 * Lists WorkspaceProject items in a list view and hands the base list control its decorator
 * through GetListView.
 */
using StudyTrax.Business.Workspaces;
using StudyTrax.Web.UI.Controls.ListViews;
using StudyTrax.Web.UI.Core;

public partial class Projects_Controls_WorkspaceList :
    ListUserControl<WorkspaceProject> {
    public override ListViewDecorator GetListView() {
        return this.ListView;
    }

    protected global::StudyTrax.Web.UI.Controls.ListViews.ListViewDecorator ListView;

    /// <summary>
    /// The context's profile is cast to DefaultProfile, so a profile of any other type throws
    /// InvalidCastException here.
    /// </summary>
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
