namespace Pathways.Elements
{
    /// <summary>
    /// An element of the diagram that is drawn as a shape; the calling program implements it.
    /// </summary>
    public interface IShapeElement
    {
        IGraphics Graphics { get; }
    }
}
