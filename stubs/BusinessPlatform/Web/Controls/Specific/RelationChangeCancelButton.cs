// Stands in for the platform: closes the window of the relation pick.
using System.Web.UI.WebControls;

namespace RentaRel.BusinessPlatform.Web.Controls.Specific
{
    public class RelationChangeCancelButton : Button
    {
        public RelationChangeCancelButton()
        {
            OnClientClick = "window.close(); return false;";
        }
    }
}
