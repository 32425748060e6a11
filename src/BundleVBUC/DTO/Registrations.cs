/*
 * Registers a mapper in the given catalog for each of four server-side controls, linking each
 * control type to its data transfer type. Wrapper registration adds nothing.
 */
using Miberia.WebMap.Common.Attributes;
using Miberia.WebMap.Common.Core;
using Miberia.WebMap.Common.Core.ObservableWrapper;
using Miberia.WebMap.Common.Messaging;
using Microsoft.Extensions.Logging;
using Miberia.Web.VBUC;

namespace Miberia.Web.BundleVBUC.DTO
{
    public class Registrations : IRegistration
    {
        public void RegisterMappers(IMapperCatalog catalog, ILogger logger)
        {
            // The first type argument is the server control and the second is the DTO that the
            // mapper instance produces and consumes.
            catalog.AddMapper<FlexGrid, Miberia.Web.DataTransfer.FlexGrid>(new Miberia.Web.DataTransfer.FlexGridMapper());
            catalog.AddMapper<ADODataControlHelper, Miberia.Web.DataTransfer.AdoDataControl>(new Miberia.Web.DataTransferMapper.AdoDataControlMapper());
            catalog.AddMapper<DaoDataControlHelper, Miberia.Web.DataTransfer.DaoDataControlHelper>(new Miberia.Web.DataTransfer.DaoDataControlHelperMapper());
            catalog.AddMapper<ShapeHelper, Miberia.Web.DataTransfer.ShapeHelper>(new Miberia.Web.DataTransferMapper.ShapeHelperMapper());
        }

        public void RegisterWrappers(IObservableWrapperCatalog catalog)
        {
        }
    }
}
