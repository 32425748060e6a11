/*
 * Moves ADO data control state between the server-side helper and its DTO in both directions. Map
 * copies text, name, visibility and enabled state and records changes to the four navigation click
 * handlers. ApplyChanges writes the client's values back onto the helper.
 */
using System;
using Miberia.WebMap.Common.Attributes;
using Miberia.WebMap.Common.Core;
using Miberia.WebMap.Common.Messaging;
using Miberia.Web.BundleVBUC.DTO;
using Miberia.Web.VBUC;

namespace Miberia.Web.DataTransferMapper
{
    /// <summary>
    /// Mapper AdoDataControlMapper that translate objects of type type ADODataControlHelper to AdoDataControl and AdoDataControl to ADODataControlHelper.
    /// </summary>
    public class AdoDataControlMapper : IMapper<Miberia.Web.VBUC.ADODataControlHelper, Miberia.Web.DataTransfer.AdoDataControl>
    {
        #region Methods

        public void ApplyChanges(IObservable observable, IDataTransfer dto)
        {
            var observableObject = observable as Miberia.Web.VBUC.ADODataControlHelper;
            var dtObj = dto as Miberia.Web.DataTransfer.AdoDataControl;
            // Text and Name are assigned only when the DTO carries a non-null value that differs
            // from the current one, so a null from the client leaves them as they are.
            if (dtObj.Text != null && dtObj.Text != observableObject.Text)
            {
                observableObject.Text = dtObj.Text;
            }
            if (dtObj.Name != null && dtObj.Name != observableObject.Name)
            {
                observableObject.Name = dtObj.Name;
            }
            // As plain bools, Visible and Enabled have no unset state and are copied on every
            // call.
            observableObject.Visible = dtObj.Visible;
            observableObject.Enabled = dtObj.Enabled;

        }

        public void Configure(MapperInformation config)
        {
        }

        public object Map(IObservable observable)
        {
            var observableObject = observable as Miberia.Web.VBUC.ADODataControlHelper;
            var dtObj = new Miberia.Web.DataTransfer.AdoDataControl()
            {
                Text = observableObject.Text,
                Name = observableObject.Name,
                Visible = observableObject.Visible,
                Enabled = observableObject.Enabled,
                EventChanges = observableObject.GetChangedDelegates(x => x.FirstClick, x => x.PreviousClick, x => x.NextClick, x => x.LastClick)
            };

            return dtObj;
        }
        #endregion Methods
    }

}
