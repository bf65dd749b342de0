// Stands in for the platform: its navigator of document controls.
using RentaRel.BusinessPlatform.Common.Web.Controls.Navigation.PageNavigation;

namespace RentaRel.BusinessPlatform.Web.Controls.Navigation
{
    public class VbpCustomControlNavigator : ControlNavigator
    {
    }
}
