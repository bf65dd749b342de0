/*
 * Empty controller deriving from the MVC Controller, not MvcController, so SolutionHelper omits
 * it.
 */
using System.Web.Mvc;

namespace VBP_WebUI.Features
{
    public class RootController : Controller
    {
    }
}
