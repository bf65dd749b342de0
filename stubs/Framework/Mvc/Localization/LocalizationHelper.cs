// Stands in for the platform: the supported languages and the request culture.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;

namespace RentaRel.Framework.Mvc.Localization
{
    public static class LocalizationHelper
    {
        public static IList<SupportedLanguage> SupportedLanguages { get; } = new List<SupportedLanguage>();

        /// <summary>
        /// Takes the supported culture that the query's language names, else the first of the
        /// browser's languages that one matches by name or by its two-letter language, else the default.
        /// </summary>
        public static void SetupCultureInfo(HttpRequestBase a_request)
        {
            var language = Find(a_request.QueryString["language"], false);
            foreach (var userLanguage in a_request.UserLanguages ?? new string[0])
                language = language ?? Find(userLanguage.Split(';')[0].Trim(), true);
            language = language ?? SupportedLanguages.FirstOrDefault(x => x.IsDefault);
            if (language == null)
                return;
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(language.Culture);
        }

        private static SupportedLanguage Find(string a_name, bool a_byLanguage)
        {
            return SupportedLanguages.FirstOrDefault(x => string.Equals(x.Culture, a_name, System.StringComparison.OrdinalIgnoreCase))
                ?? (a_byLanguage ? SupportedLanguages.FirstOrDefault(x => string.Equals(x.Culture.Split('-')[0], a_name?.Split('-')[0], System.StringComparison.OrdinalIgnoreCase)) : null);
        }
    }
}
