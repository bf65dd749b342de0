// Stands in for the platform: registers its services.
using RentaRel.BusinessPlatform.Application.Contracts;
using RentaRel.BusinessPlatform.Application.Contracts.Configuration;
using RentaRel.BusinessPlatform.Common.Web;
using RentaRel.BusinessPlatform.Common.Web.Interfaces;
using RentaRel.BusinessPlatform.Common.Web.Security;
using RentaRel.Framework.Mvc.Configs.Interfaces;

namespace RentaRel.Framework.Mvc.Configs
{
    public abstract class DependencyConfigBase<T> : Registration<T> where T : DependencyConfigBase<T>
    {
        protected override void Register()
        {
            ((IDependecyConfig)this).RegisterDependencies();
        }

        protected void RegisterDependenciesBase()
        {
            ObjectBuilder.Register<IApplicationLocalizationClient, ApplicationLocalizationClient>();
            ObjectBuilder.Register<IApplicationLocalizationLanguageConfiguration, ApplicationLocalizationLanguageConfiguration>();
            ObjectBuilder.Register<IBusinessPlatformMenu, BusinessPlatformMenu>();
            ObjectBuilder.Register<ISecurityWebConfiguration, SecurityWebConfiguration>();
        }
    }
}
