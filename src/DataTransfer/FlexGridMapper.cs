/*
 * Moves FlexGrid state between the server control and its DTO in both directions. Map copies word
 * wrap, fixed columns and visibility directly, reads row height, refresh flags and current cell
 * indexes through GetChange, and records changes to five event handlers. ApplyChanges writes back
 * only the current cell and row height, and only for values the client sent as non-null.
 */
using System;
using Miberia.WebMap.Common.Attributes;
using Miberia.WebMap.Common.Core;
using Miberia.WebMap.Common.Messaging;
using Miberia.Web.BundleVBUC.DTO;
using Miberia.Web.VBUC;

namespace Miberia.Web.DataTransfer
{
    /// <summary>
    /// Mapper FlexGridMapper that translate objects of type type FlexGrid to FlexGrid and FlexGrid to FlexGrid.
    /// </summary>
    public class FlexGridMapper : IMapper<Miberia.Web.VBUC.FlexGrid, FlexGrid>
    {
        #region Methods

        public void Configure(MapperInformation config)
        {
        }

        public object Map(IObservable observable)
        {
            var observableObject = observable as Miberia.Web.VBUC.FlexGrid;
            // RowHeight is filled from RowHeightMin, and ApplyChanges writes it back to the same
            // property, so both directions use one value.
            var dtObj = new FlexGrid()
            {
                WordWrap = observableObject.WordWrap,
                FixedColumns = observableObject.FixedColumns,
                RowHeight = observableObject.GetChange(x => x.RowHeightMin),
                Refresh = observableObject.GetChange(x => x.NeedsRefresh),
                RefreshColumns = observableObject.GetChange(x => x.NeedsRefreshColumns),
                CurrentColumnIndex = observableObject.GetChange((x) => x.CurrentColumnIndexInternal),
                CurrentRowIndex = observableObject.GetChange((x) => x.CurrentRowIndexInternal),
                Visible = observableObject.Visible,
                EventChanges = observableObject.GetChangedDelegates(x => x.Click, x => x.DoubleClick, x => x.MouseUp, x => x.MouseDown, x => x.Scroll)
            };

            return dtObj;
        }

        public void ApplyChanges(IObservable observable, IDataTransfer dto)
        {
            var observableObject = observable as Miberia.Web.VBUC.FlexGrid;
            var dtObj = dto as FlexGrid;
            if (dtObj.CurrentRowIndex != null)
            {
                // The incoming row index goes to both the current row and the row selection, so
                // CurrentRowIndex 4 sets both to 4. Columns follow the same pattern below.
                observableObject.CurrentRowIndexInternal = dtObj.CurrentRowIndex.Value;
                observableObject.RowSelInternal = dtObj.CurrentRowIndex.Value;
            }
            if (dtObj.CurrentColumnIndex != null)
            {
                observableObject.CurrentColumnIndexInternal = dtObj.CurrentColumnIndex.Value;
                observableObject.ColSelInternal = dtObj.CurrentColumnIndex.Value;
            }
            if (dtObj.RowHeight != null)
            {
                observableObject.RowHeightMin = dtObj.RowHeight.Value;
            }
        }
        #endregion Methods
    }

}
