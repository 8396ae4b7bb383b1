<%@ Control Inherits="FontInfoSelector" %>
font <asp:TextBox ID="FontName" runat="server" /> size <asp:TextBox ID="FontSize" runat="server" Columns="2" />
<asp:CheckBox ID="Bold" runat="server" Text="bold" />
