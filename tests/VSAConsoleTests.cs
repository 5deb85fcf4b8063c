/*
 * Uses reflection to check that the console interface maps to its class and the dispatch interface
 * GUID, and that each dispatch method has the same DispId as the class method with that name.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using VSACONSOLELib;
using Xunit;

public class VSAConsoleTests {
    /// <summary>
    /// Both members throw, so any attempt by the provider to look up a connection point fails the
    /// test.
    /// </summary>
    private class UnconnectedContainer : IConnectionPointContainer {
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => throw new NotSupportedException();
    }

    [Fact]
    public void ConsoleCallsBindToTheClassByDispId() {
        Assert.Equal(typeof(VSAConsoleClass), typeof(VSAConsole).GetCustomAttribute<CoClassAttribute>().CoClass);
        Assert.Equal(typeof(_DVSAConsole).GUID, typeof(VSAConsole).GUID);
        foreach (MethodInfo member in typeof(_DVSAConsole).GetMethods()) {
            MethodInfo classMember = typeof(VSAConsoleClass).GetMethod(member.Name);
            Assert.Equal(member.GetCustomAttribute<DispIdAttribute>().Value, classMember.GetCustomAttribute<DispIdAttribute>().Value);
        }
    }

    [Fact]
    public void EventProviderDisposesBeforeConnecting() {
        Type provider = typeof(_DVSAConsoleEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        // The provider is built over the container and disposed before any handler is added, so
        // the test passes only if Dispose never calls into the container.
        IDisposable events = (IDisposable)Activator.CreateInstance(provider, new UnconnectedContainer());
        events.Dispose();
    }
}
