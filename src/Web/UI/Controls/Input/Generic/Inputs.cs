/*
 * Project-level subclasses of the standard text box and validation summary, plus a text box that
 * starts in multi-line mode.
 */
using System.Web.UI.WebControls;

namespace StudyTrax.Web.UI.Controls.Input.Generic {
	public class TextBox : System.Web.UI.WebControls.TextBox {
	}

	public class TextArea : TextBox {
		public TextArea() {
			TextMode = TextBoxMode.MultiLine;
		}
	}

	public class ValidationSummary : System.Web.UI.WebControls.ValidationSummary {
	}
}
