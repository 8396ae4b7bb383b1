namespace StudyTrax.Business.Subjects
{
    public class SubjectSearchResult
    {
        public string SubjectCode { get; set; }

        /// <summary>
        /// Screened, Enrolled or Withdrawn.
        /// </summary>
        public string Status { get; set; }
    }
}
