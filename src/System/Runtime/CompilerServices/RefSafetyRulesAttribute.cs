/*
 * Module-level attribute storing one integer Version fixed by its constructor, at most once per
 * module, never inherited.
 */
#nullable enable

using System;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed class RefSafetyRulesAttribute : Attribute
    {
        public readonly int Version;
        public RefSafetyRulesAttribute(int version)
        {
            this.Version = version;
        }
    }
}
