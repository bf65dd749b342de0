// Stands in for the platform: texts of the current UI culture.
using System.Globalization;
using RentaRel.Framework;

namespace RentaRel.BusinessPlatform.Application.Contracts
{
    public static class Localization
    {
        public static string RelationElementChange => ObjectBuilder.GetInstance<IApplicationLocalizationClient>()
            .GetLocalizedValue("RelationElementChange", Language.Parse(CultureInfo.CurrentUICulture.Name));
    }
}
