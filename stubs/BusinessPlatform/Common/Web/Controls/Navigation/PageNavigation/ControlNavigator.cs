// Stands in for the platform: shows one of its child controls, chosen by navigation data.
using System;
using System.Linq;
using System.Web.UI;
using RentaRel.BusinessPlatform.Common.Navigation;

namespace RentaRel.BusinessPlatform.Common.Web.Controls.Navigation.PageNavigation
{
    public class ControlNavigator : Control, IPostBackEventHandler
    {
        public int FirstControlIndex { get; set; }

        public UCBaseControl CurrentControl => ViewState["Index"] is int index ? Controls.OfType<UCBaseControl>().ElementAt(index) : null;

        public event NavigationEventHandler MoveTo;

        public event NavigationEventHandler SwitchCurrent;

        public event Func<EventArgNavigation> CreateAgrument4FirstControl;

        /// <summary>
        /// Handles "move|&lt;navigation query&gt;" and "switch|&lt;navigation query&gt;".
        /// </summary>
        public void RaisePostBackEvent(string a_eventArgument)
        {
            var parts = a_eventArgument.Split(new[] { '|' }, 2);
            var argument = NavigationManager.Parse(System.Web.HttpUtility.ParseQueryString(parts[1]));
            var handler = parts[0] == "move" ? MoveTo : SwitchCurrent;
            ViewState["Index"] = handler((int?)ViewState["Index"] ?? FirstControlIndex, ref argument);
            ViewState["Data"] = argument;
        }

        /// <summary>
        /// Shows the first control on first load, after that the one shown before or navigated to.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            if (ViewState["Index"] == null)
            {
                ViewState["Index"] = FirstControlIndex;
                ViewState["Data"] = CreateAgrument4FirstControl?.Invoke();
            }
            var current = CurrentControl;
            foreach (var control in Controls.OfType<UCBaseControl>())
                control.Visible = control == current;
            current.NavigationData = (EventArgNavigation)ViewState["Data"];
            base.OnPreRender(e);
        }
    }
}
