// Stands in for the platform: an error page's message.
using System;
using System.Web;
using System.Web.UI;

namespace RentaRel.BusinessPlatform.Web.Controls.ErrorInformer
{
    public class DataElementNotLoadedErrorInformer : LiteralControl
    {
        public DataElementNotLoadedErrorInformer(Exception a_exception)
            : base("<pre class=\"error\">" + HttpUtility.HtmlEncode($"The data element could not be loaded: {a_exception.Message}") + "</pre>")
        {
        }
    }
}
