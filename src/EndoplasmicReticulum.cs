/*
 * Shows the shape stored under the key EndoplasmicReticulumShape in the dictionary loaded by
 * CustomShapeControlBase; the size in graphics plays no part in the lookup.
 */
using System.Windows.Shapes;

using Pathways.Elements;
using Pathways.UI.Builders;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public class EndoplasmicReticulum : CustomShapeControlBase
    {
        public EndoplasmicReticulum(IShapeElement element) : base(element)
        {
        }

        protected override Shape CreateShape(IGraphics graphics)
        {
            // The cast throws if the stored entry is not a Shape.
            return (Shape)Shapes["EndoplasmicReticulumShape"];
        }
    }

    public class EndoplasmicReticulumShapeControlBuilder : IShapeControlBuilder
    {
        public ShapeControlBase BuildControl(IShapeElement element)
        {
            return new EndoplasmicReticulum(element);
        }
    }
}
