using System;
using System.Web;
using StudyTrax.Common.Core.Applications;
using StudyTrax.Common.Core.Exceptions;
using StudyTrax.Common.Core.Utils;
using StudyTrax.Web.UI.Core.UserControls;

public partial class Errors_Controls_DefaultHandler : BaseErrorHandler
{
  private string _errorMessage;
  private string _stackTrace;

  protected string ErrorMessage
  {
    get { return _errorMessage; }
  }
  protected string StackTrace
  {
    get { return _stackTrace; }
  }
  public override void DataBind()
  {
    // The fields must be filled before base.DataBind() so that binding expressions read the
    // current values.
    CreateMessageAndStackTraceForDisplay(Exception);
    base.DataBind();
  }

  /// <summary>
  /// Walks inward from the outer exception and stops at the first StudyTraxException, or else at
  /// the innermost exception.
  /// </summary>
  private static Exception GetExceptionToDisplay(Exception exception)
  {
    Exception exceptionToDisplay = exception;
    while (exceptionToDisplay.InnerException != null)
    {
      exceptionToDisplay = exceptionToDisplay.InnerException;
      // The loop breaks here so a StudyTraxException keeps its validation message even when it
      // wraps further inner exceptions.
      if (exceptionToDisplay is StudyTraxException) break;
    }
    return exceptionToDisplay;
  }

  private void CreateMessageAndStackTraceForDisplay(Exception exception)
  {
    // With no exception, the message and stack trace stay null.
    if (exception == null)
      return;
    Exception exceptionToDisplay = GetExceptionToDisplay(exception);
    var studyTraxException = exceptionToDisplay as StudyTraxException;
    if (studyTraxException != null)
    {
      var validationMessage = studyTraxException.ValidationMessage;
      _errorMessage = ApplicationContext.ResourceProvider.GetErrorMessage(ResourceType.User,
                                                                          validationMessage.ResourceKey,
                                                                          (object[])validationMessage.Parameters);
    }
    else
    {
      _errorMessage = ApplicationContext.ResourceProvider.GetErrorMessage(ResourceType.User, "UnexpectedError");
    }

    // The message is HTML-encoded and the stack trace is formatted for HTML, because the result is
    // shown as markup.
    _stackTrace = HttpUtility.HtmlEncode(exceptionToDisplay.Message) + "<br><br> Details: " +
                 ExceptionUtils.FormatStackTraceForHtml(exceptionToDisplay);
  }
}
