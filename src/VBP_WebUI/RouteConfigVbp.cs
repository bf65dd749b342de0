/*
 * Maps code-based routes for the home controller with MvcCodeRouting, limited to the root, and
 * formats them with the same route formatter function that RouteConfig's settings expose.
 */
using System.Web.Routing;
using VBP_WebUI.Features.Home;
using MvcCodeRouting;
using RentaRel.Framework.Mvc.Configs;
using RentaRel.Framework.Mvc.Configs.Attributes;
using RentaRel.Framework.Mvc.Configs.Interfaces;

namespace VBP_WebUI
{
    [Order(0)]
    public class RouteConfigVbp : IRouteConfig
    {
        public void RegisterRoutes(RouteCollection routeCollection)
        {
            routeCollection.MapCodeRoutes(typeof(VbpHomeController),
                                          new CodeRoutingSettings
                                              {
                                                  RootOnly = true,
                                                  RouteFormatter = RouteConfig.RouteMapSettings.RouteFormatterFunc
                                              });
        }
    }
}
