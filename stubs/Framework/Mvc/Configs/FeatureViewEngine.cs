// Stands in for the platform: finds views at ~/Features/<last segment of the controller's namespace>/<view>.cshtml.
using System.Reflection;
using System.Web.Mvc;

namespace RentaRel.Framework.Mvc.Configs
{
    internal class FeatureViewEngine : RazorViewEngine
    {
        public override ViewEngineResult FindPartialView(ControllerContext a_context, string a_name, bool a_useCache)
        {
            var path = GetPath(a_context, a_name);
            return FileExists(a_context, path) ? new ViewEngineResult(CreatePartialView(a_context, path), this) : new ViewEngineResult(new[] { path });
        }

        public override ViewEngineResult FindView(ControllerContext a_context, string a_name, string a_masterName, bool a_useCache)
        {
            var path = GetPath(a_context, a_name);
            return FileExists(a_context, path) ? new ViewEngineResult(CreateView(a_context, path, a_masterName), this) : new ViewEngineResult(new[] { path });
        }

        /// <summary>
        /// A view named as an action takes the action method's own spelling, as the url may be lower-cased.
        /// </summary>
        private static string GetPath(ControllerContext a_context, string a_name)
        {
            var type = a_context.Controller.GetType();
            var method = type.GetMethod(a_name, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
            return $"~/Features/{type.Namespace.Substring(type.Namespace.LastIndexOf('.') + 1)}/{method?.Name ?? a_name}.cshtml";
        }
    }
}
