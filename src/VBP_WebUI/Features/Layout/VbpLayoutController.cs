/*
 * Layout controller that overrides CreateMenuViewModel to return the application menu from the
 * IBusinessPlatformMenu resolved through ObjectBuilder.
 */
using RentaRel.BusinessPlatform.Common.Web.Interfaces;
using RentaRel.Framework;
using RentaRel.Framework.Mvc.Features.Layout;
using RentaRel.Framework.Mvc.Features.Layout.ViewModels;

namespace VBP_WebUI.Features.Layout
{
    public class VbpLayoutController : LayoutController
    {
        protected override MenuViewModel CreateMenuViewModel()
        {
            return ObjectBuilder.GetInstance<IBusinessPlatformMenu>().GetApplicationMenu();
        }
    }
}
