<%@ Page Inherits="Errors_Error" %>
