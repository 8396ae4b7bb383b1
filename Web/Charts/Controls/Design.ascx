<%@ Control Inherits="Charts_Controls_Design" %>
<%@ Register TagPrefix="c" TagName="FontInfoSelector" Src="FontInfoSelector.ascx" %>
<st:ValidationSummary ID="ValidationSummary" runat="server" />
<p>Height <st:TextBox ID="Height" runat="server" Text='<%# Entity.ChartDisplayProperties.Height %>' />
<asp:CompareValidator runat="server" ControlToValidate="Height" Operator="DataTypeCheck" Type="Integer" Display="None" ErrorMessage="The height must be a whole number." />
Width <st:TextBox ID="Width" runat="server" Text='<%# Entity.ChartDisplayProperties.Width %>' />
<asp:CompareValidator runat="server" ControlToValidate="Width" Operator="DataTypeCheck" Type="Integer" Display="None" ErrorMessage="The width must be a whole number." /></p>
<p>Background <t:RadColorPicker ID="FromBackColor" runat="server" SelectedColor='<%# Entity.ChartDisplayProperties.BackColorFrom %>' />
to <t:RadColorPicker ID="ToBackColor" runat="server" SelectedColor='<%# Entity.ChartDisplayProperties.BackColorTo %>' /></p>
<p>Title <st:TextBox ID="Title" runat="server" Text='<%# Entity.ChartTitle %>' />
<c:FontInfoSelector ID="TitleFontInfo" runat="server" FontInfo='<%# Entity.ChartDisplayProperties.FontInfo %>' /></p>
<p>Legend <t:RadColorPicker ID="LegendBackColor" runat="server" SelectedColor='<%# Entity.ChartDisplayProperties.LegendDefinition.BackColor %>' />
<c:FontInfoSelector ID="LegendFontInfo" runat="server" FontInfo='<%# Entity.ChartDisplayProperties.LegendDefinition.FontInfo %>' /></p>
<p>X axis <st:TextBox ID="XAxisTitle" runat="server" Text='<%# Entity.XAxis.AxisTitle %>' />
<c:FontInfoSelector ID="XAxisFontInfo" runat="server" FontInfo='<%# Entity.XAxis.FontInfo %>' /></p>
<p>Y axis <st:TextBox ID="YAxisTitle" runat="server" Text='<%# Entity.YAxis.AxisTitle %>' />
<c:FontInfoSelector ID="YAxisFontInfo" runat="server" FontInfo='<%# Entity.YAxis.FontInfo %>' /></p>
