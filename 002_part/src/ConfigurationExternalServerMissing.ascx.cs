using StudyTrax.Web.UI.Core.UserControls;

public partial class Errors_Controls_ConfigurationExternalServerMissing : BaseErrorHandler
{
}
