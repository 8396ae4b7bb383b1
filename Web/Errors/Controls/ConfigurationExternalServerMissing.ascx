<%@ Control Inherits="Errors_Controls_ConfigurationExternalServerMissing" %>
<h2>The configuration names no external server.</h2>
