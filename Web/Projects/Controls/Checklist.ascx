<%@ Control Inherits="Projects_Controls_Checklist" %>
<st:ListViewDecorator ID="ListView" runat="server"><LayoutTemplate><ul><li id="itemPlaceholder" runat="server" /></ul></LayoutTemplate><ItemTemplate><li><%# Container.DataItem %></li></ItemTemplate></st:ListViewDecorator>
