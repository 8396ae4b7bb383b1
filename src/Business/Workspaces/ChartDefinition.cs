/*
 * The stored shape of a chart: its definition, display properties, axes and fonts, serialized as
 * XML in the DataStore. Each nested object is created along with its owner, so a newly built
 * definition has all of them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using StudyTrax.Common.Core.Entities;

namespace StudyTrax.Business.Workspaces {
	/// <summary>
	/// The listing subset; ChartDefinition adds the full detail on top of it.
	/// </summary>
	public class ChartDefinitionForDisplay {
		public int ChartDefinitionId { get; set; }
		public string ChartDefinitionName { get; set; }
		public string Description { get; set; }
	}

	public class ChartDefinition : ChartDefinitionForDisplay {
		public int WorkspaceId { get; set; }
		public int DataViewDefinitionId { get; set; }
		public string Code { get; set; }
		public string ChartTitle { get; set; }
		/// <summary>
		/// The list is get-only, so the serializer fills it in place.
		/// </summary>
		public List<ChartItemDefinition> ChartItemDefinitionList { get; } = new List<ChartItemDefinition>();
		public ChartDisplayProperties ChartDisplayProperties { get; set; } = new ChartDisplayProperties();
		public ChartAxis XAxis { get; set; } = new ChartAxis();
		public ChartAxis YAxis { get; set; } = new ChartAxis();
	}

	public class ChartItemDefinition {
		public string Name { get; set; }
	}

	// Colours are stored as HTML colour strings.
	public class ChartDisplayProperties {
		public int Height { get; set; }
		public int Width { get; set; }
		/// <summary>
		/// Color itself is not written to XML; the Html string properties carry the value.
		/// </summary>
		[XmlIgnore]
		public Color BackColorFrom { get; set; }
		[XmlIgnore]
		public Color BackColorTo { get; set; }
		/// <summary>
		/// Converts through ColorTranslator. For example, a colour built from RGB 255,128,0 is
		/// stored as #FF8000, and a named colour is stored by its name.
		/// </summary>
		public string BackColorFromHtml { get { return ColorTranslator.ToHtml(BackColorFrom); } set { BackColorFrom = ColorTranslator.FromHtml(value); } }
		public string BackColorToHtml { get { return ColorTranslator.ToHtml(BackColorTo); } set { BackColorTo = ColorTranslator.FromHtml(value); } }
		public FontInfo FontInfo { get; set; } = new FontInfo();
		public LegendDefinition LegendDefinition { get; set; } = new LegendDefinition();
	}

	public class LegendDefinition {
		[XmlIgnore]
		public Color BackColor { get; set; }
		public string BackColorHtml { get { return ColorTranslator.ToHtml(BackColor); } set { BackColor = ColorTranslator.FromHtml(value); } }
		public FontInfo FontInfo { get; set; } = new FontInfo();
	}

	public class ChartAxis {
		public string AxisTitle { get; set; }
		public FontInfo FontInfo { get; set; } = new FontInfo();
	}

	/// <summary>
	/// Shared by the chart, legend and axes; each owner holds its own instance.
	/// </summary>
	public class FontInfo {
		public string Name { get; set; }
		public int Size { get; set; }
		public bool Bold { get; set; }
	}

	/// <summary>
	/// Meets IEntity through its ID and Name.
	/// </summary>
	public class DataViewDefinitionForDisplay : IEntity {
		public int ID { get; set; }
		public int WorkspaceId { get; set; }
		public string Name { get; set; }
	}
}
