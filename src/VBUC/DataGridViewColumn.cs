namespace Miberia.Web.VBUC
{
    /// <summary>
    /// One column of a FlexGrid.
    /// </summary>
    public class DataGridViewColumn
    {
        #region Properties

        /// <summary>
        /// Getter/Setter for Index.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Header text; null when the designer set none.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Getter/Setter for Width.
        /// </summary>
        public int Width { get; set; }

        #endregion Properties
    }
}
