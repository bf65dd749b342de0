// Stands in for the platform's list, form, workflow and welcome controls: shows the navigation data it was given.
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using RentaRel.BusinessPlatform.Common.Navigation;

namespace RentaRel.BusinessPlatform.Common.Web.Controls
{
    public class UCBaseControl : Control
    {
        public Guid NavigationElementId { get; set; }

        public EventArgNavigation NavigationData { get; set; }

        protected override void Render(HtmlTextWriter a_writer)
        {
            var values = NavigationData?.GetType().GetProperties().Select(x => $" {x.Name}={x.GetValue(NavigationData)}");
            a_writer.Write($"<div id=\"{ClientID}\">{HttpUtility.HtmlEncode(NavigationData?.GetType().Name + string.Concat(values ?? new string[0]))}</div>");
        }
    }
}
