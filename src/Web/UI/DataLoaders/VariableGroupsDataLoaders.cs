/*
 * Loads one variable group through the business manager. DataCache fills the arguments from
 * Parameters by the names customerId and variableGroupIdentity, so renaming them changes what is
 * loaded.
 */
using System;
using StudyTrax.Business.Variables;
using StudyTrax.Common.Core.DataTypes;

namespace StudyTrax.Web.UI.DataLoaders {
	public static class VariableGroupsDataLoaders {
		public static readonly Func<int, Identity, VariableGroup> GetVariableGroup =
			(customerId, variableGroupIdentity) => VariableGroupManager.GetVariableGroup(customerId, variableGroupIdentity);
	}
}
