/*
 * Lists subject search results in a list view, and the base list control reaches that view through
 * GetListView.
 */
using StudyTrax.Business.Subjects;
using StudyTrax.Web.UI.Controls.ListViews;
using StudyTrax.Web.UI.Core;

public partial class Projects_Controls_SubjectList :
    ListUserControl<SubjectSearchResult> {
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

    /// <summary>
    /// Returns the control's ListView field itself, so settings applied to the returned decorator
    /// affect the list that is shown.
    /// </summary>
    public override ListViewDecorator GetListView() {
        return this.ListView;
    }
}
