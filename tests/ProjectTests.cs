/*
 * Exercises project pages over HTTP: the list, one project's warnings and subjects, saving
 * settings, error pages for bad IDs, and the import upload. It also calls the subject-data import
 * planner directly to check its counts.
 */
using System.IO;
using StudyTrax.Business.Imports.SubjectData;
using StudyTrax.Business.ProjectsNS;
using StudyTrax.Business.Subjects;
using Xunit;

public class ProjectTests {
	[Fact]
	public void ListLinksEveryProjectAndOffersNew() {
		string page = Site.Get("/Projects/Default.aspx");
		Assert.Contains("<a href='Project.aspx?projectId=2'>Sleep study</a>", page);
		Assert.Contains("<a href=\"Project.aspx\">New project</a>", page);
	}

	[Fact]
	public void ProjectShowsWarningsSubjectsAndLockedScreening() {
		string page = Site.Get("/Projects/Project.aspx?projectId=1");
		Assert.Contains("<ul><li>Randomization is on without prognostic factors.</li></ul>", page);
		Assert.Contains("<li>H001 Enrolled</li><li>H002 Screened</li>", page);
		Assert.Contains("Screened\" disabled", page);
	}

	[Fact]
	public void SaveStoresSettingsAndDropsSignaturesWithoutVersioning() {
		string page = Site.Post("/Projects/Project.aspx?projectId=2",
			"Features$UseElectronicSignatures=on&Features$AreSubjectsScreened=on&Code$DataEntryCss=&Save=Save");
		Assert.Contains("Signatures\" />", page);
		Assert.Contains("<li>Subjects are screened without a screening interval.</li>", page);
		Assert.DoesNotContain("navy", page);
	}

	[Fact]
	public void BadProjectIdEndsOnErrorPage() {
		Assert.Contains("<h2>Project 999 was not found.</h2>", Site.Get("/Projects/Project.aspx?projectId=999"));
		// A numeric ID that does not exist gets its own message, while a non-numeric ID gets the
		// generic one.
		Assert.Contains("<h2>An unexpected error occurred.</h2>", Site.Get("/Projects/Project.aspx?projectId=abc"));
	}

	[Fact]
	public void ImportShowsPlanOfUploadedFile() {
		// The third argument is the uploaded CSV. H001 exists and H009 does not, so one subject is
		// added and two values are imported.
		string page = Site.Post("/Projects/Import.aspx?projectId=1", "Upload=Upload", "code,kg\nH001,70\nH009,80\n");
		Assert.Contains("add: 1</p>", page);
		Assert.Contains("import: 2</p>", page);
	}

	[Fact]
	public void WorkspaceListsItsProjects() {
		Assert.Contains("<li>Heart study</li><li>Sleep study</li>", Site.Get("/Workspaces/Workspace.aspx?workspaceId=1"));
	}

	/// <summary>
	/// Builds a project holding subject A1, plans an import of the given text, and joins the four
	/// counts with commas.
	/// </summary>
	private static string Plan(string file) {
		var project = new Project();
		project.Subjects.Add(new SubjectSearchResult { SubjectCode = "A1" });
		ImportActionPlan plan = new SubjectDataImportManager(project).CreateActionPlan(new StringReader(file));
		return string.Join(",", plan.SubjectsToAdd, plan.ExistingSubjects, plan.RejectedRows, plan.ValuesToImport);
	}

	[Fact]
	public void ImportPlanCountsRows() {
		// The result 1,1,2,2 fits this reading: B2 is added once and A1 already exists. The
		// codeless row and the second B2 are rejected, leaving the two filled cells of the
		// accepted rows.
		Assert.Equal("1,1,2,2", Plan("code,x,y\nA1,1,\nB2,,2\n,3,3\nB2,4,4\n"));
		Assert.Equal("0,1,0,", Plan("code\nA1\n"));
		// With only a header row, the values count joins as empty; with empty text, all four
		// counts do.
		Assert.Equal(",,,", Plan(""));
	}
}
