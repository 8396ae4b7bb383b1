// Stand-in for the sold Telerik RadColorPicker, which no registry here serves: a plain colour field that is read
// back on postback into SelectedColor.
using System.Collections.Specialized;
using System.Drawing;
using System.Web.UI;

namespace Telerik.Web.UI {
	public class RadColorPicker : Control, IPostBackDataHandler {
		public Color SelectedColor { get; set; }

		protected override void Render(HtmlTextWriter writer) {
			writer.Write("<input type=\"color\" name=\"{0}\" value=\"#{1}\" />", UniqueID, (SelectedColor.ToArgb() & 0xFFFFFF).ToString("x6"));
		}

		public bool LoadPostData(string postDataKey, NameValueCollection postCollection) {
			SelectedColor = ColorTranslator.FromHtml(postCollection[postDataKey]);
			return false;
		}

		public void RaisePostDataChangedEvent() {
		}
	}
}
