// Stands in for the platform: registers the view engines.
using System.Web.Mvc;
using RentaRel.Framework.Mvc.Configs.Interfaces;

namespace RentaRel.Framework.Mvc.Configs
{
    public abstract class ViewEngineConfigBase<T> : Registration<T> where T : ViewEngineConfigBase<T>
    {
        protected override void Register()
        {
            ((IViewEngineConfig)this).RegisterViewEngines();
        }

        protected void RegisterViewEnginesBase()
        {
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new FeatureViewEngine());
        }
    }
}
