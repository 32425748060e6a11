/*
 * Converts the server-side DAO data control helper into its DTO by copying Text. The reverse
 * direction and configuration do nothing, so client changes to this DTO never reach the control.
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
    /// Mapper DaoDataControlHelperMapper that translate objects of type type DaoDataControlHelper to DaoDataControlHelper and DaoDataControlHelper to DaoDataControlHelper.
    /// </summary>
    public class DaoDataControlHelperMapper : IMapper<Miberia.Web.VBUC.DaoDataControlHelper, DaoDataControlHelper>
    {
        #region Methods

        public void Configure(MapperInformation config)
        {
        }

        public object Map(IObservable observable)
        {
            var observableObject = observable as Miberia.Web.VBUC.DaoDataControlHelper;
            // The unqualified DaoDataControlHelper here resolves to the DTO in this namespace,
            // while the source is the fully qualified VBUC type.
            var dtObj = new DaoDataControlHelper()
            {
                Text = observableObject.Text
            };

            return dtObj;
        }

        public void ApplyChanges(IObservable observable, IDataTransfer dto)
        {
        }
        #endregion Methods
    }

}
