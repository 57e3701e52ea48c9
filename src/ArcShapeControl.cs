/*
 * Draws the lower half of an ellipse as an open arc across the element's box, from the right edge
 * to the left, using ShapeBuilder path markup.
 */
using System.Windows;
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class ArcShapeControl : ShapeControlBase
    {
        public ArcShapeControl(IShapeElement element)
            : base(element)
        {
        }

        /// <summary>
        /// Replaces the base SetFill with an empty body, so no fill step runs for this open arc.
        /// </summary>
        protected override void SetFill()
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            var sb = new ShapeBuilder();

            // inset pulls both end points in from the sides and shrinks both radii by the same
            // amount; at 0 the arc touches the left, right and bottom edges.
            int inset = 0;
            var centerX = graphics.Width/2;
            var centerY = graphics.Height/2;

            var startX = graphics.Width - inset;
            var startY = centerY;
            sb.AddMoveTo(startX, startY);

            byte sweepDirection = 1;
            double radiusX = centerX - inset;
            double radiusY = centerY - inset;

            sb.AddArc(radiusX, radiusY, inset, centerY, sweepDirection);

            // Example for a 100 by 60 element: the path starts at (100,30) and the arc runs through
            // (50,60) to (0,30), with radii 50 and 30.
            return sb.GetPath(graphics.Width, graphics.Height);
        }
    }

    public class ArcShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new ArcShapeControl(element);
        }
    }
}
