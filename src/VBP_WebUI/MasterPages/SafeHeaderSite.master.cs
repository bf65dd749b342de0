/*
 * Master page with Base behaviour only; its Page_Load does nothing.
 */
using System;

namespace VBP_WebUI.MasterPages
{
    public class SafeHeaderSite : Base
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
