// Stand-in for the host framework's binding of IObservable action parameters from the route's {id}.
using System.Threading.Tasks;
using Miberia.WebMap.Common.Core;
using Miberia.WebMap.Common.WebApi.SessionManagement;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.Extensions.DependencyInjection;

namespace Miberia.WebMap.Common.WebApi
{
    public class ObservableBinder : IModelBinderProvider, IModelBinder
    {
        public IModelBinder GetBinder(ModelBinderProviderContext context)
        {
            return typeof(IObservable).IsAssignableFrom(context.Metadata.ModelType) ? this : null;
        }

        public Task BindModelAsync(ModelBindingContext context)
        {
            var session = context.HttpContext.RequestServices.GetRequiredService<SessionObservables>();
            string id = context.ActionContext.RouteData.Values["id"] as string ?? string.Empty;
            if (session.TryGetValue(id, out var observable) && context.ModelType.IsInstanceOfType(observable))
            {
                context.Result = ModelBindingResult.Success(observable);
            }
            else
            {
                context.ModelState.AddModelError("id", $"No {context.ModelType.Name} under id '{id}' in the session.");
            }
            return Task.CompletedTask;
        }
    }
}
