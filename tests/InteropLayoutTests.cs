/*
 * Checks that ActiveBC names ActiveBCClass as its CoClass, that ActiveBCClass is an imported class
 * with a fixed class id, and that ActiveBC shares IActiveBC's GUID. It also checks that
 * ActiveBCClass declares its public methods with the names and DispIds of IActiveBC, followed by
 * _ICustomActiveBC, in the same order.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ABARCODELib;
using Xunit;

public class InteropLayoutTests
{
    static (string, int?)[] Layout(MethodInfo[] methods) =>
        methods.Select(m => (m.Name, m.GetCustomAttribute<DispIdAttribute>()?.Value)).ToArray();

    [Fact]
    public void NewActiveBCCreatesTheControlsClassWithItsMembersInInterfaceOrder()
    {
        Assert.Equal(typeof(ActiveBCClass), typeof(ActiveBC).GetCustomAttribute<CoClassAttribute>().CoClass);
        Assert.Equal(typeof(IActiveBC).GUID, typeof(ActiveBC).GUID);
        Assert.True(typeof(ActiveBCClass).IsImport);
        Assert.Equal(new Guid("C26D9CA8-6747-11D5-AD4B-C01857C10000"), typeof(ActiveBCClass).GUID);

        // Event accessors are excluded, so only ordinary methods are compared.
        var accessors = typeof(ActiveBCClass).GetEvents()
            .SelectMany(e => new[] { e.AddMethod, e.RemoveMethod }).ToHashSet();
        var members = typeof(ActiveBCClass)
            .GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(m => !accessors.Contains(m)).ToArray();
        var expected = Layout(typeof(IActiveBC).GetMethods()).Concat(Layout(typeof(_ICustomActiveBC).GetMethods()));
        // The tuple sequences compare by position, so a reordered method fails even when every
        // name and DispId is present.
        Assert.Equal(expected, Layout(members));
    }
}
