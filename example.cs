// Prints each attribute that the compiler wrote into the library with the library's own types.
#:property PublishAot=false
using System.Reflection;

// The path is relative, so the program must run from the folder that holds src with the library
// already built in Debug.
var asm = Assembly.LoadFrom("src/bin/Debug/netstandard2.0/CompilerAttributes.dll");
Print("module", asm.ManifestModule.GetCustomAttributes(false));
foreach (var type in asm.GetTypes())
    Print(type.FullName!, type.GetCustomAttributes(false));

void Print(string owner, object[] attributes)
{
    foreach (var attribute in attributes)
    {
        // Skips attributes whose type comes from another assembly, so only the library's own
        // attribute types are printed.
        if (attribute.GetType().Assembly != asm) continue;
        // Each public field is read by reflection; byte arrays are joined so flags print as "[1,
        // 2]" rather than as the array's type name.
        var values = attribute.GetType().GetFields().Select(f => f.GetValue(attribute) switch
        {
            byte[] flags => $"{f.Name} [{string.Join(", ", flags)}]",
            var v => $"{f.Name} {v}",
        });
        // TrimEnd drops the trailing space left when an attribute has no public fields.
        Console.WriteLine($"{owner}: {attribute.GetType().Name} {string.Join(" ", values)}".TrimEnd());
    }
}
