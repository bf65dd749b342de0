// Stands in for the platform: the keys of one type in the localization script.
using System;

namespace RentaRel.Framework.Mvc.Localization
{
    public class JavaScriptLocalizationItem
    {
        public JavaScriptLocalizationItem(Type a_type, string[] a_keys)
        {
            Type = a_type;
            Keys = a_keys;
        }

        public Type Type { get; }

        public string[] Keys { get; }
    }
}
