// Stands in for the platform: the client of its localization server.
namespace RentaRel.BusinessPlatform.Application.Contracts
{
    public interface IApplicationLocalizationClient
    {
        string GetLocalizedValue(string id, Language language);
    }
}
