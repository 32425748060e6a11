// Stand-in for the host framework's IMapperCatalog.
using Miberia.WebMap.Common.Messaging;

namespace Miberia.WebMap.Common.Core
{
    public interface IMapperCatalog
    {
        void AddMapper<TObservable, TDataTransfer>(IMapper<TObservable, TDataTransfer> mapper)
            where TObservable : IObservable
            where TDataTransfer : IDataTransfer;
    }
}
