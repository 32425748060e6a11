// Stand-in for the host framework's IObservable.
namespace Miberia.WebMap.Common.Core
{
    /// <summary>
    /// A model that the host keeps in the session and maps to the client.
    /// </summary>
    public interface IObservable
    {
    }
}
