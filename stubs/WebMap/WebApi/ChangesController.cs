// Stand-in for the host framework's round trip: maps the session's observables for the client and
// applies what the client sends back.
using System.Linq;
using Miberia.WebMap.Common.Core;
using Miberia.WebMap.Common.WebApi.SessionManagement;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;

namespace Miberia.WebMap.Common.WebApi
{
    [Route("api/webmap/changes")]
    [ApiController]
    public class ChangesController : ControllerBase
    {
        private readonly SessionObservables session;
        private readonly MapperCatalog catalog;

        public ChangesController(SessionObservables session, MapperCatalog catalog)
        {
            this.session = session;
            this.catalog = catalog;
        }

        [HttpGet]
        public JArray Get()
        {
            return new JArray(session.Select(pair => catalog.Map(pair.Key, pair.Value)));
        }

        [HttpPost]
        public void Post(JArray changes)
        {
            foreach (JObject change in changes)
            {
                catalog.ApplyChanges(session[(string)change["Id"]], change);
            }
        }
    }
}
