/*
 * A typed DataSet that defines, in code, a table of variable groups. Each row is read and written
 * through typed properties instead of by column name. Rows are created through the table, so each
 * one comes back as a VariableGroupRow.
 */
using System.Data;
using StudyTrax.Common.Core.Enums;

namespace StudyTrax.Data.Xsd {
	public class VariableGroupLinkDataSet : DataSet {
		public class VariableGroupDataTable : TypedTableBase<VariableGroupRow> {
			public VariableGroupDataTable() {
				TableName = "VariableGroup";
				Columns.Add("ID", typeof(int));
				Columns.Add("Name", typeof(string));
				Columns.Add("Category", typeof(VariableGroupCategory));
				Columns.Add("DisplayOrder", typeof(int));
				Columns.Add("DisplayOrderNew", typeof(int));
				Columns.Add("LastUpdateUserId", typeof(int));
			}

			public VariableGroupRow NewVariableGroupRow() {
				return (VariableGroupRow)NewRow();
			}

			public void AddVariableGroupRow(VariableGroupRow row) {
				Rows.Add(row);
			}

			/// <summary>
			/// DataTable.NewRow calls this override, so every row the table creates is a
			/// VariableGroupRow. Without it, the cast in NewVariableGroupRow would throw.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new VariableGroupRow(builder);
			}
		}

		public class VariableGroupRow : DataRow {
			internal VariableGroupRow(DataRowBuilder builder) : base(builder) {
			}

			/// <summary>
			/// Each property unboxes the stored value directly. Reading a column that still holds
			/// DBNull, as a fresh row does until it is set, throws InvalidCastException.
			/// </summary>
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
			public VariableGroupCategory Category { get { return (VariableGroupCategory)this["Category"]; } set { this["Category"] = value; } }
			public int DisplayOrder { get { return (int)this["DisplayOrder"]; } set { this["DisplayOrder"] = value; } }
			public int DisplayOrderNew { get { return (int)this["DisplayOrderNew"]; } set { this["DisplayOrderNew"] = value; } }
			public int LastUpdateUserId { get { return (int)this["LastUpdateUserId"]; } set { this["LastUpdateUserId"] = value; } }
		}
	}
}
