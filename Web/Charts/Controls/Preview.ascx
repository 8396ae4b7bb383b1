<%@ Control Inherits="Charts_Controls_Preview" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="StudyTrax.Business.Workspaces" %>
<%@ Import Namespace="StudyTrax.Web.UI.DataLoaders" %>
<%-- The chart renderer is not rebuilt: a plain box shows what it would draw. --%>
<div style='width:<%# Entity.ChartDisplayProperties.Width %>px;height:<%# Entity.ChartDisplayProperties.Height %>px;background:linear-gradient(<%# Entity.ChartDisplayProperties.BackColorFromHtml %>,<%# Entity.ChartDisplayProperties.BackColorToHtml %>)'>
<h3><%# Entity.ChartTitle %></h3>
<p>X: <%# Entity.XAxis.AxisTitle %>, Y: <%# Entity.YAxis.AxisTitle %></p>
<p>Data view: <%# DataCache.GetCachedObject<int, DataViewDefinitionForDisplay>(WorkspaceDataLoaders.DataView).Name %></p>
<p>Items: <%# string.Join(", ", Entity.ChartItemDefinitionList.Select(i => i.Name)) %></p>
</div>
