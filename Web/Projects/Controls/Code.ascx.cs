/*
 * Edits a project's custom data-entry stylesheet and script through two text areas; Save copies
 * their current text onto the bound Project entity.
 */
using StudyTrax.Business.ProjectsNS;
using StudyTrax.Web.UI.Core.UserControls;

public partial class Projects_Controls_Code :
    UpdateEntityUserControl<Project> {
    protected global::StudyTrax.Web.UI.Controls.Input.Generic.TextArea DataEntryCss;
    protected global::StudyTrax.Web.UI.Controls.Input.Generic.TextArea DataEntryScript;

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
    /// Both values are assigned unconditionally, so empty text areas clear the project's stylesheet
    /// and script; this method only sets the entity's properties.
    /// </summary>
    public override void Save() {
        Project project = this.Entity;

        project.DataEntryCss = this.DataEntryCss.Text;
        project.DataEntryScript = this.DataEntryScript.Text;
    }
}
