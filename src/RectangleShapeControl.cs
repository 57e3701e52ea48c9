/*
 * Draws a plain rectangle with square corners whose Width and Height are taken from the element's
 * graphics; RectangleShapeControlBuilder creates one control per element.
 */
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class RectangleShapeControl : ShapeControlBase
    {
        public RectangleShapeControl(IShapeElement element) : base(element)
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            return new Rectangle { Width = graphics.Width, Height = graphics.Height };
        }
    }

    public class RectangleShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new RectangleShapeControl(element);
        }
    }
}
