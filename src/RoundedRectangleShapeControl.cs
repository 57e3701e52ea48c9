/*
 * Draws a rectangle with rounded corners, sized to the element and set to Stretch.Fill.
 */
using System.Windows.Media;
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class RoundedRectangleShapeControl : ShapeControlBase
    {
        /// <summary>
        /// The corner radius is a fixed 10 units in both directions, so it stays the same size
        /// whether the element is 40 or 400 wide.
        /// </summary>
        const double radius = 10;

        public RoundedRectangleShapeControl(IShapeElement element) : base(element)
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            return new Rectangle { RadiusX = radius, RadiusY = radius, Width = graphics.Width, Height = graphics.Height, Stretch = Stretch.Fill };
        }
    }

    public class RoundedRectangleShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new RoundedRectangleShapeControl(element);
        }
    }
}
