/*
 * Shows the shape stored under GolgiApparatusShape in the dictionary from CustomShapeControlBase,
 * and GolgiApparatusShapeControlBuilder creates one per element.
 */
using System.Windows;
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class GolgiApparatus : CustomShapeControlBase
    {
        static GolgiApparatus()
        {
            // Points the default style key at this type, so WPF applies the theme style declared
            // for GolgiApparatus rather than one for a base class.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GolgiApparatus), new FrameworkPropertyMetadata(typeof(GolgiApparatus)));
        }

        public GolgiApparatus(IShapeElement element) 
            : base(element)
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            return (Shape)Shapes["GolgiApparatusShape"];
        }
    }

    public class GolgiApparatusShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new GolgiApparatus(element);
        }
    }
}
