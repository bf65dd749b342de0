/*
 * Empty subclass of the platform VbpHttpApplication that also implements
 * IProjectSpecifiedHttpApplication.
 */
using RentaRel.BusinessPlatform.Web;
using RentaRel.Framework.Mvc;

namespace VBP_WebUI
{
    public class VbpHttpApplication : RentaRel.BusinessPlatform.Web.Controls.VbpHttpApplication, IProjectSpecifiedHttpApplication
    {
    }

}
