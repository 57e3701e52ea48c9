namespace Pathways.Elements
{
    /// <summary>
    /// How an element is drawn: its size and the thickness of its outline.
    /// </summary>
    public interface IGraphics : IRectAttributes
    {
        double LineThickness { get; }
    }
}
