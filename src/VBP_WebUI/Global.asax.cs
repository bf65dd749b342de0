/*
 * Application start-up runs the base start first. It then configures dependencies, language,
 * routes, view engines, bundles and filters through Registration, in that order. After that it
 * checks the config files, sets the default environment node's status, and ends with
 * Initializer.FinishLoading.
 */
using System;
using RentaRel.Framework.Mvc;
using RentaRel.Framework.Mvc.Configs;
using RentaRel.Framework.Environment.Configuration;
using RentaRel.Framework.Environment;
using RentaRel.BusinessPlatform.Web;

namespace VBP_WebUI
{
    public class MvcApplication : MvcApplicationBase
    {
        public override void Application_Start(object sender, EventArgs e)
        {
            base.Application_Start(sender, e);

            // The returned version is not used here; the call is made with this web assembly.
            RentaRel.Framework.Environment.Environment.GetVersion(typeof(MvcApplication).Assembly);

            // Register your dependencies first
            Registration<DependencyConfig>.Configure();

            Registration<LanguageConfig>.Configure();

            Registration<RouteConfig>.Configure();
            Registration<ViewEngineConfig>.Configure();

            Registration<BundleConfig>.Configure();
            Registration<FilterConfig>.Configure();

            CheckConfigFiles();
            CommonNodeEnvSetup.SetStatusOk(EnvNode.Default, false);

            //this must be here, because of BusinessPlatform initialization sequence
            Initializer.FinishLoading();
        }
    }
}
