/*
 * Draws a diagonal line from the top-left to the bottom-right corner together with an ellipse
 * centred in the box, both combined in one GeometryGroup inside a single Path, so they share one
 * stroke and fill.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class MimDegrationShapeControl : ShapeControlBase
    {
        /// <summary>
        /// The ellipse radii are 0.7 of half the width and half the height: for 100 by 60 the
        /// centre is (50,30) and the radii are 35 and 21, and the line passes through that centre.
        /// </summary>
        const double CircleScaleFactor = 0.7;

        public MimDegrationShapeControl(IShapeElement element) : base(element)
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            var geometryGroup = new GeometryGroup();
            geometryGroup.Children.Add(CreateLineGeometry(graphics));
            geometryGroup.Children.Add(CreateEllipseGeometry(graphics));

            return new Path { Data = geometryGroup };
        }

        private static EllipseGeometry CreateEllipseGeometry(IRectAttributes graphics)
        {
            var center = new Point(graphics.Width / 2, graphics.Height / 2);
            var radiusX = graphics.Width / 2 * CircleScaleFactor;
            var radiusY = graphics.Height / 2 * CircleScaleFactor;
            return new EllipseGeometry(center, radiusX, radiusY);
        }

        private static LineGeometry CreateLineGeometry(IRectAttributes graphics)
        {
            return new LineGeometry { StartPoint = new Point(0, 0), EndPoint = new Point(graphics.Width, graphics.Height) };
        }
    }

    public class MimDegrationShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new MimDegrationShapeControl(element);
        }
    }
}
