// Stands in for the platform: what masters read of its pages.
namespace RentaRel.BusinessPlatform.Common.Web.Interfaces
{
    public interface IVbpBasePage
    {
        int PopupKind { get; }
    }
}
