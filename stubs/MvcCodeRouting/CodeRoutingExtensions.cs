// Stands in for MvcCodeRouting, which NuGet does not serve: routes made from the controllers' namespaces.
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcCodeRouting
{
    public static class CodeRoutingExtensions
    {
        /// <summary>
        /// The root controller at "{action}"; unless RootOnly, every other controller in the root's
        /// namespace or below at "&lt;namespace segments below the root&gt;/&lt;controller name&gt;/{action}".
        /// </summary>
        public static void MapCodeRoutes(this RouteCollection a_routes, Type a_rootController, CodeRoutingSettings a_settings)
        {
            var rootNamespace = a_rootController.Namespace;
            var controllers = a_settings.RootOnly ? new[] { a_rootController }.AsEnumerable() : a_rootController.Assembly.GetTypes()
                .Where(x => typeof(IController).IsAssignableFrom(x) && !x.IsAbstract && x.Name.EndsWith("Controller")
                    && (x.Namespace == rootNamespace || x.Namespace.StartsWith(rootNamespace + ".")))
                .OrderBy(x => x != a_rootController);
            foreach (var controller in controllers)
            {
                var name = controller.Name.Substring(0, controller.Name.Length - "Controller".Length);
                var segments = controller == a_rootController ? new string[0] : controller.Namespace.Substring(rootNamespace.Length)
                    .Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries).Concat(new[] { name })
                    .Select(x => a_settings.RouteFormatter?.Invoke(new RouteFormatterArgs { OriginalSegment = x }) ?? x);
                a_routes.Add(new Route(
                    string.Join("", segments.Select(x => x + "/")) + "{action}",
                    new RouteValueDictionary { { "controller", name }, { "action", "Index" } },
                    null,
                    new RouteValueDictionary { { "Namespaces", new[] { controller.Namespace } }, { "UseNamespaceFallback", false } },
                    new MvcRouteHandler()));
            }
        }
    }
}
