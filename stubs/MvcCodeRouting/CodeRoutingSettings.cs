// Stands in for MvcCodeRouting, which NuGet does not serve: how code routes are made.
using System;

namespace MvcCodeRouting
{
    public class CodeRoutingSettings
    {
        public bool RootOnly { get; set; }

        public Func<RouteFormatterArgs, string> RouteFormatter { get; set; }
    }
}
