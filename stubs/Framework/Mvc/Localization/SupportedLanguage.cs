// Stands in for the platform: one language the application offers.
namespace RentaRel.Framework.Mvc.Localization
{
    public class SupportedLanguage
    {
        public string Name { get; set; }

        public string Culture { get; set; }

        public bool IsDefault { get; set; }

        public string FlagCode { get; set; }
    }
}
