// Stands in for the platform: a plain version id of its version server.
namespace RentaRel.VersionServer
{
    public class VersionId
    {
        public static VersionId Empty { get; } = new VersionId();
    }
}
