// Stands in for the platform: the localization server, replaced by the texts of Platform.xml.
using System.Linq;

namespace RentaRel.BusinessPlatform.Application.Contracts
{
    public class ApplicationLocalizationClient : IApplicationLocalizationClient
    {
        /// <summary>
        /// The text of the id in the language, English where the language has none.
        /// </summary>
        public string GetLocalizedValue(string a_id, Language a_language)
        {
            var text = PlatformData.Document.Root.Elements("text").Single(x => (string)x.Attribute("id") == a_id);
            return (string)text.Attribute(a_language.Culture.TwoLetterISOLanguageName) ?? (string)text.Attribute("en");
        }
    }
}
