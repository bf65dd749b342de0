/*
 * MVC controller whose only action, a GET Index, redirects to the start page returned by the
 * IBusinessPlatformMenu resolved through ObjectBuilder, passing VersionId.Empty.
 */
using System.Web.Mvc;
using RentaRel.BusinessPlatform.Common.Web.Interfaces;
using RentaRel.Framework;
using RentaRel.Framework.Mvc;
using RentaRel.Framework.Mvc.Filters.Attributes;
using RentaRel.VersionServer;

namespace VBP_WebUI.Features.Home
{
    public class VbpHomeController : MvcController
    {
        [Permissions]
        [HttpGet]
        public ActionResult Index()
        {
            return Redirect(ObjectBuilder.GetInstance<IBusinessPlatformMenu>().GetStartPage(VersionId.Empty));
        }
    }
}
