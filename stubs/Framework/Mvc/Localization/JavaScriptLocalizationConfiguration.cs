// Stands in for the platform: what the localization script holds.
using System;

namespace RentaRel.Framework.Mvc.Localization
{
    public class JavaScriptLocalizationConfiguration
    {
        public string VariableName { get; set; }

        public JavaScriptLocalizationItem[] Items { get; set; }

        /// <summary>
        /// Gives the text of an id ("Type.Key") in a language.
        /// </summary>
        public Func<string, string, string> ValueLoader { get; set; }
    }
}
