#nullable enable

using System;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Holds nullability flags for the compiler.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Parameter |
        AttributeTargets.ReturnValue |
        AttributeTargets.GenericParameter,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        // This attribute is only used when there is a single null flag,
        // or an array of null flags that need to all be emitted.
        public readonly byte[] NullableFlags;

        /// <summary>
        /// A single flag is stored as a one-element array, so readers always see an array.
        /// </summary>
        public NullableAttribute(byte flag)
        {
            NullableFlags = new[] { flag };
        }

        /// <summary>
        /// The array is stored as passed, not copied.
        /// </summary>
        public NullableAttribute(byte[] flags)
        {
            NullableFlags = flags;
        }
    }
}
