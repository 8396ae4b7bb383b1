/*
 * Read access to an entity's numeric ID and its name.
 */
namespace StudyTrax.Common.Core.Entities {
	public interface IEntity {
		int ID { get; }
		string Name { get; }
	}
}
