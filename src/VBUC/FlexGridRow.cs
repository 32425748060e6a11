using System.Drawing;

namespace Miberia.Web.VBUC
{
    /// <summary>
    /// One row of a FlexGrid: its cells' text and colors.
    /// </summary>
    public class FlexGridRow
    {
        #region Properties

        /// <summary>
        /// Getter/Setter for RowContent.
        /// </summary>
        public string[] RowContent { get; set; }

        /// <summary>
        /// Back color of each cell; null where the cell has none of its own.
        /// </summary>
        public Color?[] CellsBackColor { get; set; }

        /// <summary>
        /// Fore color of each cell; null where the cell has none of its own.
        /// </summary>
        public Color?[] CellsForeColor { get; set; }

        #endregion Properties
    }
}
