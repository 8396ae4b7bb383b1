/*
 * Base user controls: an error handler that is handed the exception to show, and entity controls
 * that hold one entity and reach the session's data cache. The editing variant must also implement
 * Save.
 */
using System;
using System.Web.UI;
using StudyTrax.Web.UI.Core.CachedData;

namespace StudyTrax.Web.UI.Core.UserControls {
	public class BaseErrorHandler : UserControl {
		public Exception Exception { get; set; }
	}

	public class EntityUserControl<T> : UserControl {
		public T Entity { get; set; }
		protected SessionManager SessionManager { get { return ContextManager.Current.SessionManager; } }
		protected DataCache DataCache { get { return SessionManager.DataCache; } }
	}

	public abstract class UpdateEntityUserControl<T> : EntityUserControl<T> {
		public abstract void Save();
	}
}
