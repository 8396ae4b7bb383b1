using StudyTrax.Web.UI.Core.UserControls;

/// <summary>
/// Summary description for ConfigurationExternalServerMissing
/// </summary>
public partial class Errors_Controls_ConfigurationExternalServerMissing : BaseErrorHandler
{
}
