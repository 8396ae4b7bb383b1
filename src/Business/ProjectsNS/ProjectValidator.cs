/*
 * Warns about project settings that need a companion setting, each warning as localized web text.
 */
using System.Collections.Generic;
using StudyTrax.Common.Core.Applications;

namespace StudyTrax.Business.ProjectsNS {
	public class ProjectValidator {
		private readonly Project _project;

		public ProjectValidator(Project project) {
			_project = project;
		}

		/// <summary>
		/// Rebuilt on every read. The list is empty when neither rule applies.
		/// </summary>
		public IList<string> Warnings {
			get {
				var warnings = new List<string>();
				if (_project.UseRandomization && !_project.HasPrognosticFactors)
					warnings.Add(ApplicationContext.ResourceProvider.GetText(ResourceType.Web, "RandomizationWithoutPrognosticFactors"));
				if (_project.AreSubjectsScreened && !_project.HasScreeningInterval)
					warnings.Add(ApplicationContext.ResourceProvider.GetText(ResourceType.Web, "ScreeningWithoutInterval"));
				return warnings;
			}
		}
	}
}
