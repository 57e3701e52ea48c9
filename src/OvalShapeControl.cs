/*
 * Draws an ellipse sized to the element's width and height; Stretch.Fill makes it fill that box,
 * so a 120 by 40 element gives an ellipse 120 wide and 40 tall.
 */
using System.Windows.Media;
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class OvalShapeControl : ShapeControlBase
    {
        public OvalShapeControl(IShapeElement element) : base(element)
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            return new Ellipse {Width = graphics.Width, Height = graphics.Height, Stretch = Stretch.Fill};
        }
    }

    public class OvalShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new OvalShapeControl(element);
        }
    }
}
