namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Lets the compiler emit init-only setters on a framework that does not define this type.
    /// </summary>
    internal static class IsExternalInit { }
}
