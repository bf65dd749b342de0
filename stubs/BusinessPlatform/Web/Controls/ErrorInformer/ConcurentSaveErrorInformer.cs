// Stands in for the platform: an error page's message.
using System.Web;
using System.Web.UI;

namespace RentaRel.BusinessPlatform.Web.Controls.ErrorInformer
{
    public class ConcurentSaveErrorInformer : LiteralControl
    {
        public ConcurentSaveErrorInformer()
            : base("<pre class=\"error\">" + HttpUtility.HtmlEncode("The record was saved by someone else in the meantime. Load it again and repeat your changes.") + "</pre>")
        {
        }
    }
}
