/*
 * Runs the application's start-up in process and checks what it leaves in the platform's static
 * state: supported languages, route table, view engines, global filters and the localization
 * script. A second test checks that the three controller-action security diagnostics pass.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using RentaRel.Framework.Mvc.Localization;
using VBP_WebUI.Diagnostics.Security;
using Xunit;

namespace VBP_WebUI.Tests
{
    public class ApplicationTests
    {
        [Fact]
        public void ApplicationStartRunsEveryRegistration()
        {
            // Seeded before start-up runs: the assertion below expects only the two languages
            // start-up sets, so start-up must replace the list rather than add to it.
            LocalizationHelper.SupportedLanguages.Add(new SupportedLanguage { Culture = "de-DE" });

            new MvcApplication().Application_Start(null, EventArgs.Empty);

            var languages = LocalizationHelper.SupportedLanguages.Select(x => $"{x.Name}|{x.Culture}|{x.FlagCode}|{x.IsDefault}");
            Assert.Equal(new[] { "English|en-GB|gb|False", "Čeština|cs-CZ|cz|True" }, languages);
            var urls = RouteTable.Routes.OfType<Route>().Select(x => x.Url).ToList();
            // The ordinal sort hides the order of registration, and '{' sorts after letters, so
            // both "{action}" urls come last.
            Assert.Equal(new[] { "home/vbphome/{action}", "layout/vbplayout/{action}", "resources/language", "{action}", "{action}" }, urls.OrderBy(x => x, StringComparer.Ordinal));
            // Taken unsorted, this pins the language route as the last one added.
            Assert.Equal("resources/language", urls.Last());
            Assert.Equal("VbpHome", RouteTable.Routes.OfType<Route>().First().Defaults["controller"]);
            // Single needs exactly one engine to remain; false also accepts a subclass of
            // RazorViewEngine.
            Assert.IsType<RazorViewEngine>(ViewEngines.Engines.Single(), false);
            Assert.DoesNotContain(GlobalFilters.Filters, x => x.Instance is HandleErrorAttribute);
            Assert.Equal("var VBP_Localization = {\"Grid\":\"Mřížka\",\"Selected\":\"Vybráno\"};", JavaScriptLocalization.BuildJavaScript("cs-CZ"));
        }

        [Fact]
        public void ControllerActionsPassTheSecurityDiagnostics()
        {
            Assert.True(ControlerActionsDiagnostics.AllControllerActionsHaveRightsAttribute(out var withoutRights));
            Assert.True(ControlerActionsDiagnostics.AllControllerActionsHaveRequestMethodAttribute(out var withoutMethod));
            Assert.True(ControlerActionsDiagnostics.AllControllerActionsHaveValidateAntiForgeryTokenAttribute(out var withoutToken));
            // Each out value must also be null on success, since the ?? chain gives null only when
            // all three are null.
            Assert.Null(withoutRights ?? withoutMethod ?? withoutToken);
        }
    }
}
