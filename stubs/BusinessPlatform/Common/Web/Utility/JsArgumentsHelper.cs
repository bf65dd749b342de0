// Stands in for the platform: scripts a page runs in the browser.
using System.Web.UI;

namespace RentaRel.BusinessPlatform.Common.Web.Utility
{
    public static class JsArgumentsHelper
    {
        public static void AddSimpleJs(Page a_page, string a_script, bool a_addScriptTags)
        {
            a_page.ClientScript.RegisterStartupScript(typeof(JsArgumentsHelper), a_script, a_script, a_addScriptTags);
        }
    }
}
