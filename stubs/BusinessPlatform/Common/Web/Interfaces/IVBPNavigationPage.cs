// Stands in for the platform: a marker its pages and masters carry.
namespace RentaRel.BusinessPlatform.Common.Web.Interfaces
{
    public interface IVBPNavigationPage
    {
    }
}
