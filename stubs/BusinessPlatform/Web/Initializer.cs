// Stands in for the platform: a plain stand-in for its start sequence, which is not rebuilt.
namespace RentaRel.BusinessPlatform.Web
{
    public static class Initializer
    {
        public static void FinishLoading()
        {
        }
    }
}
