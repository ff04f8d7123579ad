/*
 * Declares a second set of dual COM interfaces, each under its own GUID, for querying the data
 * store, reading process information and managing adaptation data. IDataQuery and IDataQuery2
 * expose the same queries. The first identifies input channels by InputChannelId values, the
 * second by SInputChannel records, and IDataQuery2 adds a connection count. No array return here
 * carries a MarshalAs, so each one uses the interop default for COM interfaces: a SAFEARRAY whose
 * element type follows the managed element type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Zentevik.GALNENIA.SmIa
{
    /// <summary>
    /// Lists languages, contexts, users and input channels, with channels given as InputChannelId.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("1E0AE101-8DE6-11D8-A869-0002A58642EC")]
    public interface IDataQuery
    {
        /// <summary>
        /// The interface is dual and early-bound, so member order must match the native vtable. The
        /// GUID, not the interface name, picks the interface that a cast requests through
        /// QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanguageId[] QueryAllLanguages();
        [MethodImpl(MethodImplOptions.InternalCall)]
        string[] QueryAllConTexts();
        [MethodImpl(MethodImplOptions.InternalCall)]
        string[] QueryAllUsers();
        /// <summary>
        /// Channels come back as InputChannelId values, which QueryInputChannelLanguages and
        /// QueryUsers take back by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        InputChannelId[] QueryInputChannels([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] LanguageId a_language);
        [MethodImpl(MethodImplOptions.InternalCall)]
        string[] QueryConTexts([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] LanguageId a_language);
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanguageId QueryConTextLanguage([In] [MarshalAs(UnmanagedType.BStr)] string a_conText);
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanguageId[] QueryInputChannelLanguages([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] InputChannelId a_inputChannel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        string[] QueryUsers([In] InputChannelId a_inputChannel, [In] LanguageId a_language, [In] [MarshalAs(UnmanagedType.BStr)] string a_conText);
    }

    /// <summary>
    /// The same queries with input channels given as SInputChannel records.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("1E0AE102-8DE6-11D8-A869-0002A58642EC")]
    public interface IDataQuery2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanguageId[] QueryAllLanguages();
        [MethodImpl(MethodImplOptions.InternalCall)]
        string[] QueryAllConTexts();
        [MethodImpl(MethodImplOptions.InternalCall)]
        string[] QueryAllUsers();
        /// <summary>
        /// Here each channel arrives as an SInputChannel and is passed back by ref, so callers must
        /// hold it in a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        SInputChannel[] QueryInputChannels([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] LanguageId a_language);
        [MethodImpl(MethodImplOptions.InternalCall)]
        string[] QueryConTexts([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] LanguageId a_language);
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanguageId QueryConTextLanguage([In] [MarshalAs(UnmanagedType.BStr)] string a_conText);
        [MethodImpl(MethodImplOptions.InternalCall)]
        LanguageId[] QueryInputChannelLanguages([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        string[] QueryUsers([In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [In] [MarshalAs(UnmanagedType.BStr)] string a_conText);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int QueryNumberOfConnections();
    }

    /// <summary>
    /// Process and processor affinity of the server process.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("1E0AE103-8DE6-11D8-A869-0002A58642EC")]
    public interface IProcessInfo
    {
        /// <summary>
        /// Both ids come back through out parameters in one call and hold results only when the
        /// call returns without an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetProcessId(out int a_sessionId, out int a_processId);
        /// <summary>
        /// ProcessAffinityMask can be read and set, while SystemAffinityMask can only be read. Both
        /// are 32-bit ints.
        /// </summary>
        int ProcessAffinityMask
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        int SystemAffinityMask
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Registers, lists and synchronizes the data that adapts a user's speech models.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("1E0AE104-8DE6-11D8-A869-0002A58642EC")]
    public interface IAdaptationDataManagement
    {
        /// <summary>
        /// Has the same signature as the other IAdaptationDataManagement, but the GUID differs. A
        /// cast succeeds only if the object implements this exact IID, and otherwise throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterAdaptationData([In] [MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId, [In] AdaptationType a_adaptationType, [In] [MarshalAs(UnmanagedType.BStr)] string a_speechRecognitionResultFile, [In] [MarshalAs(UnmanagedType.BStr)] string a_soundFile, [In] [MarshalAs(UnmanagedType.BStr)] string a_textDocumentFile, [In] [MarshalAs(UnmanagedType.Struct)] object a_metaData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAdaptationData([In] [MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId);
        /// <summary>
        /// With no MarshalAs, a_hasError is passed as a VARIANT_BOOL and the result comes back as a
        /// SAFEARRAY of BSTRs by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        string[] QueryAdaptationDataIds([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_languageId, [In] [MarshalAs(UnmanagedType.BStr)] string a_conText, [In] AdaptationType a_adaptationType, [In] bool a_hasError);
        /// <summary>
        /// The result is an IDispatch pointer held as object, which the caller must cast or call
        /// late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object QueryAdaptationDataInfo([In] [MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SynchronizeAdaptationData([In] [MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId, [In] int a_flags);
    }
}
