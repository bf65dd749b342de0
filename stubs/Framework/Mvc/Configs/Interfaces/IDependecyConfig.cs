// Stands in for the platform: a part of the application's start.
namespace RentaRel.Framework.Mvc.Configs.Interfaces
{
    public interface IDependecyConfig
    {
        void RegisterDependencies();
    }
}
