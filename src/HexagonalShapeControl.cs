namespace Pathways.UI.Shapes
{
    public class HexagonShapeControl : PentagonShapeControl
    {
        /// <summary>
        /// With six corners, each step of the base construction turns 360/6 = 60 degrees.
        /// </summary>
        protected override double CornersCount
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// A start of 0 puts the corners at 0, 60, ... 300 degrees, so a flat edge is at the top and
        /// bottom rather than a corner.
        /// </summary>
        protected override double InitialAngle
        {
            get
            {
                return 0;
            }
        }

        public HexagonShapeControl(Elements.IShapeElement element)
            : base(element)
        {
        }
    }

    public class HexagonShapeControlBuilder : Builders.IShapeControlBuilder
    {
        public Controls.ShapeControlBase BuildControl(Elements.IShapeElement element)
        {
            return new HexagonShapeControl(element);
        }
    }
}
