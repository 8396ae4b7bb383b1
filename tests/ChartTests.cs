/*
 * Checks chart pages over HTTP. A workspace links each chart, a new data view clears the chosen
 * items, and design edits are saved while bad input is refused.
 */
using Xunit;

public class ChartTests {
	private const string Chart1 = "/Charts/Chart.aspx?workspaceId=1&chartDefinitionId=1";
	private const string Chart2 = "/Charts/Chart.aspx?workspaceId=1&chartDefinitionId=2";

	[Fact]
	public void WorkspaceListsChartsLinkingToTheirPage() {
		Assert.Contains("<a href='/Charts/Chart.aspx?workspaceId=1&chartDefinitionId=2'>Hours slept</a>",
			Site.Get("/Workspaces/Workspace.aspx?workspaceId=1"));
	}

	[Fact]
	public void DataViewChangeClearsItems() {
		Assert.Contains("Items: Systolic, Diastolic</p>", Site.Post(Chart1, "Attributes$DataViewDrop=1&Attributes$Code=BP2&Save=Save"));
		// Only the data view is posted, yet BP2 survives, because Post resends the inputs the page
		// currently shows.
		string page = Site.Post(Chart1, "Attributes$DataViewDrop=2&Save=Save");
		Assert.Contains("value=\"BP2\"", page);
		Assert.Contains("Data view: Sleep diary</p>\n<p>Items: </p>", page);
	}

	[Fact]
	public void DesignIsSavedAndBadValuesRefused() {
		string page = Site.Post(Chart2, "Attributes$DataViewDrop=2&Design$Height=250&Design$Title=Nights&Save=Save");
		Assert.Contains("height:250px", page);
		Assert.Contains("<h3>Nights</h3>", page);

		// A height of 2.5 and an empty name are both invalid. Both messages are listed, and the
		// stored height stays at 250.
		page = Site.Post(Chart2, "Attributes$DataViewDrop=2&Design$Height=2.5&Attributes$Name=&Save=Save");
		Assert.Contains("<li>The height must be a whole number.</li>", page);
		Assert.Contains("<li>A chart needs a name.</li>", page);
		Assert.Contains("height:250px", Site.Get(Chart2));
	}
}
