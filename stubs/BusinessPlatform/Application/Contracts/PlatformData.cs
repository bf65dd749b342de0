// Stands in for the platform: its servers' data, read from Platform.xml embedded in this assembly.
using System.Xml.Linq;

namespace RentaRel.BusinessPlatform.Application.Contracts
{
    internal static class PlatformData
    {
        public static XDocument Document { get; } = XDocument.Load(typeof(PlatformData).Assembly.GetManifestResourceStream("Platform.xml"));
    }
}
