namespace StudyTrax.Common.Core.Entities
{
    /// <summary>
    /// An entity that a list offers by its name.
    /// </summary>
    public interface IEntity
    {
        int ID { get; }
        string Name { get; }
    }
}
