namespace StudyTrax.Business.Subjects {
	public class SubjectSearchResult {
		public string SubjectCode { get; set; }

		// Screened, Enrolled or Withdrawn.
		public string Status { get; set; }
	}
}
