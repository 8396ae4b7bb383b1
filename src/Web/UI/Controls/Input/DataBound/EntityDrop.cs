/*
 * A drop-down list whose items take their value from ID and their text from Name.
 */
using System.Web.UI.WebControls;

namespace StudyTrax.Web.UI.Controls.Input.DataBound {
	public class EntityDrop : DropDownList {
		public EntityDrop() {
			DataValueField = "ID";
			DataTextField = "Name";
		}
	}
}
