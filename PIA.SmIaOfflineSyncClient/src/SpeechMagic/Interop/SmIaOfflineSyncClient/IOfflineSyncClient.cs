/*
 * Declares the dual COM interface through which managed code drives the offline sync client. Every
 * member is a runtime-generated COM call, strings travel as BSTRs, and sync info comes back as a
 * SAFEARRAY of SSyncInfo records.
 */
using SpeechMagic.Interop.SmIa;
using SpeechMagic.Interop.SmIaDataSynchronization;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpeechMagic.Interop.SmIaOfflineSyncClient
{
    /// <summary>
    /// The GUID is the interface ID used by QueryInterface. The first three members repeat the
    /// ISyncClient2 signatures because COM interop builds an interface's vtable only from that
    /// interface's own declarations, so member order here must match the native slot order.
    /// </summary>
    [ComImport]
    [Guid("B55AA08C-EF20-4BFB-9550-6051D317C0D6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IOfflineSyncClient : ISyncClient2
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Connect([In][MarshalAs(UnmanagedType.IDispatch)] object syncServer);

        /// <summary>
        /// inputChannel is passed by ref, so a pointer to the caller's SInputChannel record is sent
        /// rather than a copy.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)]
        SSyncInfo[] GetSyncInfo([In] int syncTypes, [In][MarshalAs(UnmanagedType.BStr)] string user, [In] ref SInputChannel inputChannel, [In] LanguageId language, [In][MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Synchronize([In] int syncTypes, [In][MarshalAs(UnmanagedType.BStr)] string user, [In] ref SInputChannel inputChannel, [In] LanguageId language, [In][MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Open([In][MarshalAs(UnmanagedType.BStr)] string dataRoot);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void OpenWithConnection([In][MarshalAs(UnmanagedType.BStr)] string dataRoot, [In][MarshalAs(UnmanagedType.BStr)] string connectionString);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Close();
    }
}
