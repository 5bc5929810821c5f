/*
 * Checks the interop types' COM attributes by reflection. Each coclass interface must name its
 * class, share its default interface's GUID and sit between that interface and the class in the
 * type hierarchy. Each event interface must name its sink interface and a provider type that
 * implements it.
 */
namespace CCALARMASOLib
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class TypeLibraryTests
    {
        [Fact]
        public void CoclassAndEventInterfacesNameTheirTypes()
        {
            AssertCoClass(typeof(CCAlarmRDPAso), typeof(CCAlarmRDPAsoClass), typeof(ICCAlarmAso));
            AssertCoClass(typeof(CCAlarmRDPAsoEnum), typeof(CCAlarmRDPAsoEnumClass), typeof(ICCAlarmAsoEnum));
            AssertCoClass(typeof(CCAlarmRDPAsoCheck), typeof(CCAlarmRDPAsoCheckClass), typeof(ICCAlarmSingleClassCheck));
            AssertEventInterface(typeof(ICCAlarmAsoEnumSink_Event), typeof(ICCAlarmAsoEnumSink));
            AssertEventInterface(typeof(ICCAlarmAsoNotifySink_Event), typeof(ICCAlarmAsoNotifySink));
        }

        private static void AssertCoClass(Type coclassInterface, Type coclass, Type defaultInterface)
        {
            Assert.Equal(coclass, coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
            Assert.Equal(defaultInterface.GUID, coclassInterface.GUID);
            Assert.True(defaultInterface.IsAssignableFrom(coclassInterface));
            Assert.True(coclassInterface.IsAssignableFrom(coclass));
        }

        private static void AssertEventInterface(Type eventInterface, Type sinkInterface)
        {
            ComEventInterfaceAttribute attribute = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
            Assert.Equal(sinkInterface, attribute.SourceInterface);
            // The in-memory server's CreateEventProvider builds this provider type with Activator
            // and casts the result to the event interface, so this check keeps that cast valid.
            Assert.True(eventInterface.IsAssignableFrom(attribute.EventProvider));
        }
    }
}
