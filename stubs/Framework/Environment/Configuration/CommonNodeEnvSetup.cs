// Stands in for the platform: a plain stand-in for the server that commands the nodes, which is not rebuilt.
namespace RentaRel.Framework.Environment.Configuration
{
    public static class CommonNodeEnvSetup
    {
        public static void SetStatusOk(EnvNode a_node, bool a_ok)
        {
        }
    }
}
