<%@ Page Inherits="Projects_Default" %>
<%@ Register TagPrefix="p" TagName="List" Src="Controls/List.ascx" %>
<html><body><p:List ID="List" runat="server" AllowNew="true" /></body></html>
