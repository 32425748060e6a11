/*
 * Holds VB6's Shape constants as enums whose numbers ShapeHelper keeps and, per the shape test,
 * sends to the client as plain numbers.
 */
namespace Miberia.Web.VBUC
{
    /// <summary>
    /// VB6's Shape constants, with VB6's values.
    /// </summary>
    public static class Shape
    {
        public enum BackStyle
        {
            Transparent = 0,
            Opaque = 1
        }

        public enum BorderStyle
        {
            Transparent = 0,
            Solid = 1,
            Dash = 2,
            Dot = 3,
            DashDot = 4,
            DashDotDot = 5,
            InsideSolid = 6
        }

        /// <summary>
        /// FillStyle gives Solid 0 and Transparent 1, while BackStyle gives Transparent 0, so
        /// numbers must not be copied between the enums.
        /// </summary>
        public enum FillStyle
        {
            Solid = 0,
            Transparent = 1,
            HorizontalLine = 2,
            VerticalLine = 3,
            UpwardDiagonal = 4,
            DownwardDiagonal = 5,
            Cross = 6,
            DiagonalCross = 7
        }

        public enum Shapes
        {
            Rectangle = 0,
            Square = 1,
            Oval = 2,
            Circle = 3,
            RoundedRectangle = 4,
            RoundedSquare = 5
        }
    }
}
