/*
 * A ListView subclass with no added behaviour, used as the type that list user controls return.
 */
using System.Web.UI.WebControls;

namespace StudyTrax.Web.UI.Controls.ListViews {
	public class ListViewDecorator : ListView {
	}
}
