/*
 * Master page based on Base that declares head, MainMenu and MC placeholder fields; Page_Load does
 * nothing.
 */
using System;
using System.Web.UI.WebControls;

namespace VBP_WebUI.MasterPages
{
    public class Site : Base
    {
        protected ContentPlaceHolder head;

        protected PlaceHolder MainMenu;

        protected ContentPlaceHolder MC;

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
