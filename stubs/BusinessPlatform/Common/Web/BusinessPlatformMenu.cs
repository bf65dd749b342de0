// Stands in for the platform: the menu's source, replaced by Platform.xml.
using System.Linq;
using System.Web;
using RentaRel.BusinessPlatform.Application.Contracts;
using RentaRel.BusinessPlatform.Common.Web.Interfaces;
using RentaRel.Framework.Mvc.Features.Layout.ViewModels;
using RentaRel.VersionServer;

namespace RentaRel.BusinessPlatform.Common.Web
{
    public class BusinessPlatformMenu : IBusinessPlatformMenu
    {
        public string GetStartPage(VersionId a_versionId)
        {
            return VirtualPathUtility.ToAbsolute((string)PlatformData.Document.Root.Attribute("startPage"));
        }

        public MenuViewModel GetApplicationMenu()
        {
            var menu = new MenuViewModel();
            menu.Items.AddRange(PlatformData.Document.Root.Elements("item").Select(x => new MenuItemViewModel
            {
                Title = (string)x.Attribute("title"),
                Url = VirtualPathUtility.ToAbsolute((string)x.Attribute("url"))
            }));
            return menu;
        }
    }
}
