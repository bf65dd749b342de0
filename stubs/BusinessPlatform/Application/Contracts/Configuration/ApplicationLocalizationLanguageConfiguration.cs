// Stands in for the platform: the languages, read from the appSettings Languages and DefaultLanguage.
using System.Configuration;
using System.Linq;

namespace RentaRel.BusinessPlatform.Application.Contracts.Configuration
{
    public class ApplicationLocalizationLanguageConfiguration : IApplicationLocalizationLanguageConfiguration
    {
        public string[] GetAvailableLanguages()
        {
            return ConfigurationManager.AppSettings["Languages"].Split(',').Select(x => x.Trim()).ToArray();
        }

        public string GetDefaultLanguage()
        {
            return ConfigurationManager.AppSettings["DefaultLanguage"];
        }
    }
}
