/*
 * Draws one sample of each listed shape kind: every builder makes a control for the same fixed
 * element, and the controls sit side by side in a wrapping panel inside a window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Shapes;

namespace ShapeGallery
{
    /// <summary>
    /// The caller's part: an element of 100 by 60 with a line thickness of 2.
    /// </summary>
    class Element : IShapeElement, IGraphics
    {
        /// <summary>
        /// Returning itself lets one object serve as both the element and its drawing attributes.
        /// </summary>
        public IGraphics Graphics { get { return this; } }

        public double Width { get { return 100; } }

        public double Height { get { return 60; } }

        public double LineThickness { get { return 2; } }
    }

    static class Program
    {
        /// <summary>
        /// WPF needs its UI thread to be a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            var builders = new IShapeControlBuilder[]
            {
                new ArcShapeControlBuilder(), new BraceShapeControlBuilder(), new EmptyShapeControlBuilder(),
                new EndoplasmicReticulumShapeControlBuilder(), new GolgiApparatusShapeControlBuilder(),
                new HexagonShapeControlBuilder(), new LineShapeControlBuilder(), new MimDegrationShapeControlBuilder(),
                new MitochondriaShapeControlBuilder(), new OvalShapeControlBuilder(), new PentagonShapeControlBuilder(),
                new RectangleShapeControlBuilder(), new RoundedRectangleShapeControlBuilder(),
                new SarcoplasmicReticulumShapeControlBuilder(), new TriangleShapeControlBuilder()
            };

            var element = new Element();
            var panel = new WrapPanel();
            foreach (var builder in builders)
            {
                // The control takes the element's 100 by 60 size and a stroke thickness of 2, with
                // the stroke bound to its Foreground.
                var control = builder.BuildControl(element);
                // The base control binds the shape's fill to this Background unless a subclass
                // overrides SetFill.
                control.Background = Brushes.LightSteelBlue;
                control.Margin = new Thickness(10);
                panel.Children.Add(control);
            }

            // Run blocks until the window closes, which ends Main.
            new Application().Run(new Window { Title = "Shape gallery", Width = 640, Height = 400, Content = panel });
        }
    }
}
