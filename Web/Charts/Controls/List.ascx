<%@ Control Inherits="Charts_Controls_List" %>
<%@ Register TagPrefix="g" Namespace="" Assembly="Web" %>
<%@ Import Namespace="StudyTrax.Web.UI.Navigation" %>
<g:ChartDefinitionListView ID="ListView" runat="server"><LayoutTemplate><ul><li id="itemPlaceholder" runat="server" /></ul></LayoutTemplate><ItemTemplate>
<li><a href='<%# ResolveUrl(UrlBuilder.GetChartUrl(WorkspaceId, (int)Eval("ChartDefinitionId"))) %>'><%# Eval("ChartDefinitionName") %></a> <%# Eval("Description") %></li>
</ItemTemplate></g:ChartDefinitionListView>
