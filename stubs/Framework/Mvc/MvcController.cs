// Stands in for the platform: the base of its MVC controllers.
using System.Web.Mvc;

namespace RentaRel.Framework.Mvc
{
    public abstract class MvcController : Controller
    {
    }
}
