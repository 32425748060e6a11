// Stand-in for the host framework's start: sets up a web host for one bundle.
using Miberia.WebMap.Common.Core;
using Miberia.WebMap.Common.WebApi;
using Miberia.WebMap.Common.WebApi.SessionManagement;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Metadata;
using Microsoft.Extensions.DependencyInjection;

namespace Miberia.WebMap.Common.Builders
{
    public static class WebMapBuilder
    {
        /// <summary>
        /// Registers the bundle's mappers, the session and the binding of observables, and serves
        /// the bundle's controllers with Newtonsoft.Json.
        /// </summary>
        public static WebApplication BuildWebMap(this WebApplicationBuilder builder, IRegistration bundle)
        {
            var catalog = new MapperCatalog();
            builder.Services.AddSingleton(catalog);
            builder.Services.AddSingleton<SessionObservables>();
            builder.Services
                .AddControllers(options =>
                {
                    // Without a binding source, [ApiController] would read an observable from the body.
                    options.ModelMetadataDetailsProviders.Add(new BindingSourceMetadataProvider(typeof(IObservable), BindingSource.Custom));
                    options.ModelBinderProviders.Insert(0, new ObservableBinder());
                })
                .AddApplicationPart(bundle.GetType().Assembly)
                .AddApplicationPart(typeof(WebMapBuilder).Assembly)
                .AddNewtonsoftJson();
            var app = builder.Build();
            bundle.RegisterMappers(catalog, app.Logger);
            bundle.RegisterWrappers(catalog);
            app.MapControllers();
            return app;
        }
    }
}
