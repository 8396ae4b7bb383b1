<%@ Page Inherits="Projects_Import" %>
<%@ Register TagPrefix="p" TagName="ImportDataActionPlan" Src="Controls/ImportDataActionPlan.ascx" %>
<html><body><form runat="server" enctype="multipart/form-data">
<asp:FileUpload ID="File" runat="server" /> <asp:Button ID="Upload" runat="server" Text="Upload" />
<p:ImportDataActionPlan ID="ActionPlan" runat="server" Visible="false" />
</form></body></html>
