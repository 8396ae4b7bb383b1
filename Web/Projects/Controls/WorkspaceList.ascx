<%@ Control Inherits="Projects_Controls_WorkspaceList" %>
<st:ListViewDecorator ID="ListView" runat="server"><LayoutTemplate><ul><li id="itemPlaceholder" runat="server" /></ul></LayoutTemplate><ItemTemplate><li><%# Eval("ProjectName") %></li></ItemTemplate></st:ListViewDecorator>
