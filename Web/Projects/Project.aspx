<%@ Page Inherits="Projects_Project" %>
<%@ Register TagPrefix="p" TagName="Features" Src="Controls/Features.ascx" %>
<%@ Register TagPrefix="p" TagName="Code" Src="Controls/Code.ascx" %>
<%@ Register TagPrefix="p" TagName="Checklist" Src="Controls/Checklist.ascx" %>
<%@ Register TagPrefix="p" TagName="SubjectList" Src="Controls/SubjectList.ascx" %>
<html><body><form runat="server">
<p>Name <st:TextBox ID="Name" runat="server" Text='<%# Project.Name %>' /></p>
<p:Features ID="Features" runat="server" />
<p:Code ID="Code" runat="server" />
<asp:Button ID="Save" runat="server" Text="Save" OnClick="Save_Click" />
<p:Checklist ID="Checklist" runat="server" />
<p:SubjectList ID="SubjectList" runat="server" />
</form></body></html>
