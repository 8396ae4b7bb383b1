/*
 * Builds the app-relative chart link; for example, workspace 1 and chart 2 give
 * ~/Charts/Chart.aspx?workspaceId=1&chartDefinitionId=2.
 */
namespace StudyTrax.Web.UI.Navigation {
	public static class UrlBuilder {
		public static string GetChartUrl(int workspaceId, int chartDefinitionId) {
			return "~/Charts/Chart.aspx?workspaceId=" + workspaceId + "&chartDefinitionId=" + chartDefinitionId;
		}
	}
}
