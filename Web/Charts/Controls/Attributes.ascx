<%@ Control Inherits="Charts_Controls_Attributes" %>
<st:ValidationSummary ID="ValidationSummary" runat="server" />
<p>Name <st:TextBox ID="Name" runat="server" Text='<%# Entity.ChartDefinitionName %>' />
<asp:RequiredFieldValidator runat="server" ControlToValidate="Name" Display="None" ErrorMessage="A chart needs a name." /></p>
<p>Description <st:TextArea ID="Description" runat="server" Text='<%# Entity.Description %>' /></p>
<p>Code <st:TextBox ID="Code" runat="server" Text='<%# Entity.Code %>' /></p>
<p>Data view <st:EntityDrop ID="DataViewDrop" runat="server" DataSource='<%# DataViews %>' SelectedValue='<%# Entity.DataViewDefinitionId %>' /></p>
