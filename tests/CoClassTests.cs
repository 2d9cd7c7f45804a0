/*
 * Checks, for four interop sets, that each interface carries a CoClass attribute naming its class,
 * that the class implements the interface, and that the interface shares its default interface's
 * Guid.
 */
namespace CommStudio.Tests
{
    using System;
    using System.Runtime.InteropServices;
    using Xunit;

    public class CoClassTests
    {
        // `new JalvaNia()` creates the [CoClass] and asks it for the default interface's Guid.
        [Fact]
        public void EachCoClassInterfaceNamesItsClassAndDefaultInterface()
        {
            Type[][] sets =
            {
                new[] { typeof(JalvaNia), typeof(JalvaNiaClass), typeof(IJalvaNia) },
                new[] { typeof(ScriptExtension), typeof(ScriptExtensionClass), typeof(IScriptExtension) },
                new[] { typeof(CommPort), typeof(CommPortClass), typeof(ICommPort) },
                new[] { typeof(TapiLocation), typeof(TapiLocationClass), typeof(ITapiLocation) },
            };
            foreach (Type[] set in sets)
            {
                // If the attribute is absent this yields null, and reading CoClass then throws,
                // failing the test.
                CoClassAttribute coClass = (CoClassAttribute)Attribute.GetCustomAttribute(set[0], typeof(CoClassAttribute));
                Assert.Equal(set[1], coClass.CoClass);
                Assert.True(set[0].IsAssignableFrom(set[1]));
                Assert.Equal(set[2].GUID, set[0].GUID);
            }
        }
    }
}
