/*
 * A typed table with ID and Name columns whose rows come out as ProjectRow.
 */
using System.Data;

namespace StudyTrax.Data.Xsd {
	public class ProjectDataSet : DataSet {
		public class ProjectDataTable : TypedTableBase<ProjectRow> {
			public ProjectDataTable() {
				TableName = "Project";
				Columns.Add("ID", typeof(int));
				Columns.Add("Name", typeof(string));
			}

			/// <summary>
			/// This override is why Rows.Add produces ProjectRow objects.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ProjectRow(builder);
			}
		}

		public class ProjectRow : DataRow {
			internal ProjectRow(DataRowBuilder builder) : base(builder) {
			}

			/// <summary>
			/// The cast throws if the column holds DBNull.
			/// </summary>
			public int ID { get { return (int)this["ID"]; } }
			public string Name { get { return (string)this["Name"]; } }
		}
	}
}
