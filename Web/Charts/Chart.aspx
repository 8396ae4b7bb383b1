<%@ Page Inherits="Charts_Chart" %>
<%@ Register TagPrefix="c" TagName="Attributes" Src="Controls/Attributes.ascx" %>
<%@ Register TagPrefix="c" TagName="Design" Src="Controls/Design.ascx" %>
<%@ Register TagPrefix="c" TagName="Preview" Src="Controls/Preview.ascx" %>
<html><body><form runat="server">
<c:Attributes ID="Attributes" runat="server" />
<c:Design ID="Design" runat="server" />
<asp:Button ID="Save" runat="server" Text="Save" OnClick="Save_Click" />
<c:Preview ID="Preview" runat="server" />
</form></body></html>
