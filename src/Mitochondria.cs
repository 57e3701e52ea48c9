/*
 * Shows the shape stored under MitochondriaShape in the dictionary from CustomShapeControlBase;
 * MitochondriaShapeControlBuilder creates one per element.
 */
using System.Windows;
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class Mitochondria : CustomShapeControlBase
    {
        static Mitochondria()
        {
            // Sets the default style key to this type, so the theme style declared for
            // Mitochondria is applied instead of a base class style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Mitochondria), new FrameworkPropertyMetadata(typeof(Mitochondria)));
        }

        public Mitochondria(IShapeElement element) 
            : base(element)
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            return (Shape)Shapes["MitochondriaShape"];
        }
    }

    public class MitochondriaShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new Mitochondria(element);
        }
    }
}
