// Stands in for the platform: the languages its localization offers.
namespace RentaRel.BusinessPlatform.Application.Contracts.Configuration
{
    public interface IApplicationLocalizationLanguageConfiguration
    {
        string[] GetAvailableLanguages();

        string GetDefaultLanguage();
    }
}
