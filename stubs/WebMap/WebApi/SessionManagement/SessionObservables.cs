// Stand-in for the host framework's session: the observables of the running form, by id.
using System.Collections.Generic;
using Miberia.WebMap.Common.Core;

namespace Miberia.WebMap.Common.WebApi.SessionManagement
{
    public class SessionObservables : Dictionary<string, IObservable>
    {
    }
}
