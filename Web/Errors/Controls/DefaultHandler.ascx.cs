/*
 * Turns the handler's exception into a localized error message and an HTML detail string for the
 * control's markup. DataBind fills both fields before the base binding runs, so bound expressions
 * read them already set. The details come from the inner-exception chain, stopping at the first
 * StudyTraxException or the innermost exception.
 */
using System;
using System.Web;


using StudyTrax.Common.Core.Applications;
using StudyTrax.Common.Core.Exceptions;
using StudyTrax.Web.UI.Core.UserControls;
using StudyTrax.Common.Core.Utils;

/// <summary>
/// Summary description for DefaultHandler
/// </summary>

public partial class Errors_Controls_DefaultHandler : BaseErrorHandler
{
    private string _errorMessage;
    protected string ErrorMessage
    {
        get { return _errorMessage; }
    }

    private string _stackTrace;
    protected string StackTrace
    {
        get { return _stackTrace; }
    }

    public override void DataBind()
    {
        CreateMessageAndStackTraceForDisplay(Exception);
        base.DataBind();
    }



    /// <summary>
    /// The top exception is never tested, only those below it: A wrapping StudyTraxException B
    /// wrapping C yields B, while A wrapping C yields C.
    /// </summary>
    private static Exception GetExceptionToDisplay(Exception exception)
    {
        Exception exceptionToDisplay = exception;
        while (exceptionToDisplay.InnerException != null)
        {
            exceptionToDisplay = exceptionToDisplay.InnerException;

            if (exceptionToDisplay is StudyTraxException)
            {
                break;
            }
        }
        return exceptionToDisplay;
    }

    private void CreateMessageAndStackTraceForDisplay(Exception exception)
    {
        // With no exception, both fields stay null.
        if (exception == null) return;

        Exception exceptionToDisplay = GetExceptionToDisplay(exception);
        StudyTraxException studyTraxException = exceptionToDisplay as StudyTraxException;
        if (studyTraxException != null)
        {
            var validationMessage = studyTraxException.ValidationMessage;
            _errorMessage = ApplicationContext.ResourceProvider.GetErrorMessage(ResourceType.Web, validationMessage.ResourceKey,
                                                                                 validationMessage.Parameters);
        }
        else
        {
            _errorMessage = ApplicationContext.ResourceProvider.GetErrorMessage(ResourceType.Web, "UnexpectedError");
        }

        // The message is HTML-encoded because this string is emitted as raw HTML with literal
        // breaks.
        _stackTrace = HttpUtility.HtmlEncode(exceptionToDisplay.Message) + "<br><br> Details: " +
                      ExceptionUtils.FormatStackTraceForHtml(exceptionToDisplay);
    }
}
