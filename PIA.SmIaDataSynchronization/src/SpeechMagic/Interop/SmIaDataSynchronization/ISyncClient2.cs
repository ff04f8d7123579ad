using SpeechMagic.Interop.SmIa;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpeechMagic.Interop.SmIaDataSynchronization
{
    /// <summary>
    /// Synchronizes a client's data with a sync server; the input channel is passed by ref as a
    /// record.
    /// </summary>
    [ComImport]
    [Guid("B55AA114-EF20-4BFB-9550-6051D317C0D6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISyncClient2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Connect([In][MarshalAs(UnmanagedType.IDispatch)] object syncServer);

        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        SSyncInfo[] GetSyncInfo([In] int syncTypes, [In][MarshalAs(UnmanagedType.BStr)] string user, [In] ref SInputChannel inputChannel, [In] LanguageId language, [In][MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Synchronize([In] int syncTypes, [In][MarshalAs(UnmanagedType.BStr)] string user, [In] ref SInputChannel inputChannel, [In] LanguageId language, [In][MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);
    }

    /// <summary>
    /// What GetSyncInfo reports, one record per item to synchronize.
    /// </summary>
    public struct SSyncInfo
    {
    }

    /// <summary>
    /// Source interface of the sync clients: the engine calls OnProgress on each advised sink
    /// while it synchronizes.
    /// </summary>
    [ComImport]
    [Guid("B55AA066-EF20-4BFB-9550-6051D317C0D6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface SyncClientEvents
    {
        [DispId(1)]
        void OnProgress([In] int progress);
    }
}
