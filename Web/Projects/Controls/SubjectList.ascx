<%@ Control Inherits="Projects_Controls_SubjectList" %>
<st:ListViewDecorator ID="ListView" runat="server"><LayoutTemplate><ul><li id="itemPlaceholder" runat="server" /></ul></LayoutTemplate><ItemTemplate><li><%# Eval("SubjectCode") %> <%# Eval("Status") %></li></ItemTemplate></st:ListViewDecorator>
