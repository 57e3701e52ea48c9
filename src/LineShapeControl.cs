/*
 * Draws a straight line diagonally across the element's box, from the top-left corner (0,0) to the
 * bottom-right corner; for 80 by 20 it ends at (80,20).
 */
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class LineShapeControl : ShapeControlBase
    {
        public LineShapeControl(IShapeElement element) : base(element)
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            return new Line { X1 = 0, Y1 = 0, X2 = graphics.Width, Y2 = graphics.Height };
        }
    }

    public class LineShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new LineShapeControl(element);
        }
    }
}
