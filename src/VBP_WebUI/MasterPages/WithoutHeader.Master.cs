/*
 * Master page that adds nothing to the behaviour inherited from Base.
 */
namespace VBP_WebUI.MasterPages
{
    public class WithoutHeader : Base
    {

    }
}
