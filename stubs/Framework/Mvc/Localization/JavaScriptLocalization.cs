// Stands in for the platform: the script that carries localized texts to the browser.
using System.Linq;
using System.Web;

namespace RentaRel.Framework.Mvc.Localization
{
    public static class JavaScriptLocalization
    {
        private static JavaScriptLocalizationConfiguration m_configuration;

        public static void Configure(JavaScriptLocalizationConfiguration a_configuration)
        {
            m_configuration = a_configuration;
        }

        /// <summary>
        /// Declares the configured variable as an object of every item's keys and their texts.
        /// </summary>
        public static string BuildJavaScript(string a_language)
        {
            var pairs = m_configuration.Items.SelectMany(item => item.Keys.Select(key =>
                HttpUtility.JavaScriptStringEncode(key, true) + ":" +
                HttpUtility.JavaScriptStringEncode(m_configuration.ValueLoader(item.Type.Name + "." + key, a_language), true)));
            return $"var {m_configuration.VariableName} = {{{string.Join(",", pairs)}}};";
        }
    }
}
