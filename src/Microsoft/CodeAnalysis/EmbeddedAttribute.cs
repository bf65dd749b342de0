/*
 * Marker attribute without members, usable on classes, structs, enums, interfaces and delegates.
 */
using System;

namespace Microsoft.CodeAnalysis
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Interface)]
    internal sealed class EmbeddedAttribute : Attribute { }
}
