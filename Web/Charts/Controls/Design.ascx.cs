/*
 * Copies the chart's layout and appearance settings from the form into the entity on Save. These
 * cover size, background gradient, title, legend and both axes.
 */
using StudyTrax.Business.Workspaces;
using StudyTrax.Common.Core;
using StudyTrax.Web.UI.Core.UserControls;

public partial class Charts_Controls_Design : UpdateEntityUserControl<ChartDefinition>
{


    public override void Save()
    {
        // Height and width are converted from text to int with TypeConvert.
        Entity.ChartDisplayProperties.Height = TypeConvert.ChangeType<int>(Height.Text);
        Entity.ChartDisplayProperties.Width = TypeConvert.ChangeType<int>(Width.Text);
        Entity.ChartDisplayProperties.BackColorFrom = FromBackColor.SelectedColor;
        Entity.ChartDisplayProperties.BackColorTo = ToBackColor.SelectedColor;
        Entity.ChartTitle = Title.Text;
        Entity.ChartDisplayProperties.FontInfo = TitleFontInfo.FontInfo;
        // The legend, axis and display-property objects are written into in place, so they must
        // already exist on the entity.
        Entity.ChartDisplayProperties.LegendDefinition.BackColor = LegendBackColor.SelectedColor;
        Entity.ChartDisplayProperties.LegendDefinition.FontInfo = LegendFontInfo.FontInfo;
        Entity.XAxis.AxisTitle = XAxisTitle.Text;
        Entity.XAxis.FontInfo = XAxisFontInfo.FontInfo;
        Entity.YAxis.AxisTitle = YAxisTitle.Text;
        Entity.YAxis.FontInfo = YAxisFontInfo.FontInfo;
    }
}
