/*
 * Declares event data that carries a subject-data import manager, and a user control that displays
 * an ImportActionPlan and formats nullable integers for display.
 */
using System;
using StudyTrax.Business.Imports.SubjectData;
using StudyTrax.Web.UI.Core.UserControls;

/// <summary>
/// The manager is fixed at construction, and the private setter keeps handlers from replacing it.
/// </summary>
public class ActionPlanEventArgs : EventArgs {
    public SubjectDataImportManager SubjectDataImportManager {
        get;
        private set;
    }

    public ActionPlanEventArgs(
        SubjectDataImportManager subjectDataImportManager) {
        this.SubjectDataImportManager = subjectDataImportManager;
    }
}   // end of class ActionPlanEventArgs

public partial class Projects_Controls_ImportDataActionPlan :
    EntityUserControl<ImportActionPlan> {
    /// <summary>
    /// Null becomes "-", and any other value becomes its plain ToString, so 42 gives "42" and 0
    /// gives "0".
    /// </summary>
    protected static string FormatValue(int? value) {
        if (value == null) {
            return "-";
        }
        return value.ToString();
    }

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
}   // end of class Projects_Controls_ImportDataActionPlan
