// Stands in for the platform: a part of the application's start.
using System.Web.Routing;

namespace RentaRel.Framework.Mvc.Configs.Interfaces
{
    public interface IRouteConfig
    {
        void RegisterRoutes(RouteCollection routeCollection);
    }
}
