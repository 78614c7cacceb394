namespace Nodes.Data
{
    /// <summary>
    /// A node whose extra ports live in a PropertyContainer instead of C# properties.
    /// </summary>
    public interface IPropertyContainer
    {
        PropertyContainer CustomProps { get; set; }
    }
}
