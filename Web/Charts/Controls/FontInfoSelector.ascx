<%@ Control Inherits="FontInfoSelector" %>
font <asp:TextBox ID="FontName" runat="server" /> size <asp:TextBox ID="FontSize" runat="server" Columns="2" />
<asp:CompareValidator runat="server" ControlToValidate="FontSize" Operator="DataTypeCheck" Type="Integer" Display="None" ErrorMessage="A font size must be a whole number." />
<asp:CheckBox ID="Bold" runat="server" Text="bold" />
