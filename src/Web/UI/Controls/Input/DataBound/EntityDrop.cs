using System.Web.UI.WebControls;

namespace StudyTrax.Web.UI.Controls.Input.DataBound
{
    /// <summary>
    /// A drop-down of IEntity items: the value is the ID, the text the name.
    /// </summary>
    public class EntityDrop : DropDownList
    {
        public EntityDrop()
        {
            DataValueField = "ID";
            DataTextField = "Name";
        }
    }
}
