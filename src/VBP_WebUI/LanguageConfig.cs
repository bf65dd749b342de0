/*
 * Builds the list of supported languages from the injected application language configuration.
 * RegisterLanguages empties the caller's list and then adds one entry for each available language
 * string. Each entry gets a title-cased display name and a lowercase region flag code, and the
 * entry that matches the configured default is marked as default.
 */
using System.Collections.Generic;
using System.Globalization;
using RentaRel.BusinessPlatform.Application.Contracts;
using RentaRel.BusinessPlatform.Application.Contracts.Configuration;
using RentaRel.Framework.Mvc.Configs;
using RentaRel.Framework.Mvc.Configs.Interfaces;
using RentaRel.Framework.Mvc.Localization;

namespace VBP_WebUI
{
    public class LanguageConfig : LanguagesConfigBase<LanguageConfig>, ILanguagesConfig
    {
        #region Fields

        private readonly IApplicationLocalizationLanguageConfiguration m_languageConfiguration;

        #endregion

        #region Constructors

        public LanguageConfig(IApplicationLocalizationLanguageConfiguration a_languageConfiguration)
        {
            m_languageConfiguration = a_languageConfiguration;
        }

        #endregion

        #region Methods

        public void RegisterLanguages(IList<SupportedLanguage> a_supportedLanguages)
        {
            // Clearing the list first means it ends up holding only the configured languages,
            // whatever it held before.
            a_supportedLanguages.Clear();

            var defaultLanguage = m_languageConfiguration.GetDefaultLanguage();

            foreach (var languageString in m_languageConfiguration.GetAvailableLanguages())
            {
                var language = Language.Parse(languageString);
                a_supportedLanguages.Add(
                    new SupportedLanguage
                        {
                            Name = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(language.Name),
                            Culture = languageString,
                            IsDefault = languageString.Equals(defaultLanguage),
                            FlagCode = GetFlagCode(languageString)
                        });
            }
        }

        private static string GetFlagCode(string language)
        {
            // The culture goes through its LCID into RegionInfo, so "de-DE" gives region "DE",
            // returned as "de". RegionInfo rejects the LCIDs of neutral cultures, so each
            // available string must name a specific culture.
            return new RegionInfo(new CultureInfo(language).LCID).TwoLetterISORegionName.ToLower();
        }

        #endregion
    }
}
