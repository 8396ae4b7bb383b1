using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using StudyTrax.Web.UI.Controls.ListViews;
using StudyTrax.Web.UI.Core.CachedData;

namespace StudyTrax.Web.UI.Core
{
    public class ContextManager
    {
        public static ContextManager Current { get { return new ContextManager(); } }

        /// <summary>
        /// One per session, made on first use.
        /// </summary>
        public SessionManager SessionManager
        {
            get
            {
                var session = HttpContext.Current.Session;
                if (session["SessionManager"] == null) session["SessionManager"] = new SessionManager();
                return (SessionManager)session["SessionManager"];
            }
        }
    }

    public class SessionManager
    {
        public DataCache DataCache { get; } = new DataCache();
        public AuthorizationContext AuthorizationContext { get; } = new AuthorizationContext();
    }

    public class AuthorizationContext
    {
        /// <summary>
        /// Set by whoever signs the user in.
        /// </summary>
        public int UserId { get; set; }
    }

    public abstract class ListUserControl<T> : UserControl
    {
        /// <summary>
        /// The rows that DataBind hands to the list view.
        /// </summary>
        public IEnumerable<T> DataSource { get; set; }

        public abstract ListViewDecorator GetListView();

        public override void DataBind()
        {
            GetListView().DataSource = DataSource;
            base.DataBind();
        }
    }
}
