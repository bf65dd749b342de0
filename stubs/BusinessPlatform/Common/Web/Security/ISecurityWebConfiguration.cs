// Stands in for the platform: its web security settings.
using RentaRel.Framework.Mvc.ConfigurationSections;

namespace RentaRel.BusinessPlatform.Common.Web.Security
{
    public interface ISecurityWebConfiguration
    {
        ErrorLevel ErrorLevel { get; }
    }
}
