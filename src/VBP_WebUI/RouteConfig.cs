/*
 * Sets up routing. RootControllers supplies the root controller settings to the inherited route
 * registration, and RegisterRoutes then adds a "resources/language" route served by a nested
 * handler. That handler sets the request culture, builds the localization script for the requested
 * language, and writes it back as publicly cacheable UTF-8 JavaScript.
 */
using System.Linq;
using System.Web;
using System.Web.Routing;
using VBP_WebUI.Features;
using MvcCodeRouting;
using RentaRel.Framework.Mvc.Configs;
using RentaRel.Framework.Mvc.Configs.Interfaces;
using RentaRel.Framework.Mvc.Localization;

namespace VBP_WebUI
{
    public class RouteConfig : RouteConfigBase<RouteConfig>, IRouteConfig
    {
        #region Properties

        public override RouteMapSettings[] RootControllers
        {
            get
            {
                return new[]
                {
                    new RouteMapSettings
                    {
                        ControllerType = typeof (RootController)
                    }
                };
            }
        }

        #endregion

        #region Methods

        public void RegisterRoutes(RouteCollection routeCollection)
        {
            RegisterRoutesBase(routeCollection);
            // This route is added after the base routes, so it sits later in the collection than
            // all of them.
            routeCollection.Add("language", new Route("resources/language", new LanguageHandler()));
        }

        #endregion

        #region Nested types

        private class LanguageHandler : IRouteHandler, IHttpHandler
        {
            #region Properties

            /// <summary>
            /// Reuse across requests works because the handler keeps no per-request fields and
            /// holds all of its state in locals.
            /// </summary>
            public bool IsReusable
            {
                get { return true; }
            }

            #endregion

            #region Methods

            public IHttpHandler GetHttpHandler(RequestContext requestContext)
            {
                return this;
            }

            public void ProcessRequest(HttpContext context)
            {
                LocalizationHelper.SetupCultureInfo(new HttpRequestWrapper(context.Request));

                var currentLanguages = context.Request.QueryString.GetValues("language");
                // Only the first "language" query value is used, so "?language=de&language=fr"
                // yields "de". With no value at all, the script is built for "en".
                var language = currentLanguages?.FirstOrDefault() ?? "en";
                // The script is encoded as UTF-8 to match the charset declared in ContentType
                // below.
                var bytes = System.Text.Encoding.UTF8.GetBytes(JavaScriptLocalization.BuildJavaScript(language));

                using (var stream = new System.IO.MemoryStream(bytes))
                {
                    var response = context.Response;
                    // Browsers and shared caches may keep the script for fifteen minutes.
                    response.Cache.SetMaxAge(new System.TimeSpan(0, 15, 0));
                    response.Cache.SetCacheability(HttpCacheability.Public);
                    response.ContentType = "application/javascript; charset=UTF-8";
                    response.StatusCode = 200;
                    stream.CopyTo(response.OutputStream);
                }
            }

            #endregion
        }

        #endregion
    }
}
