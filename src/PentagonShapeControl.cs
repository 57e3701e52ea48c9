/*
 * Draws a regular polygon with CornersCount corners, stretched to fill the element's box. Corners
 * are first placed on a circle of radius one around the box centre, starting at InitialAngle and
 * stepping by 360 / CornersCount degrees, and then all of them are scaled outward by half the
 * width and half the height. Subclasses such as HexagonShapeControl change only the two virtual
 * properties.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class PentagonShapeControl : ShapeControlBase
    {
        /// <summary>
        /// Kept as a double so 360 / CornersCount divides without integer truncation; both loops
        /// compare their int index against it.
        /// </summary>
        protected virtual double CornersCount
        {
            get
            {
                return 5;
            }
        }

        protected virtual double InitialAngle
        {
            get
            {
                return 0;
            }
        }

        public PentagonShapeControl(IShapeElement element)
            : base(element)
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            double centerX = graphics.Width / 2, centerY = graphics.Height / 2;
            var rotateTransform = CreateRotationTransform(centerX, centerY);
            var initialTransform = CreateInitialTransform(centerX, centerY);
            var scaleTransform = CreateScaleTransform(centerX, centerY);

            var poly = CreatePolygon(graphics);
            poly.Points.Add(GetStartPoint(initialTransform, centerX, centerY));

            // Rotating before scaling keeps the corners evenly spaced by angle; scaling first and
            // then rotating would carry points outside the box when width and height differ.
            CreateFigureWithRadiusOne(poly, rotateTransform);
            // For 100 by 100 the start corner (51,50) becomes (100,50), and the next one, 72
            // degrees on, goes from about (50.31,50.95) to (65.45,97.55).
            ScaleFigureToWidthAndHeight(poly, scaleTransform);

            return poly;
        }

        private void ScaleFigureToWidthAndHeight(Polygon poly, ScaleTransform scaleTransform)
        {
            for (int i = 0; i < CornersCount; i++)
            {
                poly.Points[i] = scaleTransform.Transform(poly.Points[i]);
            }
        }

        private void CreateFigureWithRadiusOne(Polygon poly, GeneralTransform rotateTransform)
        {
            for (int i = 1; i < CornersCount; i++)
            {
                poly.Points.Add(rotateTransform.Transform(poly.Points[i - 1]));
            }
        }

        private static Point GetStartPoint(GeneralTransform initialTransform, double centerX, double centerY)
        {
            return initialTransform.Transform(new Point(centerX + 1, centerY));
        }

        private static Polygon CreatePolygon(IRectAttributes graphics)
        {
            return new Polygon { Width = graphics.Width, Height = graphics.Height };
        }

        private static ScaleTransform CreateScaleTransform(double centerX, double centerY)
        {
            return new ScaleTransform(centerX, centerY, centerX, centerY);
        }

        private RotateTransform CreateInitialTransform(double centerX, double centerY)
        {
            return new RotateTransform(InitialAngle, centerX, centerY);
        }

        private RotateTransform CreateRotationTransform(double centerX, double centerY)
        {
            return new RotateTransform(360 / CornersCount, centerX, centerY);
        }
    }

    public class PentagonShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new PentagonShapeControl(element);
        }
    }
}
