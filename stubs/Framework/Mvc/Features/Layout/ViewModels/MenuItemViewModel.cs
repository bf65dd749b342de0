// Stands in for the platform: one item of the layout's menu.
namespace RentaRel.Framework.Mvc.Features.Layout.ViewModels
{
    public class MenuItemViewModel
    {
        public string Title { get; set; }

        public string Url { get; set; }
    }
}
