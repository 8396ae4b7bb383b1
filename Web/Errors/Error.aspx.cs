using System;
using System.Web.UI;
using StudyTrax.Web.UI.Core.UserControls;

// The customErrors page: shows the handler named by the query string, else DefaultHandler with the last error.
public class Errors_Error : Page {
	protected void Page_Load(object sender, EventArgs e) {
		string handler = Request.QueryString["handler"];
		if (handler != "NoSmtpServer" && handler != "CouldNotSendEmail" && handler != "ConfigurationExternalServerMissing") {
			handler = "DefaultHandler";
		}
		var control = (BaseErrorHandler)LoadControl("~/Errors/Controls/" + handler + ".ascx");
		control.Exception = Server.GetLastError();
		Controls.Add(control);
		control.DataBind();
	}
}
