/*
 * A resource key plus format arguments, both set once at construction.
 */
namespace StudyTrax.Common.Core.Validation {
	public class ValidationMessage {
		public string ResourceKey { get; private set; }
		public object[] Parameters { get; private set; }

		public ValidationMessage(string resourceKey, params object[] parameters) {
			ResourceKey = resourceKey;
			Parameters = parameters;
		}
	}
}
