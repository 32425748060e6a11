// Stand-in for the host framework's IRegistration, which the host calls when it loads a bundle.
using Miberia.WebMap.Common.Core.ObservableWrapper;
using Microsoft.Extensions.Logging;

namespace Miberia.WebMap.Common.Core
{
    public interface IRegistration
    {
        void RegisterMappers(IMapperCatalog catalog, ILogger logger);

        void RegisterWrappers(IObservableWrapperCatalog catalog);
    }
}
