// Stand-in for the host framework's IDataTransfer.
using System.Collections.Generic;

namespace Miberia.WebMap.Common.Messaging
{
    /// <summary>
    /// An object sent to or read from the client for one observable.
    /// </summary>
    public interface IDataTransfer
    {
        string Id { get; set; }

        string MapperId { get; set; }

        Dictionary<string, string> References { get; set; }
    }
}
