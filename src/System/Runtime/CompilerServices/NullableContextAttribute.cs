/*
 * Attribute carrying a single byte, Flag, set once by its constructor. It applies to classes,
 * structs, methods, interfaces and delegates, at most once per target, and derived types do not
 * inherit it.
 */
#nullable enable

using System;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class |
               AttributeTargets.Struct |
               AttributeTargets.Method |
               AttributeTargets.Interface |
               AttributeTargets.Delegate,
               AllowMultiple = false,
               Inherited = false)]
    internal sealed class NullableContextAttribute : Attribute
    {
        // This attribute applies to members with a single nullable context.
        public readonly byte Flag;

        public NullableContextAttribute(byte flag)
        {
            Flag = flag;
        }
    }
}
