/*
 * Gives one shared ResourceProvider through ApplicationContext. Texts are found by an element
 * named after the ResourceType and by its key attribute.
 */
using System.Linq;
using System.Xml.Linq;

namespace StudyTrax.Common.Core.Applications {
	public enum ResourceType { Web, Error, Entity }

	public static class ApplicationContext {
		public static readonly ResourceProvider ResourceProvider = new ResourceProvider();
	}

	// The texts of the embedded Resources.xml, by ResourceType and key.
	public class ResourceProvider {
		/// <summary>
		/// Loaded once, when the provider is built; a missing resource stream fails here.
		/// </summary>
		private readonly XElement _texts = XElement.Load(typeof(ResourceProvider).Assembly.GetManifestResourceStream("Resources.xml"));

		public string GetText(ResourceType type, string key) {
			// First throws when no element of that type has the key.
			return _texts.Elements(type.ToString()).First(e => (string)e.Attribute("key") == key).Value;
		}

		public string GetErrorMessage(ResourceType type, string key, params object[] parameters) {
			// The parameters fill the text's {0}, {1} and so on placeholders in order.
			return string.Format(GetText(type, key), parameters);
		}
	}
}
