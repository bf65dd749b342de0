/*
 * Sets up localized strings for client-side JavaScript. Register hands JavaScriptLocalization a
 * configuration that names the global variable, lists the Loc entries to expose, and supplies a
 * loader that fetches each value from the application localization client.
 */
using RentaRel.BusinessPlatform.Application.Contracts;
using RentaRel.BusinessPlatform.Core.VersionServer.Predefined.System;
using RentaRel.Framework;
using RentaRel.Framework.Mvc.Configs;
using RentaRel.Framework.Mvc.Localization;

namespace VBP_WebUI
{

    public class BundleConfig : Registration<BundleConfig>
    {
        protected override void Register()
        {
            JavaScriptLocalization.Configure(LocalizationConfig());
        }

        private JavaScriptLocalizationConfiguration LocalizationConfig()
        {
            // The client is resolved once, when the configuration is built, and the loader lambda
            // captures it, so each later lookup reuses this instance.
            var localizationClient = ObjectBuilder.GetInstance<IApplicationLocalizationClient>();

            return new JavaScriptLocalizationConfiguration
            {
                VariableName = "VBP_Localization",
                Items = new[]
                {
                    new JavaScriptLocalizationItem(typeof (Loc), new[]
                    {
                        "Grid",
                        "Selected"
                    })
                },
                ValueLoader =
                    (id, language) =>
                    {
                        Language languageInstance;
                        // When TryGetLanguage does not recognise the requested string, the lookup
                        // falls back to the "en" language instead of failing.
                        return localizationClient.GetLocalizedValue(id, Language.TryGetLanguage(language, out languageInstance) ? languageInstance : Language.GetLanguage("en"));
                    }
            };
        }
    }
}
