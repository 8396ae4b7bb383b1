/*
 * A variable group's category, stored as its enum value.
 */
namespace StudyTrax.Common.Core.Enums {
	public enum VariableGroupCategory {
		Subject,
		Visit
	}
}
