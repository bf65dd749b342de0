/*
 * Meets the dependency-registration contract by forwarding RegisterDependencies to the inherited
 * base routine, with no registrations of its own.
 */
using RentaRel.Framework.Mvc.Configs;
using RentaRel.Framework.Mvc.Configs.Interfaces;

namespace VBP_WebUI
{
    public class DependencyConfig : DependencyConfigBase<DependencyConfig>, IDependecyConfig
    {
        #region Methods

        public void RegisterDependencies()
        {
            RegisterDependenciesBase();
        }

        #endregion
    }
}
