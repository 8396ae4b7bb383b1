/*
 * Gives each request access to one SessionManager per user, kept in the ASP.NET session. That
 * manager holds the user's data cache and authorization context. List user controls hand their
 * item source to their list view when bound.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using StudyTrax.Web.UI.Controls.ListViews;
using StudyTrax.Web.UI.Core.CachedData;

namespace StudyTrax.Web.UI.Core {
	public class ContextManager {
		/// <summary>
		/// Each access builds a new, stateless manager, since all state lives in the session.
		/// </summary>
		public static ContextManager Current { get { return new ContextManager(); } }

		public SessionManager SessionManager {
			get {
				var session = HttpContext.Current.Session;
				// The first call in a session creates and stores the manager, so later requests
				// share its cache. This needs HttpContext.Current and a session; without them the
				// access throws.
				if (session["SessionManager"] == null) session["SessionManager"] = new SessionManager();
				return (SessionManager)session["SessionManager"];
			}
		}
	}

	public class SessionManager {
		public DataCache DataCache { get; } = new DataCache();
		public AuthorizationContext AuthorizationContext { get; } = new AuthorizationContext();
	}

	public class AuthorizationContext {
		public int UserId { get; set; }
	}

	public abstract class ListUserControl<T> : UserControl {
		public IEnumerable<T> DataSource { get; set; }

		public abstract ListViewDecorator GetListView();

		public override void DataBind() {
			// The source is set before base.DataBind, so the list view binds to it along with the
			// rest of the control.
			GetListView().DataSource = DataSource;
			base.DataBind();
		}
	}
}
