<%@ Page Inherits="Workspaces_Workspace" %>
<%@ Register TagPrefix="p" TagName="WorkspaceList" Src="~/Projects/Controls/WorkspaceList.ascx" %>
<%@ Register TagPrefix="p" TagName="ChartList" Src="~/Charts/Controls/List.ascx" %>
<html><body><p:WorkspaceList ID="WorkspaceList" runat="server" /><p:ChartList ID="ChartList" runat="server" /></body></html>
