// Stands in for the platform: a plain stand-in for its sign-in service's control, which is not rebuilt.
using System.Web.UI;

namespace RentaRel.BusinessPlatform.Web.Controls.Security
{
    public class VBPSecurityControl : Control
    {
    }
}
