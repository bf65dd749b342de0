// Stands in for the platform: an error page's message.
using System.Web;
using System.Web.UI;

namespace RentaRel.BusinessPlatform.Web.Controls.ErrorInformer
{
    public class MoreThanDefaultNumberOfColumnsErrorInformer : LiteralControl
    {
        public MoreThanDefaultNumberOfColumnsErrorInformer(int a_defaultColumnsNumber)
            : base("<pre class=\"error\">" + HttpUtility.HtmlEncode($"The view has more than the default number of columns ({a_defaultColumnsNumber}).") + "</pre>")
        {
        }
    }
}
