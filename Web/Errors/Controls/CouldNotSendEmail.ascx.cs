using StudyTrax.Web.UI.Core.UserControls;

/// <summary>
/// Summary description for CouldNotSendEmail
/// </summary>
public partial class Errors_Controls_CouldNotSendEmail : BaseErrorHandler
{
}
