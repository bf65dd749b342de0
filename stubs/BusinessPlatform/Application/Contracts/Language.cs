// Stands in for the platform: a language of its localization.
using System.Globalization;

namespace RentaRel.BusinessPlatform.Application.Contracts
{
    public class Language
    {
        private Language(CultureInfo a_culture)
        {
            Culture = a_culture;
        }

        internal CultureInfo Culture { get; }

        /// <summary>
        /// The native name of the neutral culture, e.g. "čeština".
        /// </summary>
        public string Name => (Culture.IsNeutralCulture ? Culture : Culture.Parent).NativeName;

        /// <summary>
        /// Throws CultureNotFoundException for a code that names no known culture.
        /// </summary>
        public static Language Parse(string a_code)
        {
            return new Language(CultureInfo.GetCultureInfo(a_code));
        }

        public static bool TryGetLanguage(string a_code, out Language a_language)
        {
            try
            {
                a_language = Parse(a_code);
                return true;
            }
            catch (CultureNotFoundException)
            {
                a_language = null;
                return false;
            }
        }

        public static Language GetLanguage(string a_code)
        {
            return Parse(a_code);
        }
    }
}
