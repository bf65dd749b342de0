// Stands in for the platform: the base of its WebForms pages.
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using RentaRel.BusinessPlatform.Common.Navigation;
using RentaRel.BusinessPlatform.Common.Web.Interfaces;

namespace RentaRel.BusinessPlatform.Web.Controls
{
    public class VbpBasePage : Page, IVbpBasePage
    {
        public virtual bool LocalizationEnabled => true;

        public virtual bool WebLoggerEnabled => true;

        public virtual Guid NavigationElementId => Guid.Empty;

        public int PopupKind => int.TryParse(Request.QueryString["popup"], out var kind) ? kind : 0;

        public EventArgNavigation CurrentNavigationData { get; set; }

        public bool IsUserLoggedIn => Context.User?.Identity?.IsAuthenticated == true;

        /// <summary>
        /// The platform's design mode stays off.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            if (Session["DESIGN_MODE"] == null)
                Session["DESIGN_MODE"] = false;
            base.OnPreInit(e);
        }

        /// <summary>
        /// The navigation data the query names, as the first of its type and base types in the list.
        /// </summary>
        protected EventArgNavigation GetNavigationParamsFromQS(List<Type> a_types)
        {
            for (var type = NavigationManager.FindType(Request.QueryString); type != null; type = type.BaseType)
                if (a_types.Contains(type))
                    return NavigationManager.Parse(Request.QueryString, type);
            throw new ArgumentException("The query names no navigation data of this page.");
        }

        public void AddErrorMessage(string a_message) => AddMessage("error", a_message);

        public void AddShieldMessage(string a_message) => AddMessage("shield", a_message);

        public void AddInfoMessage(string a_message) => AddMessage("info", a_message);

        public void AddWarningMessage(string a_message) => AddMessage("warning", a_message);

        private void AddMessage(string a_kind, string a_message)
        {
            Form.Controls.AddAt(0, new LiteralControl($"<div class=\"message {a_kind}\">{HttpUtility.HtmlEncode(a_message)}</div>"));
        }
    }
}
