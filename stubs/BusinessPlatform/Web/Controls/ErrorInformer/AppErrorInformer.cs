// Stands in for the platform: an error page's message.
using System.Web;
using System.Web.UI;

namespace RentaRel.BusinessPlatform.Web.Controls.ErrorInformer
{
    public class AppErrorInformer : LiteralControl
    {
        public AppErrorInformer()
            : base("<pre class=\"error\">" + HttpUtility.HtmlEncode(HttpContext.Current.Server.GetLastError()?.ToString()) + "</pre>")
        {
        }
    }
}
