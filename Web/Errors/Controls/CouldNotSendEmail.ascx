<%@ Control Inherits="Errors_Controls_CouldNotSendEmail" %>
<h2>The e-mail could not be sent.</h2>
