// Stands in for the platform: a part of the application's start.
using System.Web.Mvc;

namespace RentaRel.Framework.Mvc.Configs.Interfaces
{
    public interface IFilterConfig
    {
        void RegisterFilters(GlobalFilterCollection globalFilterCollection);
    }
}
