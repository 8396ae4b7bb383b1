/*
 * Queries and updates variable groups in the DataStore. A group is stored as several versions
 * sharing one VariableGroupIdentity, and reads take the highest Version.
 */
using System.Linq;
using StudyTrax.Common.Core.DataTypes;
using StudyTrax.Common.Core.Enums;
using StudyTrax.Data;
using StudyTrax.Data.Xsd;

namespace StudyTrax.Business.Variables {
	public static class VariableGroupManager {
		// The latest version of each group of the customer's project (or library, with no project) in the category.
		public static VariableGroupLinkDataSet.VariableGroupDataTable SelectLatestVariableGroupsByCategory(int customerId, int? projectId, VariableGroupCategory category) {
			var table = new VariableGroupLinkDataSet.VariableGroupDataTable();
			// A null projectId matches only groups without a project. For example, if versions 1
			// and 3 of one identity pass the filter, only the version 3 row is added.
			foreach (VariableGroup group in DataStore.Load().VariableGroups
				.Where(g => g.CustomerId == customerId && g.ProjectId == projectId && g.Category == category)
				.GroupBy(g => g.VariableGroupIdentity, (identity, versions) => versions.OrderBy(g => g.Version).Last())
				.OrderBy(g => g.DisplayOrder)) {
				table.Rows.Add(group.ID, group.Name, group.Category, group.DisplayOrder);
			}
			return table;
		}

		public static VariableGroup GetVariableGroup(int customerId, Identity variableGroupIdentity) {
			// Last throws when no version of the group exists for that customer.
			return DataStore.Load().VariableGroups.Where(g => g.CustomerId == customerId && g.VariableGroupIdentity.Equals(variableGroupIdentity))
				.OrderBy(g => g.Version).Last();
		}

		/// <summary>
		/// Copies only the name, display order and last update user from each row. Every change is
		/// written in one save.
		/// </summary>
		public static void UpdateLimitedData(VariableGroupLinkDataSet.VariableGroupDataTable table) {
			DataStore store = DataStore.Load();
			foreach (VariableGroupLinkDataSet.VariableGroupRow row in table) {
				// Single throws unless exactly one stored group has the row's ID.
				VariableGroup group = store.VariableGroups.Single(g => g.ID == row.ID);
				group.Name = row.Name;
				group.DisplayOrder = row.DisplayOrder;
				group.LastUpdateUserId = row.LastUpdateUserId;
			}
			store.Save();
		}
	}
}
