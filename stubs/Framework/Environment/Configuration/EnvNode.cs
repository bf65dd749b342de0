// Stands in for the platform: a plain node of the environment.
namespace RentaRel.Framework.Environment.Configuration
{
    public class EnvNode
    {
        public static EnvNode Default { get; } = new EnvNode();
    }
}
