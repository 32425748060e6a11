using System;
using System.Collections.Generic;
using Miberia.WebMap.Common.Core;

namespace Miberia.Web.VBUC
{
    /// <summary>
    /// Model of the migrated Microsoft FlexGrid.
    /// </summary>
    public class FlexGrid : IObservable
    {
        #region Properties

        /// <summary>
        /// Getter/Setter for WordWrap.
        /// </summary>
        public bool WordWrap { get; set; }

        /// <summary>
        /// Getter/Setter for FixedColumns.
        /// </summary>
        public int FixedColumns { get; set; }

        /// <summary>
        /// Getter/Setter for FixedRows.
        /// </summary>
        public int FixedRows { get; set; }

        /// <summary>
        /// Getter/Setter for RowHeightMin.
        /// </summary>
        public long RowHeightMin { get; set; }

        /// <summary>
        /// Getter/Setter for NeedsRefresh.
        /// </summary>
        public bool NeedsRefresh { get; set; }

        /// <summary>
        /// Getter/Setter for NeedsRefreshColumns.
        /// </summary>
        public bool NeedsRefreshColumns { get; set; }

        /// <summary>
        /// Getter/Setter for CurrentRowIndexInternal.
        /// </summary>
        public int CurrentRowIndexInternal { get; set; }

        /// <summary>
        /// Getter/Setter for CurrentColumnIndexInternal.
        /// </summary>
        public int CurrentColumnIndexInternal { get; set; }

        /// <summary>
        /// Getter/Setter for RowSelInternal.
        /// </summary>
        public int RowSelInternal { get; set; }

        /// <summary>
        /// Getter/Setter for ColSelInternal.
        /// </summary>
        public int ColSelInternal { get; set; }

        /// <summary>
        /// Getter/Setter for Visible.
        /// </summary>
        public bool Visible { get; set; } = true;

        /// <summary>
        /// The grid's columns.
        /// </summary>
        public List<DataGridViewColumn> Columns { get; set; } = new List<DataGridViewColumn>();

        /// <summary>
        /// The grid's rows.
        /// </summary>
        public List<FlexGridRow> Items { get; set; } = new List<FlexGridRow>();

        /// <summary>
        /// VB6's alignment setting of each column, by column index.
        /// </summary>
        public List<short> ColAlignment { get; set; } = new List<short>();

        #endregion Properties

        #region Handlers

        /// <summary>
        /// Getter/Setter for Click.
        /// </summary>
        public EventHandler Click { get; set; }

        /// <summary>
        /// Getter/Setter for DoubleClick.
        /// </summary>
        public EventHandler DoubleClick { get; set; }

        /// <summary>
        /// Getter/Setter for MouseUp.
        /// </summary>
        public EventHandler MouseUp { get; set; }

        /// <summary>
        /// Getter/Setter for MouseDown.
        /// </summary>
        public EventHandler MouseDown { get; set; }

        /// <summary>
        /// Getter/Setter for Scroll.
        /// </summary>
        public EventHandler Scroll { get; set; }

        #endregion Handlers
    }
}
