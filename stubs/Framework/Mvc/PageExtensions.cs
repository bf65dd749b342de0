// Stands in for the platform: helpers on WebForms pages.
using System;
using System.Web.UI;

namespace RentaRel.Framework.Mvc
{
    public static class PageExtensions
    {
        public static Exception GetLastServerException(this Page a_page)
        {
            return a_page.Server.GetLastError();
        }
    }
}
