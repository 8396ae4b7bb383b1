<%@ Page Inherits="Workspaces_Workspace" %>
<%@ Register TagPrefix="p" TagName="WorkspaceList" Src="~/Projects/Controls/WorkspaceList.ascx" %>
<html><body><p:WorkspaceList ID="WorkspaceList" runat="server" /></body></html>
