/*
 * Variant of Documents for changing a relation element, with OK and Cancel buttons. After the base
 * load, on every request including postbacks, it reads relation navigation data from the query
 * string. It hands that data to the OK button and stores it as CurrentNavigationData. Once
 * prerendering completes, it moves the action panel's children elsewhere on the client.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using RentaRel.BusinessPlatform.Application.Contracts;
using RentaRel.BusinessPlatform.Common.Navigation;
using RentaRel.BusinessPlatform.Common.Navigation.Data;
using RentaRel.BusinessPlatform.Common.Web.Interfaces;
using RentaRel.BusinessPlatform.Common.Web.Utility;
using RentaRel.BusinessPlatform.Web.Controls.Specific;

namespace VBP_WebUI.Pages
{
    public class RelationElement : Documents, IDontCheckRights, IRelationElement
    {
        protected HtmlGenericControl ActionPanel;

        protected RelationChangeAcceptButton m_btnOk;
        protected RelationChangeCancelButton m_btnCancel;

        public Control DoubleClickControl
        {
            get
            {
                return m_btnOk;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Title = Localization.RelationElementChange;
        }

        protected override void OnPreRenderComplete(EventArgs e)
        {
            base.OnPreRenderComplete(e);
            // Client-side jQuery appends the children of this page's ActionPanel, found by its
            // ClientID, to every element with class ActionPanel.
            JsArgumentsHelper.AddSimpleJs(Page, $"$('.ActionPanel').append($('#{ActionPanel.ClientID}').children())", true);
        }

        protected override void Page_Load(object sender, EventArgs e)
        {
            base.Page_Load(sender, e);
            ChangeRelationNavigationData relationNavigationData;
            // When parsing fails nothing changes, and the data set by base.Page_Load stays
            // current.
            if (NavigationManager.TryParseQueryString(out relationNavigationData))
            {
                relationNavigationData.AcceptButtonClientId = m_btnOk.ClientID;
                CurrentNavigationData = relationNavigationData;
                m_btnOk.RelationElementKey = relationNavigationData.RelationElementKey;
                m_btnOk.RelationElementStructureId = relationNavigationData.RelationElementStructure;
                m_btnOk.Callback = relationNavigationData.Callback;
            }
        }
    }
}
