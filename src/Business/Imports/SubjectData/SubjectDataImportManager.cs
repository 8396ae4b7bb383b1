using System.Collections.Generic;
using System.IO;
using System.Linq;
using StudyTrax.Business.ProjectsNS;

namespace StudyTrax.Business.Imports.SubjectData {
	// A count is null where there is nothing to count.
	public class ImportActionPlan {
		public int? SubjectsToAdd { get; set; }
		public int? ExistingSubjects { get; set; }
		public int? RejectedRows { get; set; }
		public int? ValuesToImport { get; set; }
	}

	// Reads a CSV file of subject data (a header row, then rows of a subject code and data values) against the
	// project's subjects. Nothing is written.
	public class SubjectDataImportManager {
		private readonly Project _project;

		public SubjectDataImportManager(Project project) {
			_project = project;
		}

		public ImportActionPlan CreateActionPlan(TextReader file) {
			var plan = new ImportActionPlan();
			string header = file.ReadLine();
			if (header == null) return plan;
			plan.SubjectsToAdd = plan.ExistingSubjects = plan.RejectedRows = 0;
			if (header.Contains(",")) plan.ValuesToImport = 0;
			var codes = new HashSet<string>();
			for (string line = file.ReadLine(); line != null; line = file.ReadLine()) {
				if (line.Trim().Length == 0) continue;
				string[] fields = line.Split(',');
				string code = fields[0].Trim();
				if (code.Length == 0 || !codes.Add(code)) {
					plan.RejectedRows++;
					continue;
				}
				if (_project.Subjects.Any(s => s.SubjectCode == code)) plan.ExistingSubjects++;
				else plan.SubjectsToAdd++;
				plan.ValuesToImport += fields.Skip(1).Count(f => f.Trim().Length > 0);
			}
			return plan;
		}
	}
}
