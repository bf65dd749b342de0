// Stands in for MvcCodeRouting, which NuGet does not serve: a route segment to format.
namespace MvcCodeRouting
{
    public class RouteFormatterArgs
    {
        public string OriginalSegment { get; set; }
    }
}
