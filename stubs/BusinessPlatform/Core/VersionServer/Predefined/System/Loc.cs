// Stands in for the platform: the type whose name prefixes the localization ids.
namespace RentaRel.BusinessPlatform.Core.VersionServer.Predefined.System
{
    public static class Loc
    {
    }
}
