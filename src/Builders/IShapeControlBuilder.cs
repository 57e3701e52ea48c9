/*
 * Turns an element into the control that draws its shape.
 */
using Pathways.Elements;
using Pathways.UI.Controls;

namespace Pathways.UI.Builders
{
    public interface IShapeControlBuilder
    {
        ShapeControlBase BuildControl(IShapeElement element);
    }
}
