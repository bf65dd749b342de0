// Stands in for the platform: registers the routes of every route config of the application.
using System;
using System.Linq;
using System.Reflection;
using System.Web.Routing;
using MvcCodeRouting;
using RentaRel.Framework.Mvc.Configs.Attributes;
using RentaRel.Framework.Mvc.Configs.Interfaces;

namespace RentaRel.Framework.Mvc.Configs
{
    public abstract class RouteConfigBase<T> : Registration<T> where T : RouteConfigBase<T>
    {
        public abstract RouteMapSettings[] RootControllers { get; }

        /// <summary>
        /// Runs every route config of T's assembly, ordered by [Order]; those without it come last.
        /// </summary>
        protected override void Register()
        {
            var configs = typeof(T).Assembly.GetTypes()
                .Where(x => typeof(IRouteConfig).IsAssignableFrom(x) && !x.IsAbstract)
                .OrderBy(x => x.GetCustomAttribute<OrderAttribute>()?.Order ?? int.MaxValue);
            foreach (var type in configs)
                ((IRouteConfig)(type == typeof(T) ? this : Activator.CreateInstance(type))).RegisterRoutes(RouteTable.Routes);
        }

        protected void RegisterRoutesBase(RouteCollection a_routes)
        {
            foreach (var settings in RootControllers)
                a_routes.MapCodeRoutes(settings.ControllerType, new CodeRoutingSettings { RouteFormatter = RouteMapSettings.RouteFormatterFunc });
        }

        public class RouteMapSettings
        {
            public Type ControllerType { get; set; }

            public static Func<RouteFormatterArgs, string> RouteFormatterFunc { get; } = x => x.OriginalSegment.ToLowerInvariant();
        }
    }
}
