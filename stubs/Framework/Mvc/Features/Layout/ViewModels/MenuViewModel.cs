// Stands in for the platform: the menu of the layout.
using System.Collections.Generic;

namespace RentaRel.Framework.Mvc.Features.Layout.ViewModels
{
    public class MenuViewModel
    {
        public List<MenuItemViewModel> Items { get; } = new List<MenuItemViewModel>();
    }
}
