// Stand-in for the host framework's mapper interfaces.
using Miberia.WebMap.Common.Messaging;

namespace Miberia.WebMap.Common.Core
{
    /// <summary>
    /// What the catalog calls on a mapper, whatever its types.
    /// </summary>
    public interface IMapper
    {
        void Configure(MapperInformation config);

        object Map(IObservable observable);

        void ApplyChanges(IObservable observable, IDataTransfer dto);
    }

    /// <summary>
    /// A mapper between one observable type and one transfer type.
    /// </summary>
    public interface IMapper<TObservable, TDataTransfer> : IMapper
        where TObservable : IObservable
        where TDataTransfer : IDataTransfer
    {
    }
}
