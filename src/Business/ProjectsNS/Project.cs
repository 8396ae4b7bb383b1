/*
 * A project's settings, its subjects and a count derived from their statuses. The whole object is
 * stored through DataStore's XML serialization.
 */
using System.Collections.Generic;
using System.Linq;
using StudyTrax.Business.Subjects;

namespace StudyTrax.Business.ProjectsNS {
	public class Project {
		public int ID { get; set; }
		public string Name { get; set; }
		public bool AllowDoubleDataEntry { get; set; }
		public bool AllowSubjectsToLogin { get; set; }
		public bool AllowSubjectsAccessToFormHistory { get; set; }
		public bool AllowSubjectsToEditPastForms { get; set; }
		public bool AllowSubjectsToTurnOffNotifications { get; set; }
		public bool AreSubjectsScreened { get; set; }
		public bool IsMedicationInfoShown { get; set; }
		public bool IsAdverseEventInfoShown { get; set; }
		public bool UseChangeReason { get; set; }
		public bool UseRandomization { get; set; }
		public bool UseVersioning { get; set; }
		public bool UseElectronicSignatures { get; set; }
		public string NameForSubjectDataEntry { get; set; }
		public string DataEntryCss { get; set; }
		public string DataEntryScript { get; set; }
		public bool HasPrognosticFactors { get; set; }
		public bool HasScreeningInterval { get; set; }
		/// <summary>
		/// The list is get-only, so the XML serializer adds stored subjects to it in place and no
		/// caller can replace it.
		/// </summary>
		public List<SubjectSearchResult> Subjects { get; } = new List<SubjectSearchResult>();

		/// <summary>
		/// Matches the status strings exactly. For example, the statuses Screened, Withdrawn and
		/// Enrolled give 2.
		/// </summary>
		public int NumberOfSubjectsScreenedOrEnrolled {
			get { return Subjects.Count(s => s.Status == "Screened" || s.Status == "Enrolled"); }
		}
	}
}
