using System;
using StudyTrax.Web.UI.Core.UserControls;

public partial class Errors_Controls_NoSmtpServer : BaseErrorHandler
{
  protected void Page_Load(object sender, EventArgs e)
  {
    // Binds the control so data-binding expressions in the markup are evaluated on every load.
    DataBind();
  }
}
