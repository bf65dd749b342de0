// Stands in for the platform: an error page's message.
using System.Web;
using System.Web.UI;

namespace RentaRel.BusinessPlatform.Web.Controls.ErrorInformer
{
    public class UserErrorInformer : LiteralControl
    {
        public UserErrorInformer()
            : base("<pre class=\"error\">" + HttpUtility.HtmlEncode("We are sorry, the request could not be completed.") + "</pre>")
        {
        }
    }
}
