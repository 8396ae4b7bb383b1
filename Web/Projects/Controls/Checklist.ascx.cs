/*
 * Shows a project validator's warnings in a list view and rebinds that list whenever the control
 * is data-bound.
 */
using StudyTrax.Business.ProjectsNS;
using StudyTrax.Web.UI.Core.UserControls;

public partial class Projects_Controls_Checklist :
    EntityUserControl<ProjectValidator> {
    public override void DataBind() {
        base.DataBind();

        // The source is assigned only after base binding has run, so the list view needs its own
        // DataBind call here to pick up the warnings.
        this.ListView.DataSource = this.Entity.Warnings;
        this.ListView.DataBind();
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
