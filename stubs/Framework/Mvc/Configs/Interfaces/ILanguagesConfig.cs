// Stands in for the platform: a part of the application's start.
using System.Collections.Generic;
using RentaRel.Framework.Mvc.Localization;

namespace RentaRel.Framework.Mvc.Configs.Interfaces
{
    public interface ILanguagesConfig
    {
        void RegisterLanguages(IList<SupportedLanguage> a_supportedLanguages);
    }
}
