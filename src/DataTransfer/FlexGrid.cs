using System;
using System.Collections.Generic;
using Miberia.WebMap.Common.Messaging;
using Miberia.WebMap.Common.Attributes;


namespace Miberia.Web.DataTransfer
{
    /// <summary>
    /// Data tranfer that represent Microsoft FlexGrid.
    /// </summary>
    [DataTransfer("flxGrd")]
    public class FlexGrid : IDataTransfer
    {
        #region Constants

        #endregion Constants

        #region Properties

        #region String Properties

        #endregion String Properties

        #region Bool Properties

        /// <summary>
        /// Getter/Setter for WordWrap.
        /// </summary>
        public bool WordWrap { get; set; }

        #endregion Bool Properties

        #region Long Properties

        /// <summary>
        /// Getter/Setter for RowHeight.
        /// </summary>
        public long? RowHeight { get; set; }

        #endregion Long Properties

        #region Int Properties

        /// <summary>
        /// Plain int, unlike the nullable members, so it is always sent, with zero when there are
        /// no fixed columns.
        /// </summary>
        public int FixedColumns { get; set; }

        #endregion Int Properties

        #region Bool? Properties

        /// <summary>
        /// Getter/Setter for Refresh.
        /// </summary>
        public bool? Refresh { get; set; }

        /// <summary>
        /// Getter/Setter for RefreshColumns.
        /// </summary>
        public bool? RefreshColumns { get; set; }

        /// <summary>
        /// Getter/Setter for Visible.
        /// </summary>
        public bool? Visible { get; set; }

        #endregion Bool? Properties

        #region Dictionary<TKey, TValue> Properties

        /// <summary>
        /// Getter/Setter for EventChanges.
        /// </summary>
        public Dictionary<string, bool> EventChanges { get; set; }

        #endregion Dictionary<TKey, TValue> Properties

        #region int? Properties

        /// <summary>
        /// Getter/Setter for CurrentRowIndex.
        /// </summary>
        public int? CurrentRowIndex { get; set; }

        /// <summary>
        /// Getter/Setter for CurrentColumnIndex.
        /// </summary>
        public int? CurrentColumnIndex { get; set; }

        #endregion int? Properties

        #region Abstract Options

        /// <summary>
        /// Explicit implementation keeps these framework identifiers out of the public surface of
        /// the transfer object.
        /// </summary>
        string IDataTransfer.Id { get; set; }

        /// <summary>
        /// Only reachable through an IDataTransfer reference.
        /// </summary>
        string IDataTransfer.MapperId { get; set; }

        /// <summary>
        /// Set through the interface, not by the mapper.
        /// </summary>
        Dictionary<string, string> IDataTransfer.References { get; set; }

        #endregion Abstract Options
        #endregion Properties

        #region Member Variables

        #endregion Member Variables
    }
}
