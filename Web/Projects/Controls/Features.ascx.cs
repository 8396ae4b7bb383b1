/*
 * Shows a project's feature switches as checkboxes and a text box, and Save copies their states
 * back onto the bound project in memory. Save assigns each control's value to the matching project
 * property. The one cross-rule is electronic signatures, which follow the versioning value Save
 * has just written. EnableAreSubjectsScreened reads flags and a count from the same project so the
 * page can lock the screening box. Both members read Entity, so it must be set before they run.
 */
using StudyTrax.Business.ProjectsNS;
using StudyTrax.Web.UI.Core.UserControls;

public partial class Projects_Controls_Features :
    UpdateEntityUserControl<Project> {
    /// <summary>
    /// In Save, each checkbox below sets the project property with the same name.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox AllowDoubleDataEntry;
    protected global::System.Web.UI.WebControls.CheckBox AllowSubjectsToLogin;
    protected global::System.Web.UI.WebControls.CheckBox AllowSubjectsAccessToFormHistory;
    protected global::System.Web.UI.WebControls.CheckBox AllowSubjectsToEditPastForms;
    protected global::System.Web.UI.WebControls.CheckBox AllowSubjectsToTurnOffNotifications;
    protected global::System.Web.UI.WebControls.CheckBox AreSubjectsScreened;
    protected global::System.Web.UI.WebControls.CheckBox IsMedicationInfoShown;
    protected global::System.Web.UI.WebControls.CheckBox IsAdverseEventInfoShown;
    protected global::System.Web.UI.WebControls.CheckBox UseChangeReason;
    protected global::System.Web.UI.WebControls.CheckBox UseRandomization;
    protected global::System.Web.UI.WebControls.CheckBox UseVersioning;
    protected global::System.Web.UI.WebControls.CheckBox UseElectronicSignatures;
    protected global::StudyTrax.Web.UI.Controls.Input.Generic.TextBox NameForSubjectDataEntry;

    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            // The cast throws if the site's profile is not the default profile type.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Screening can be toggled only before it matters: with no prognostic factors, no screening
    /// interval, and zero subjects screened or enrolled.
    /// </summary>
    protected bool EnableAreSubjectsScreened {
        get {
            Project project = this.Entity;

            // For example, a project with no prognostic factors and no screening interval but one
            // enrolled subject gives false, so the box stays locked.
            return !project.HasPrognosticFactors &&
                !project.HasScreeningInterval &&
                project.NumberOfSubjectsScreenedOrEnrolled == 0;
        }
    }

    /// <summary>
    /// The steps run in the order shown, so UseVersioning already holds the new checkbox value when
    /// the signature rule below reads it.
    /// </summary>
    public override void Save() {
        Project project = this.Entity;

        project.AllowDoubleDataEntry = this.AllowDoubleDataEntry.Checked;
        project.AllowSubjectsToLogin = this.AllowSubjectsToLogin.Checked;
        project.AllowSubjectsAccessToFormHistory =
            this.AllowSubjectsAccessToFormHistory.Checked;
        project.AllowSubjectsToEditPastForms =
            this.AllowSubjectsToEditPastForms.Checked;
        project.AllowSubjectsToTurnOffNotifications =
            this.AllowSubjectsToTurnOffNotifications.Checked;
        // The checkbox value is stored even when the page has disabled it through
        // EnableAreSubjectsScreened.
        project.AreSubjectsScreened = this.AreSubjectsScreened.Checked;
        project.IsMedicationInfoShown = this.IsMedicationInfoShown.Checked;
        project.IsAdverseEventInfoShown = this.IsAdverseEventInfoShown.Checked;
        project.UseChangeReason = this.UseChangeReason.Checked;
        project.UseRandomization = this.UseRandomization.Checked;
        project.UseVersioning = this.UseVersioning.Checked;

        // Electronic signatures depend on versioning, so turning versioning off always clears them
        // whatever the checkbox says.
        if (project.UseVersioning) {
            project.UseElectronicSignatures = this.UseElectronicSignatures.Checked;
        }
        else {
            project.UseElectronicSignatures = false;
        }

        // The text is copied as typed, so an empty box stores an empty name.
        project.NameForSubjectDataEntry = this.NameForSubjectDataEntry.Text;
    }
}
