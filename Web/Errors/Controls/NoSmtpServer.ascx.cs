using System;
using StudyTrax.Web.UI.Core.UserControls;

/// <summary>
/// Summary description for NoSmtpServer
/// </summary>
public partial class Errors_Controls_NoSmtpServer : BaseErrorHandler
{
    /// <summary>
    /// Binds on every load, postbacks included.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        DataBind();
    }
}
