/*
 * Data contracts for the variable editor client. Groups and variables copy themselves by
 * reflection to and from data rows and Variable objects. The error classes carry a message, and
 * the update error also carries the variable. A comparer orders group rows.
 */
using System.Collections.Generic;
using StudyTrax.Business.Variables;
using StudyTrax.Common.Core.DataTypes;
using StudyTrax.Common.Core.Enums;
using StudyTrax.Data.Xsd;

// Copies its properties from and to the same-named properties of what it stands for.
public abstract class SLCDataContract {
	/// <summary>
	/// Only the contract's own properties are copied. Each one must exist under the same name, with
	/// an assignable type, on both objects, or the copy throws. Extra members such as
	/// Variable.HasDataCollected keep their values.
	/// </summary>
	protected void CopyProperties(object from, object to) {
		foreach (var property in GetType().GetProperties())
			to.GetType().GetProperty(property.Name).SetValue(to, from.GetType().GetProperty(property.Name).GetValue(from));
	}
}

public class SLCVariableGroup : SLCDataContract {
	public int ID { get; set; }
	public string Name { get; set; }
	public VariableGroupCategory Category { get; set; }
	public int DisplayOrder { get; set; }

	public SLCVariableGroup() {
	}

	public SLCVariableGroup(VariableGroupLinkDataSet.VariableGroupRow row) {
		CopyProperties(row, this);
	}

	/// <summary>
	/// Writes every contract property into the row, ID included.
	/// </summary>
	public void CopyTo(VariableGroupLinkDataSet.VariableGroupRow row) {
		CopyProperties(this, row);
	}
}

public class SLCVariable : SLCDataContract {
	public int ID { get; set; }
	public Identity VariableIdentity { get; set; }
	public string Name { get; set; }
	public string DataExportName { get; set; }
	public int VariableType { get; set; }
	public int? Length { get; set; }
	public string DefaultValue { get; set; }
	public string MinValue { get; set; }
	public string MaxValue { get; set; }
	public int DisplayOrder { get; set; }

	public SLCVariable() {
	}

	public SLCVariable(Variable variable) {
		CopyProperties(variable, this);
	}

	/// <summary>
	/// Overwrites ID and VariableIdentity along with the edited fields.
	/// </summary>
	public void CopyTo(Variable variable) {
		CopyProperties(this, variable);
	}
}

/// <summary>
/// A plain object, not a System.Exception, so it can be handed back as a value instead of being
/// thrown.
/// </summary>
public class SLCException {
	public string Message { get; set; }

	public SLCException(string message) {
		Message = message;
	}
}

public class SLCUpdateVariableException : SLCException {
	public SLCVariable Variable { get; set; }

	public SLCUpdateVariableException(SLCVariable variable, string message) : base(message) {
		Variable = variable;
	}
}

public class VariableGroupDataRowComparer : IComparer<VariableGroupLinkDataSet.VariableGroupRow> {
	public int Compare(VariableGroupLinkDataSet.VariableGroupRow x, VariableGroupLinkDataSet.VariableGroupRow y) {
		// Rows are ordered by DisplayOrder, then by ordinal Name. For example, (2,"b"), (1,"z"),
		// (2,"a") sort as (1,"z"), (2,"a"), (2,"b").
		int result = x.DisplayOrder.CompareTo(y.DisplayOrder);
		return result != 0 ? result : string.CompareOrdinal(x.Name, y.Name);
	}
}
