// Stands in for the platform: registers the global MVC filters.
using System.Web.Mvc;
using RentaRel.Framework.Mvc.Configs.Interfaces;

namespace RentaRel.Framework.Mvc.Configs
{
    public abstract class FilterConfigBase<T> : Registration<T> where T : FilterConfigBase<T>
    {
        protected override void Register()
        {
            ((IFilterConfig)this).RegisterFilters(GlobalFilters.Filters);
        }

        protected void RegisterFiltersBase(GlobalFilterCollection a_filters)
        {
            var exceptionFilter = GetExceptionFilter();
            if (exceptionFilter != null)
                a_filters.Add(exceptionFilter);
        }

        protected virtual IExceptionFilter GetExceptionFilter()
        {
            return new HandleErrorAttribute();
        }
    }
}
