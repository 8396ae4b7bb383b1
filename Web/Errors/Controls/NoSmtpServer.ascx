<%@ Control Inherits="Errors_Controls_NoSmtpServer" %>
<h2>No SMTP server is set up, so no e-mail can be sent.</h2>
