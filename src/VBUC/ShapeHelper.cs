using System.Drawing;
using Miberia.WebMap.Common.Core;

namespace Miberia.Web.VBUC
{
    /// <summary>
    /// Model of the migrated VB Shape.
    /// </summary>
    public class ShapeHelper : IObservable
    {
        #region Properties

        /// <summary>
        /// Getter/Setter for FillColor.
        /// </summary>
        public Color FillColor { get; set; }

        /// <summary>
        /// Getter/Setter for BackStyleInternal.
        /// </summary>
        public Shape.BackStyle BackStyleInternal { get; set; }

        /// <summary>
        /// Getter/Setter for BorderStyleInternal.
        /// </summary>
        public Shape.BorderStyle BorderStyleInternal { get; set; }

        /// <summary>
        /// Getter/Setter for FillStyleInternal.
        /// </summary>
        public Shape.FillStyle FillStyleInternal { get; set; }

        /// <summary>
        /// Getter/Setter for ShapeInternal.
        /// </summary>
        public Shape.Shapes ShapeInternal { get; set; }

        /// <summary>
        /// Getter/Setter for Visible.
        /// </summary>
        public bool Visible { get; set; } = true;

        #endregion Properties
    }
}
