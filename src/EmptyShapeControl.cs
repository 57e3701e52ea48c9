/*
 * Gives an element a shape that draws nothing, whatever its size: CreateShape returns a Path with
 * no geometry, and EmptyShapeControlBuilder creates one such control per element.
 */
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class EmptyShapeControl : ShapeControlBase
    {
        public EmptyShapeControl(IShapeElement element) : base(element)
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            return new Path();
        }
    }

    public class EmptyShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new EmptyShapeControl(element);
        }
    }
}
