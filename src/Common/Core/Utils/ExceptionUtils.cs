/*
 * HTML-encodes a stack trace and turns each newline into a br tag; null stays null.
 */
using System;
using System.Web;

namespace StudyTrax.Common.Core.Utils {
	public static class ExceptionUtils {
		public static string FormatStackTraceForHtml(Exception exception) {
			return HttpUtility.HtmlEncode(exception.StackTrace)?.Replace("\n", "<br>");
		}
	}
}
