/*
 * Registers global MVC filters through the inherited base routine and overrides the
 * exception-filter hook so that it returns null instead of a filter.
 */
using System.Web.Mvc;
using RentaRel.Framework.Mvc.Configs;
using RentaRel.Framework.Mvc.Configs.Interfaces;

namespace VBP_WebUI
{
    public class FilterConfig : FilterConfigBase<FilterConfig>, IFilterConfig
    {
        #region Methods

        public void RegisterFilters(GlobalFilterCollection globalFilterCollection)
        {
            RegisterFiltersBase(globalFilterCollection);
        }

        protected override IExceptionFilter GetExceptionFilter()
        {
            return null;
        }

        #endregion
    }
}
