/*
 * Declares the dual COM interface for an online sync client: connect to a sync server, read sync
 * information, run a synchronization, and open or close the client. Every method is an
 * InternalCall with no managed body, so each call goes straight to the underlying COM object. It
 * extends ISyncClient, and OnlineSyncClientClass implements it.
 */
using Zentevik.GALNENIA.SmIa;
using Zentevik.GALNENIA.SmIaDataSynchronization;

namespace Zentevik.GALNENIA.SmIaOnlineSyncClient
{
    /// <summary>
    /// Imported COM interface that is hidden, dual and non-extensible. Late-bound IDispatch callers
    /// find each method by the DispId attached to it, 1 to 5 in this order, so changing a DispId
    /// breaks those callers even when the method name stays the same.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("1E0AE047-8DE6-11D8-A869-0002A58642EC")]
    public interface IOnlineSyncClient : Zentevik.GALNENIA.SmIaDataSynchronization.ISyncClient
    {
        /// <summary>
        /// The server is marshaled as an IDispatch pointer, so the object passed must be a COM
        /// automation object. A plain managed object without COM visibility cannot be used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Connect(
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            object syncServer);
        /// <summary>
        /// Both strings cross as BSTRs. syncTypes and flags are plain ints that are passed through
        /// without any check here, and the result comes back as a managed SSyncInfo array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        Zentevik.GALNENIA.SmIaDataSynchronization.SSyncInfo[] GetSyncInfo(
            [System.Runtime.InteropServices.In]
            int syncTypes,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string user,
            [System.Runtime.InteropServices.In]
            Zentevik.GALNENIA.SmIa.InputChannelId inputChannel,
            [System.Runtime.InteropServices.In]
            Zentevik.GALNENIA.SmIa.LanguageId language,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string conText,
            [System.Runtime.InteropServices.In]
            int flags);
        /// <summary>
        /// Takes the same six arguments as GetSyncInfo, in the same order and with the same
        /// marshaling, but returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Synchronize(
            [System.Runtime.InteropServices.In]
            int syncTypes,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string user,
            [System.Runtime.InteropServices.In]
            Zentevik.GALNENIA.SmIa.InputChannelId inputChannel,
            [System.Runtime.InteropServices.In]
            Zentevik.GALNENIA.SmIa.LanguageId language,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string conText,
            [System.Runtime.InteropServices.In]
            int flags);
        /// <summary>
        /// Takes no arguments and returns nothing. Any failure reaches the caller as a COM
        /// exception from the underlying object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void Open();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void Close();
    }
}
