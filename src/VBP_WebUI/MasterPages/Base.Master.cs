/*
 * Shared master page base that ties view state to the session and sets up culture from the
 * request. It also exposes the body element of its own master and widens FindControl to enclosing
 * masters.
 */
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using RentaRel.BusinessPlatform.Common.Web.Interfaces;
using RentaRel.Framework.Mvc.Localization;

namespace VBP_WebUI.MasterPages
{
    public class Base : MasterPage, IBaseMaster
    {

        private HtmlGenericControl _body;
        public HtmlGenericControl Body
        {
            // Looks only among the direct children of this master's Master; Single throws when
            // none or several are body elements, and a null result is not cached.
            get { return _body ?? (_body = Master?.Controls.OfType<HtmlGenericControl>().Single(x => x.TagName == "body")); }
        }

        protected bool IsPopup
        {
            get
            {
                var basePage = Page as IVbpBasePage;
                return basePage != null && basePage.PopupKind > 0;
            }

        }

        private void Page_Init(object sender, System.EventArgs e)
        {
            Page.ViewStateUserKey = Session.SessionID;
            LocalizationHelper.SetupCultureInfo(new System.Web.HttpRequestWrapper(Request));
        }

        public override Control FindControl(string id)
        {
            var control = base.FindControl(id);
            
            // Walks up the master chain until one master finds the id or the chain ends, returning
            // null in that case.
            if (control == null)
                for (var master = Master; master != null && (control = master.FindControl(id)) == null; master = master.Master)
                {
                }

            return control;
        }
    }
}
