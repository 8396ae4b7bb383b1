<%@ Control Inherits="Projects_Controls_Features" %>
<asp:CheckBox ID="AllowDoubleDataEntry" runat="server" Text="AllowSecondaryEncounter" Checked='<%# Entity.AllowDoubleDataEntry %>' /><br />
<asp:CheckBox ID="AllowSubjectsToLogin" runat="server" Text="AllowSubjectsToLogin" Checked='<%# Entity.AllowSubjectsToLogin %>' /><br />
<asp:CheckBox ID="AllowSubjectsAccessToFormHistory" runat="server" Text="AllowSubjectsAccessToFormHistory" Checked='<%# Entity.AllowSubjectsAccessToFormHistory %>' /><br />
<asp:CheckBox ID="AllowSubjectsToEditPastForms" runat="server" Text="AllowSubjectsToEditPastForms" Checked='<%# Entity.AllowSubjectsToEditPastForms %>' /><br />
<asp:CheckBox ID="AllowSubjectsToTurnOffNotifications" runat="server" Text="AllowSubjectsToTurnOffNotifications" Checked='<%# Entity.AllowSubjectsToTurnOffNotifications %>' /><br />
<asp:CheckBox ID="AreSubjectsScreened" runat="server" Text="AreSubjectsScreened" Checked='<%# Entity.AreSubjectsScreened %>' Enabled='<%# EnableAreSubjectsScreened %>' /><br />
<asp:CheckBox ID="IsMedicationInfoShown" runat="server" Text="IsMedicationInfoShown" Checked='<%# Entity.IsMedicationInfoShown %>' /><br />
<asp:CheckBox ID="IsAdverseEventInfoShown" runat="server" Text="IsAdverseEventInfoShown" Checked='<%# Entity.IsAdverseEventInfoShown %>' /><br />
<asp:CheckBox ID="UseChangeReason" runat="server" Text="UseChangeReason" Checked='<%# Entity.UseChangeReason %>' /><br />
<asp:CheckBox ID="UseRandomization" runat="server" Text="UseRandomization" Checked='<%# Entity.UseRandomization %>' /><br />
<asp:CheckBox ID="UseVersioning" runat="server" Text="UseVersioning" Checked='<%# Entity.UseVersioning %>' /><br />
<asp:CheckBox ID="UseElectronicSignatures" runat="server" Text="UseElectronicSignatures" Checked='<%# Entity.UseElectronicSignatures %>' /><br />
NameForSubjectDataEntry <st:TextBox ID="NameForSubjectDataEntry" runat="server" Text='<%# Entity.NameForSubjectDataEntry %>' />
