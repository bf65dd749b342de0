// Stands in for the platform: its start page and application menu.
using RentaRel.Framework.Mvc.Features.Layout.ViewModels;
using RentaRel.VersionServer;

namespace RentaRel.BusinessPlatform.Common.Web.Interfaces
{
    public interface IBusinessPlatformMenu
    {
        string GetStartPage(VersionId versionId);

        MenuViewModel GetApplicationMenu();
    }
}
