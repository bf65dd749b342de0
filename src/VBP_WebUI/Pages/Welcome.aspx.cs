/*
 * During OnInit, after the base class runs, the page drains the current operation summary. It
 * shows its error, shield, success and warning messages through the matching page methods, with
 * success messages shown as info. GetCurrentAndClear empties the summary, so the same messages are
 * not read from it again.
 */
using System;
using System.Web.UI.WebControls;
using RentaRel.BusinessPlatform.Web.Controls;
using RentaRel.Framework.Mvc.Helpers;

namespace VBP_WebUI.Pages
{
    public class Welcome : VbpBasePage
    {
        protected PlaceHolder m_conHead;

        public override bool LocalizationEnabled => false;

        public override bool WebLoggerEnabled => false;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            var operationSummary = OperationsSummary.ContextOperationMessages.GetCurrentAndClear();
            operationSummary.ErrorMessages.ForEach(x => AddErrorMessage(x));
            operationSummary.ShieldMessages.ForEach(x => AddShieldMessage(x));
            operationSummary.SuccessMessages.ForEach(x => AddInfoMessage(x));
            operationSummary.WarningMessages.ForEach(x => AddWarningMessage(x));
        }
    }
}
