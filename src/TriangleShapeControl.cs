/*
 * Draws a triangle pointing right, with two corners on the left edge and the tip at the middle of
 * the right edge; the Polygon closes the last side back to the first point.
 */
using System.Windows;
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class TriangleShapeControl : ShapeControlBase
    {
        public TriangleShapeControl(IShapeElement element) : base(element)
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            // Each corner is moved in from the box edges by the line thickness, except the tip's
            // y, which stays at half the height.
            var lineThickness = graphics.LineThickness;
            var polygon = new Polygon();


            polygon.Width = graphics.Width;
            polygon.Height = graphics.Height;

            polygon.Points.Add(new Point(lineThickness, lineThickness));
            // For 100 by 40 with thickness 2, the corners are (2,2), (98,20) and (2,38).
            polygon.Points.Add(new Point(graphics.Width - lineThickness, graphics.Height / 2));
            polygon.Points.Add(new Point(lineThickness, graphics.Height - lineThickness));
            return polygon;
        }
    }

    public class TriangleShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new TriangleShapeControl(element);
        }
    }
}
