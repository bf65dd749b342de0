/*
 * View engine configuration that Global.asax runs at start-up; RegisterViewEngines only delegates
 * to RegisterViewEnginesBase.
 */
using RentaRel.Framework.Mvc.Configs;
using RentaRel.Framework.Mvc.Configs.Interfaces;

namespace VBP_WebUI
{
    public class ViewEngineConfig : ViewEngineConfigBase<ViewEngineConfig>, IViewEngineConfig
    {
        public void RegisterViewEngines()
        {
            RegisterViewEnginesBase();
        }
    }
}
