<%@ Control Inherits="Errors_Controls_DefaultHandler" %>
<h2><%# ErrorMessage %></h2>
<p><%# StackTrace %></p>
