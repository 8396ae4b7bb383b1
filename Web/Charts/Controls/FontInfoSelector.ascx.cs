/*
 * Edits a FontInfo through name, size and bold controls; each get builds a new FontInfo.
 */
using System.Web.UI;
using StudyTrax.Business.Workspaces;
using StudyTrax.Common.Core;

public class FontInfoSelector : UserControl {
	protected System.Web.UI.WebControls.TextBox FontName;
	protected System.Web.UI.WebControls.TextBox FontSize;
	protected System.Web.UI.WebControls.CheckBox Bold;

	public FontInfo FontInfo {
		// A blank or non-number size text makes the conversion throw.
		get { return new FontInfo { Name = FontName.Text, Size = TypeConvert.ChangeType<int>(FontSize.Text), Bold = Bold.Checked }; }
		set {
			FontName.Text = value.Name;
			FontSize.Text = value.Size.ToString();
			Bold.Checked = value.Bold;
		}
	}
}
