namespace Pathways.Elements
{
    /// <summary>
    /// The size of an element's rectangle, in device-independent units.
    /// </summary>
    public interface IRectAttributes
    {
        double Width { get; }

        double Height { get; }
    }
}
