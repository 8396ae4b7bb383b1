/*
 * Checks the error page. A named handler shows its own text. The default handler shows a project
 * exception found in the inner-exception chain, or else a generic message with the innermost
 * exception HTML-encoded.
 */
using System;
using StudyTrax.Common.Core.Exceptions;
using StudyTrax.Common.Core.Validation;
using Xunit;

public class ErrorTests {
	/// <summary>
	/// Sets the exception, binds, and joins the handler's message and trace with '|' so that one
	/// string can be checked.
	/// </summary>
	private class Handler : Errors_Controls_DefaultHandler {
		public string Shown(Exception exception) {
			Exception = exception;
			DataBind();
			return ErrorMessage + "|" + StackTrace;
		}
	}

	[Fact]
	public void NamedScreenShowsItsText() {
		Assert.Contains("No SMTP server", Site.Get("/Errors/Error.aspx?handler=NoSmtpServer"));
	}

	[Fact]
	public void DefaultHandlerShowsFirstStudyTraxExceptionElseInnermost() {
		var notFound = new StudyTraxException(new ValidationMessage("ProjectNotFound", 999));
		var wrapped = new Exception("outer", new Exception("middle", notFound));
		Assert.StartsWith("Project 999 was not found.|ProjectNotFound<br><br> Details: ", new Handler().Shown(wrapped));

		var plain = new Exception("outer", new InvalidOperationException("<b>inner</b>"));
		Assert.StartsWith("An unexpected error occurred.|&lt;b&gt;inner&lt;/b&gt;<br><br> Details: ", new Handler().Shown(plain));
	}
}
