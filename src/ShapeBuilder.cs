/*
 * Collects path markup commands as strings, in call order, and turns them into a Path by writing a
 * small XAML element and parsing it with XamlReader. Callers add a move-to first, then arcs, and
 * finally call GetPath with the box size; GetPath leaves the segments in place, so calling it
 * again repeats all earlier ones.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Shapes;

namespace Pathways.UI.Shapes
{
    internal class ShapeBuilder
    {
        readonly List<string> _segments = new List<string>();

        /// <summary>
        /// Arc commands always use rotation 0 and the small-arc flag 0; direction becomes the sweep
        /// flag, where 1 runs clockwise on screen.
        /// </summary>
        private const string ArcStringFormat = "A{0},{1} 0 0 {2} {3},{4}";
        private const string MoveToStringFormat = "M{0},{1}";

        public Path GetPath(double width, double height)
        {
            const string pathStringTemplate = "<Path xmlns=\"{0}\" Width=\"{1}\" Height=\"{2}\" Data=\"{3}\" />";
            const string xaml2006 = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

            string geometryString = GetPathGeometryData();

            // InvariantCulture keeps a dot as the decimal separator, since a comma would clash
            // with the commas between coordinates. A move to (100,30) and an arc with radii 50,30
            // to (0,30) in direction 1 give Data "M100,30 A50,30 0 0 1 0,30".
            var pathString = string.Format(CultureInfo.InvariantCulture, pathStringTemplate, xaml2006, width, height, geometryString);
            return (Path)XamlReader.Parse(pathString);
        }


        private string GetPathGeometryData()
        {
            return string.Join(" ", _segments).Trim();
        }


        public void AddArc(double radiusX, double radiusY, Point endPoint, byte direction)
        {
            AddArc(radiusX, radiusY, endPoint.X, endPoint.Y, direction);
        }

        public void AddArc(double radiusX, double radiusY, double x, double y, byte direction)
        {
            string arcDataString = FormatArcString(radiusX, radiusY, x, y, direction);
            _segments.Add(arcDataString);
        }

        private static string FormatArcString(double radiusX, double radiusY, double x, double y, byte direction)
        {
            return string.Format(CultureInfo.InvariantCulture, ArcStringFormat, radiusX, radiusY, direction, x, y);
        }

        private static string FormatArcString(double radiusX, double radiusY, Point endPoint, byte direction)
        {
            return FormatArcString(radiusX, radiusY, endPoint.X, endPoint.Y, direction);
        }



        public void AddMoveTo(double x, double y)
        {
            string moveDataString = FormatMoveToString(x, y);
            _segments.Add(moveDataString);
        }

        public void AddMoveTo(Point point)
        {
            var moveDataString = FormatMoveToString(point);
            _segments.Add(moveDataString);
        }

        private static string FormatMoveToString(double x, double y)
        {
            return string.Format(CultureInfo.InvariantCulture, MoveToStringFormat, x, y);
        }

        private static string FormatMoveToString(Point point)
        {
            return FormatMoveToString(point.X, point.Y);
        }
    }
}
