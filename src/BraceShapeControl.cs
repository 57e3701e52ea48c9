/*
 * Draws a curly brace on its side, point at the top, as four elliptical arcs joined end to end
 * through ShapeBuilder.
 */
using System.Windows;
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class BraceShapeControl : ShapeControlBase
    {
        public BraceShapeControl(IShapeElement element) : base(element)
        {
        }

        protected override void SetFill()
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            var sb = new ShapeBuilder();

            var thickness = graphics.LineThickness;
            var centerX = graphics.Width/2;
            var centerY = graphics.Height/2;
            var middleX1 = centerX - graphics.Width/4;
            var middleX2 = centerX + graphics.Width/4;
            var radiusY = graphics.Height/2;
            var radiusX = graphics.Width/4;

            // The start, the peak and the end are moved in from the edges by the line thickness.
            // For 200 by 100 with thickness 2 the path runs through (2,98), (50,50), (100,2),
            // (150,50) and (198,98), with radii 50 and 50.
            var startPoint = new Point(thickness, graphics.Height - thickness);
            var middlePoint1 = new Point(middleX1, centerY);
            var middlePoint2 = new Point(centerX, thickness);
            var middlePoint3 = new Point(middleX2, centerY);
            var endPoint = new Point(graphics.Width - thickness, graphics.Height - thickness);

            sb.AddMoveTo(startPoint);

            // The outer arcs use sweep 1 and the inner two use sweep 0, so the curve bends one way
            // near the ends and the other way around the peak.
            sb.AddArc(radiusX, radiusY, middlePoint1, 1);
            sb.AddArc(radiusX, radiusY, middlePoint2, 0);
            sb.AddArc(radiusX, radiusY, middlePoint3, 0);
            sb.AddArc(radiusX, radiusY, endPoint, 1);

            return sb.GetPath(graphics.Width, graphics.Height);
        }
    }

    public class BraceShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new BraceShapeControl(element);
        }
    }
}
