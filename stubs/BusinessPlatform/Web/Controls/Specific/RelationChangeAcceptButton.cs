// Stands in for the platform: accepts the picked related record.
using System;
using System.Web;
using System.Web.UI.WebControls;
using RentaRel.BusinessPlatform.Common.Web.Utility;
using RentaRel.Framework.Mvc.Helpers;

namespace RentaRel.BusinessPlatform.Web.Controls.Specific
{
    public class RelationChangeAcceptButton : Button
    {
        public string RelationElementKey { get; set; }

        public Guid RelationElementStructureId { get; set; }

        public string Callback { get; set; }

        /// <summary>
        /// Leaves a success message and hands the key to the opener's callback.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            OperationsSummary.ContextOperationMessages.SuccessMessages.Add($"Relation element {RelationElementKey} was selected.");
            JsArgumentsHelper.AddSimpleJs(Page, $"{Callback}('{HttpUtility.JavaScriptStringEncode(RelationElementKey)}', '{RelationElementStructureId}');", true);
        }
    }
}
