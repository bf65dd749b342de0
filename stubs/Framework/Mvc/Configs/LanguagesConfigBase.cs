// Stands in for the platform: registers the supported languages.
using RentaRel.Framework.Mvc.Configs.Interfaces;
using RentaRel.Framework.Mvc.Localization;

namespace RentaRel.Framework.Mvc.Configs
{
    public abstract class LanguagesConfigBase<T> : Registration<T> where T : LanguagesConfigBase<T>
    {
        protected override void Register()
        {
            ((ILanguagesConfig)this).RegisterLanguages(LocalizationHelper.SupportedLanguages);
        }
    }
}
