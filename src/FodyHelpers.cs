/*
 * Declares internal attribute types in the compiler's namespaces, each a sealed class that only
 * stores its constructor arguments in public readonly fields. Warning 1591, the missing XML
 * comment warning, is turned off because these public members have no doc comments.
 */
#pragma warning disable 1591
#nullable enable

namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : System.Attribute
    {
        public EmbeddedAttribute() { }
    }
}

namespace System.Runtime.CompilerServices
{
    [System.AttributeUsage(
        System.AttributeTargets.Class |
        System.AttributeTargets.Field |
        System.AttributeTargets.Event |
        System.AttributeTargets.Property |
        System.AttributeTargets.GenericParameter |
        System.AttributeTargets.Parameter |
        System.AttributeTargets.ReturnValue,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed partial class NullableAttribute : System.Attribute
    {
        public readonly byte[] NullableFlags;
        /// <summary>
        /// The single-byte form wraps the flag in a one-element array, so code reading
        /// NullableFlags handles both constructors the same way.
        /// </summary>
        public NullableAttribute(byte flag) { NullableFlags = new[] { flag }; }
        /// <summary>
        /// The array is stored as given rather than copied, and a null argument leaves the field
        /// null.
        /// </summary>
        public NullableAttribute(byte[] flags) { NullableFlags = flags; }
    }

    [System.AttributeUsage(
        System.AttributeTargets.Class |
        System.AttributeTargets.Delegate |
        System.AttributeTargets.Interface |
        System.AttributeTargets.Method |
        System.AttributeTargets.Struct,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed partial class NullableContextAttribute : System.Attribute
    {
        public readonly byte Flag;
        public NullableContextAttribute(byte flag) { Flag = flag; }
    }
}

namespace System.Runtime.CompilerServices
{
    [System.AttributeUsage(System.AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed partial class RefSafetyRulesAttribute : System.Attribute
    {
        public readonly int Version;
        public RefSafetyRulesAttribute(int version) { this.Version = version; }
    }
}
