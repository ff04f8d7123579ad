using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Zentevik.GALNENIA.SmIa;

namespace Zentevik.GALNENIA.SmIaDataSynchronization
{
    /// <summary>
    /// Synchronizes a client's data with a sync server; the input channel is given as InputChannelId.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("1E0AE105-8DE6-11D8-A869-0002A58642EC")]
    public interface ISyncClient
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In] [MarshalAs(UnmanagedType.IDispatch)] object syncServer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        SSyncInfo[] GetSyncInfo([In] int syncTypes, [In] [MarshalAs(UnmanagedType.BStr)] string user, [In] InputChannelId inputChannel, [In] LanguageId language, [In] [MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Synchronize([In] int syncTypes, [In] [MarshalAs(UnmanagedType.BStr)] string user, [In] InputChannelId inputChannel, [In] LanguageId language, [In] [MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);
    }

    /// <summary>
    /// The same calls with the input channel passed by ref as an SInputChannel record.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("1E0AE106-8DE6-11D8-A869-0002A58642EC")]
    public interface ISyncClient2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In] [MarshalAs(UnmanagedType.IDispatch)] object syncServer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        SSyncInfo[] GetSyncInfo([In] int syncTypes, [In] [MarshalAs(UnmanagedType.BStr)] string user, [In] ref SInputChannel inputChannel, [In] LanguageId language, [In] [MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Synchronize([In] int syncTypes, [In] [MarshalAs(UnmanagedType.BStr)] string user, [In] ref SInputChannel inputChannel, [In] LanguageId language, [In] [MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);
    }

    /// <summary>
    /// What GetSyncInfo reports, one record per item to synchronize.
    /// </summary>
    public struct SSyncInfo
    {
    }

    /// <summary>
    /// Source interface of the online sync client: the engine calls OnProgress on each advised
    /// sink while it synchronizes.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("1E0AE041-8DE6-11D8-A869-0002A58642EC")]
    public interface SyncClientEvents
    {
        [DispId(1)]
        void OnProgress([In] int progress);
    }
}
