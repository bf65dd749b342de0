/*
 * Attribute for classes, structs, enums and interfaces, repeatable and not inherited, with one
 * settable Type property.
 */
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface, AllowMultiple = true, Inherited = false)]
    internal sealed class RequiredMemberAttribute : Attribute
    {
        public Type RequiredContract { get; set; }
    }
}
