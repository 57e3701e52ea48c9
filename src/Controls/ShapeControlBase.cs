using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Shapes;

using Pathways.Elements;

namespace Pathways.UI.Controls
{
    /// <summary>
    /// Hosts the Shape that a subclass creates for an element. The control takes the element's
    /// size, and the shape is stroked with the control's Foreground.
    /// </summary>
    public abstract class ShapeControlBase : ContentControl
    {
        protected Shape Shape { get; private set; }

        protected ShapeControlBase(IShapeElement element)
        {
            var graphics = element.Graphics;
            Width = graphics.Width;
            Height = graphics.Height;

            Shape = CreateShape(graphics);
            Shape.StrokeThickness = graphics.LineThickness;
            Shape.SetBinding(Shape.StrokeProperty, new Binding("Foreground") { Source = this });
            SetFill();
            Content = Shape;
        }

        protected abstract Shape CreateShape(IGraphics graphics);

        /// <summary>
        /// Fills the shape with the control's Background; open shapes override this to stay
        /// unfilled.
        /// </summary>
        protected virtual void SetFill()
        {
            Shape.SetBinding(Shape.FillProperty, new Binding("Background") { Source = this });
        }
    }
}
