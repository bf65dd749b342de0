// Stands in for the platform: the layout's controller.
using System.Web.Mvc;
using RentaRel.Framework.Mvc.Features.Layout.ViewModels;

namespace RentaRel.Framework.Mvc.Features.Layout
{
    public abstract class LayoutController : MvcController
    {
        protected abstract MenuViewModel CreateMenuViewModel();

        [HttpGet]
        public ActionResult Menu()
        {
            return PartialView(CreateMenuViewModel());
        }
    }
}
