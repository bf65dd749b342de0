// Stands in for the platform: marks the project's own application module.
namespace RentaRel.Framework.Mvc
{
    public interface IProjectSpecifiedHttpApplication
    {
    }
}
