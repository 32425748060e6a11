// Stand-in for the host framework's IObservableWrapperCatalog; no bundle here registers a wrapper.
namespace Miberia.WebMap.Common.Core.ObservableWrapper
{
    public interface IObservableWrapperCatalog
    {
    }
}
