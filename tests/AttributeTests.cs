/*
 * Uses the library's compiler attribute types through an extern alias, so these copies are chosen
 * over any same-named types. One test checks that NullableAttribute's constructors keep the flags
 * given. The other reads the attributes the compiler wrote on the library's own module and types.
 */
extern alias Lib;
using Lib::System.Runtime.CompilerServices;
using Xunit;

public class AttributeTests
{
    [Fact]
    public void NullableFlagsWrapsTheByteAndKeepsTheArrayGiven()
    {
        Assert.Equal(new byte[] { 2 }, new NullableAttribute(2).NullableFlags);
        var flags = new byte[] { 1, 2 };
        // Assert.Same passes only if the array constructor keeps the very instance passed.
        Assert.Same(flags, new NullableAttribute(flags).NullableFlags);
    }

    [Fact]
    public void CompilerWritesTheLibraryMetadataWithTheseTypes()
    {
        var type = typeof(NullableAttribute);
        var rules = (RefSafetyRulesAttribute)type.Module.GetCustomAttributes(typeof(RefSafetyRulesAttribute), false)[0];
        Assert.Equal(11, rules.Version);
        Assert.Equal(1, ((NullableContextAttribute)type.GetCustomAttributes(typeof(NullableContextAttribute), false)[0]).Flag);
        Assert.Equal(new byte[] { 0 }, ((NullableAttribute)type.GetCustomAttributes(typeof(NullableAttribute), false)[0]).NullableFlags);
        // The compiler hides types marked Embedded from other compilations, so this one is found by name.
        var embedded = type.Assembly.GetType("Microsoft.CodeAnalysis.EmbeddedAttribute")!;
        // The embedded attribute type is marked with itself, so filtering by its own type finds
        // exactly one instance.
        Assert.Single(embedded.GetCustomAttributes(embedded, false));
    }
}
