/*
 * Carries the visual state of a shape to the client under the data transfer key "shphlpr".
 * ShapeHelperMapper produces the fill color as a hex string. Back style, border style, fill style
 * and shape kind use the nullable enums declared on the Shape type, so each of them, like Visible,
 * can be left null. The mapper fills this object but its ApplyChanges is empty, so the data flows
 * from server to client only.
 */
using System;
using System.Collections.Generic;
using Miberia.WebMap.Common.Messaging;
using Miberia.WebMap.Common.Attributes;
using Miberia.Web.VBUC;

namespace Miberia.Web.DataTransfer
{
    /// <summary>
    /// Data tranfer that represent VB Shape.
    /// </summary>
    [DataTransfer("shphlpr")]
    public class ShapeHelper : IDataTransfer
    {
        #region Constants

        #endregion Constants

        #region Properties

        #region String Properties
        /// <summary>
        /// Getter/Setter for FillColor.
        /// </summary>
        public string FillColor { get; set; }

        #endregion String Properties

        #region bool? Properties
        #endregion bool? Properties

        #region Int Properties
        #endregion Int Properties

        #region Shape.BackStyle? Properties
        /// <summary>
        /// Getter/Setter for BackStyle.
        /// </summary>
        public Shape.BackStyle? BackStyle { get; set; }
        #endregion Shape.BackStyle? Properties

        #region Shape.BorderStyle? Properties
        /// <summary>
        /// Getter/Setter for BorderStyle.
        /// </summary>
        public Shape.BorderStyle? BorderStyle { get; set; }
        #endregion Shape.BorderStyle? Properties

        #region Shape.FillStyle? Properties
        /// <summary>
        /// Getter/Setter for FillStyle.
        /// </summary>
        public Shape.FillStyle? FillStyle { get; set; }
        #endregion Shape.FillStyle? Properties

        #region Shape.Shapes? Properties
        /// <summary>
        /// Getter/Setter for Shape.
        /// </summary>
        public Shape.Shapes? Shape { get; set; }
        /// <summary>
        /// Getter/Setter for Visible.
        /// </summary>
        public bool? Visible { get; set; }

        #endregion Shape.Shapes? Properties

        #region Abstract Options

        /// <summary>
        /// Id, MapperId and References are explicit interface members, visible only through
        /// IDataTransfer.
        /// </summary>
        string IDataTransfer.Id { get; set; }

        string IDataTransfer.MapperId { get; set; }

        Dictionary<string, string> IDataTransfer.References { get; set; }

        #endregion Abstract Options
        #endregion Properties

        #region Member Variables


        #endregion Member Variables
    }
}
