// Stands in for the platform: chooses the control a navigation goes to.
using RentaRel.BusinessPlatform.Common.Navigation;

namespace RentaRel.BusinessPlatform.Common.Web.Controls.Navigation.PageNavigation
{
    public delegate int NavigationEventHandler(int currentIndex, ref EventArgNavigation e);
}
