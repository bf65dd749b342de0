// Stands in for the platform: the environment the application runs in.
using System;
using System.Reflection;

namespace RentaRel.Framework.Environment
{
    public static class Environment
    {
        public static Version GetVersion(Assembly a_assembly)
        {
            return a_assembly.GetName().Version;
        }
    }
}
