// Stands in for the platform: how much an error page tells.
namespace RentaRel.Framework.Mvc.ConfigurationSections
{
    public enum ErrorLevel
    {
        Off,
        Common,
        Full
    }
}
