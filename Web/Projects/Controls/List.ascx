<%@ Control Inherits="Projects_Controls_List" %>
<st:ListViewDecorator ID="ListView" runat="server"><LayoutTemplate><p id="itemPlaceholder" runat="server" /></LayoutTemplate><ItemTemplate><a href='Project.aspx?projectId=<%# Eval("ID") %>'><%# Eval("Name") %></a><br /></ItemTemplate></st:ListViewDecorator>
<% if (AllowNew) { %><a href="Project.aspx">New project</a><% } %>
