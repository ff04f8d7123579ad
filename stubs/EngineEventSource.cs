// Stand-in for the speech engine's event source. The engine is a Windows COM server that is not
// here; this object plays the part of one of its COM objects towards the interop libraries' event
// providers: it serves one connection point for one source interface, keeps the sinks that the
// providers advise, and calls them when its caller raises an event, as the engine does.
// CreateProvider does the runtime's part, which Mono does not carry out for a COM class's event.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SpeechMagic.Interop.Stubs
{
#pragma warning disable 618 // part 002's provider uses the older UCOMI connection-point interfaces
    /// <summary>
    /// Event source of one COM object for the source interface it was made with.
    /// </summary>
    public sealed class EngineEventSource : IConnectionPointContainer, UCOMIConnectionPointContainer
    {
        /// <summary>
        /// HRESULT CONNECT_E_NOCONNECTION: no connection point for that IID, or no sink for that
        /// cookie.
        /// </summary>
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Type m_sourceInterface;
        private readonly EngineConnectionPoint m_connectionPoint;

        public EngineEventSource(Type a_sourceInterface)
        {
            m_sourceInterface = a_sourceInterface;
            m_connectionPoint = new EngineConnectionPoint(a_sourceInterface.GUID);
        }

        /// <summary>
        /// What the runtime does when a caller first adds a handler to a coclass event: reads the
        /// ComEventInterface attribute of the _Event interface and creates the provider it names
        /// over the COM object, here a new event source for the attribute's source interface.
        /// </summary>
        public static TEvents CreateProvider<TEvents>(out EngineEventSource a_source)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvents), typeof(ComEventInterfaceAttribute));
            a_source = new EngineEventSource(attribute.SourceInterface);
            return (TEvents)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { a_source }, null);
        }

        /// <summary>
        /// How many times a provider asked for the connection point.
        /// </summary>
        public int FindConnectionPointCount { get; private set; }

        /// <summary>
        /// The sinks advised now, in the order they were advised.
        /// </summary>
        public IList<object> AdvisedSinks
        {
            get { return new List<object>(m_connectionPoint.Sinks.Values); }
        }

        /// <summary>
        /// Calls a_raise on every advised sink through the source interface, as the engine fires
        /// an event.
        /// </summary>
        public void Raise<TSourceInterface>(Action<TSourceInterface> a_raise)
        {
            if (typeof(TSourceInterface) != m_sourceInterface)
            {
                throw new ArgumentException("This source raises " + m_sourceInterface.Name + " events.");
            }
            foreach (object sink in AdvisedSinks)
            {
                a_raise((TSourceInterface)sink);
            }
        }

        public void FindConnectionPoint(ref Guid a_riid, out IConnectionPoint a_connectionPoint)
        {
            a_connectionPoint = (IConnectionPoint)Find(a_riid);
        }

        void UCOMIConnectionPointContainer.FindConnectionPoint(ref Guid a_riid, out UCOMIConnectionPoint a_connectionPoint)
        {
            a_connectionPoint = (UCOMIConnectionPoint)Find(a_riid);
        }

        /// <summary>
        /// Hands the connection point out as a COM object, as a COM server does: the providers
        /// release it with Marshal.ReleaseComObject, which a plain managed object refuses.
        /// </summary>
        private object Find(Guid a_riid)
        {
            FindConnectionPointCount++;
            if (a_riid != m_sourceInterface.GUID)
            {
                throw new COMException("No connection point for " + a_riid, CONNECT_E_NOCONNECTION);
            }
            return ComObjectWrapper.Wrap(m_connectionPoint);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints a_enum)
        {
            throw new NotImplementedException();
        }

        void UCOMIConnectionPointContainer.EnumConnectionPoints(out UCOMIEnumConnectionPoints a_enum)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// The connection point: Advise keeps a sink under a new cookie, Unadvise drops it.
    /// </summary>
    public sealed class EngineConnectionPoint : IConnectionPoint, UCOMIConnectionPoint
    {
        private readonly Guid m_iid;
        private int m_lastCookie;

        internal EngineConnectionPoint(Guid a_iid)
        {
            m_iid = a_iid;
            Sinks = new SortedDictionary<int, object>();
        }

        internal SortedDictionary<int, object> Sinks { get; private set; }

        public void Advise(object a_sink, out int a_cookie)
        {
            lock (Sinks)
            {
                a_cookie = ++m_lastCookie;
                Sinks.Add(a_cookie, a_sink);
            }
        }

        public void Unadvise(int a_cookie)
        {
            lock (Sinks)
            {
                if (!Sinks.Remove(a_cookie))
                {
                    throw new COMException("No sink advised under cookie " + a_cookie, EngineEventSource.CONNECT_E_NOCONNECTION);
                }
            }
        }

        public void GetConnectionInterface(out Guid a_iid)
        {
            a_iid = m_iid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer a_container)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections a_enum)
        {
            throw new NotImplementedException();
        }

        void UCOMIConnectionPoint.GetConnectionPointContainer(out UCOMIConnectionPointContainer a_container)
        {
            throw new NotImplementedException();
        }

        void UCOMIConnectionPoint.EnumConnections(out UCOMIEnumConnections a_enum)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Turns a managed object into a System.__ComObject. On Mono, GetObjectForIUnknown of a managed
    /// object's own CCW gives the managed object back, so the CCW is wrapped in a small unmanaged
    /// IUnknown of its own identity whose QueryInterface forwards every other interface to the CCW.
    /// </summary>
    internal static class ComObjectWrapper
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int QueryInterfaceMethod(IntPtr a_this, ref Guid a_iid, out IntPtr a_interface);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int AddRefOrReleaseMethod(IntPtr a_this);

        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        // Kept in static fields so that the collector never frees what the vtable points at.
        private static readonly QueryInterfaceMethod s_queryInterface = QueryInterface;
        private static readonly AddRefOrReleaseMethod s_addRefOrRelease = AddRefOrRelease;
        private static readonly IntPtr s_vtable = MakeVtable();

        private static IntPtr MakeVtable()
        {
            IntPtr vtable = Marshal.AllocHGlobal(3 * IntPtr.Size);
            Marshal.WriteIntPtr(vtable, 0, Marshal.GetFunctionPointerForDelegate(s_queryInterface));
            Marshal.WriteIntPtr(vtable, IntPtr.Size, Marshal.GetFunctionPointerForDelegate(s_addRefOrRelease));
            Marshal.WriteIntPtr(vtable, 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(s_addRefOrRelease));
            return vtable;
        }

        /// <summary>
        /// Each call makes a new COM identity, so a wrapper that a provider released is never
        /// handed out again. The block (vtable, CCW) is never freed, and the CCW never released:
        /// the runtime may still call into the block after the wrapper was released.
        /// </summary>
        internal static object Wrap(object a_managed)
        {
            IntPtr block = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(block, 0, s_vtable);
            Marshal.WriteIntPtr(block, IntPtr.Size, Marshal.GetIUnknownForObject(a_managed));
            return Marshal.GetObjectForIUnknown(block);
        }

        private static int QueryInterface(IntPtr a_this, ref Guid a_iid, out IntPtr a_interface)
        {
            if (a_iid == IID_IUnknown)
            {
                a_interface = a_this;
                return 0;
            }
            return Marshal.QueryInterface(Marshal.ReadIntPtr(a_this, IntPtr.Size), ref a_iid, out a_interface);
        }

        /// <summary>
        /// AddRef and Release: the block lives as long as the process, so there is nothing to count.
        /// </summary>
        private static int AddRefOrRelease(IntPtr a_this)
        {
            return 1;
        }
    }
#pragma warning restore 618
}
