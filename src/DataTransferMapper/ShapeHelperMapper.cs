/*
 * Builds the shape DTO from the server-side shape helper, reading fill color, styles and shape
 * kind through GetChange and Visible directly. ApplyChanges and Configure are empty, so no client
 * values are written back.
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
    /// Mapper ShapeHelperMapper that translate objects of type type ShapeHelper to ShapeHelper and ShapeHelper to ShapeHelper.
    /// </summary>
    public class ShapeHelperMapper : IMapper<Miberia.Web.VBUC.ShapeHelper, Miberia.Web.DataTransfer.ShapeHelper>
    {
        #region Methods

        public void ApplyChanges(IObservable observable, IDataTransfer dto)
        {
        }

        public void Configure(MapperInformation config)
        {
        }

        public object Map(IObservable observable)
        {
            var observableObject = observable as Miberia.Web.VBUC.ShapeHelper;
            var dtObj = new Miberia.Web.DataTransfer.ShapeHelper()
            {
                FillColor = observableObject.GetChange(x=>x.FillColor)?.ColorToHex(),
                BackStyle = observableObject.GetChange(x=>x.BackStyleInternal),
                BorderStyle = observableObject.GetChange(x=>x.BorderStyleInternal),
                FillStyle = observableObject.GetChange(x=>x.FillStyleInternal),
                Shape = observableObject.GetChange(x=>x.ShapeInternal),
                Visible = observableObject.Visible
            };

            return dtObj;
        }
        #endregion Methods
    }

}
