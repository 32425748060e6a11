/*
 * Gives tests an HttpClient to a freshly built app, plus JSON helpers. StartAsync builds the app
 * with Registrations, fills the session singleton with the given observables, starts the app and
 * returns the test client. GetJsonAsync turns any response into one compact string, so tests can
 * compare exact text. The changes helpers use the round-trip endpoint: GET maps every observable
 * in the session, and POST applies the client's JSON to the observable named by each Id. Each call
 * to StartAsync builds a new app with its own session and catalog.
 */
using System.Drawing;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Miberia.Web.BundleVBUC.DTO;
using Miberia.Web.VBUC;
using Miberia.WebMap.Common.Builders;
using Miberia.WebMap.Common.Core;
using Miberia.WebMap.Common.WebApi.SessionManagement;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Miberia.Web.Tests
{
    /// <summary>
    /// Starts the bundle in memory as examples/SampleApp does, with the given observables in the session.
    /// </summary>
    public static class Host
    {
        public static async Task<HttpClient> StartAsync(params (string Id, IObservable Observable)[] observables)
        {
            var builder = WebApplication.CreateBuilder();
            // Must come before BuildWebMap builds the app; GetTestClient below needs the test
            // server.
            builder.WebHost.UseTestServer();
            var app = builder.BuildWebMap(new Registrations());
            var session = app.Services.GetRequiredService<SessionObservables>();
            // The session is filled before StartAsync, so every id can be found from the first
            // request on.
            foreach (var (id, observable) in observables)
            {
                session[id] = observable;
            }
            await app.StartAsync();
            return app.GetTestClient();
        }

        public static FlexGridRow Row(params string[] cells)
        {
            // Colors are all null, one slot per cell, so tests can set a single cell's color by
            // index.
            return new FlexGridRow { RowContent = cells, CellsBackColor = new Color?[cells.Length], CellsForeColor = new Color?[cells.Length] };
        }

        /// <summary>
        /// The response of a GET, as compact JSON.
        /// </summary>
        public static async Task<string> GetJsonAsync(this HttpClient client, string url)
        {
            // Reparsing drops the response's whitespace and keeps property order, so expected
            // strings must list members in the mapper's order.
            return JToken.Parse(await client.GetStringAsync(url)).ToString(Formatting.None);
        }

        /// <summary>
        /// The transfer objects of the session's observables, as compact JSON.
        /// </summary>
        public static Task<string> GetChangesAsync(this HttpClient client)
        {
            return client.GetJsonAsync("api/webmap/changes");
        }

        public static async Task PostChangesAsync(this HttpClient client, string json)
        {
            // The body must be a JSON array of objects, each with the Id of an observable in the
            // session.
            var response = await client.PostAsync("api/webmap/changes", new StringContent(json, Encoding.UTF8, "application/json"));
            // Throws when the server answers with an error, so a rejected post fails the test.
            response.EnsureSuccessStatusCode();
        }
    }
}
