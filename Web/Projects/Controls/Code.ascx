<%@ Control Inherits="Projects_Controls_Code" %>
<p>DataEntryCss <st:TextArea ID="DataEntryCss" runat="server" Text='<%# Entity.DataEntryCss %>' /></p>
<p>DataEntryScript <st:TextArea ID="DataEntryScript" runat="server" Text='<%# Entity.DataEntryScript %>' /></p>
