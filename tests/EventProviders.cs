using System;
using System.Reflection;
using System.Runtime.InteropServices;
using SpeechMagic.Interop.Stubs;

namespace SpeechMagic.Interop.Tests
{
    /// <summary>
    /// Does the runtime's part when a caller adds a handler to a coclass event: reads the
    /// ComEventInterface attribute of the _Event interface and creates the provider it names over
    /// the COM object, here the stand-in event source for the attribute's source interface.
    /// </summary>
    internal static class EventProviders
    {
        internal static TEvents Create<TEvents>(out EngineEventSource a_source)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvents), typeof(ComEventInterfaceAttribute));
            a_source = new EngineEventSource(attribute.SourceInterface);
            return (TEvents)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { a_source }, null);
        }
    }
}
