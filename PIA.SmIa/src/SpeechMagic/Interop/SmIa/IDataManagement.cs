/*
 * Declares three dual COM interfaces over the speech data store: one lists languages, contexts,
 * users and input channels, one registers, queries and synchronizes adaptation data, and one
 * deletes languages, contexts and users. Results come back as SAFEARRAYs converted to managed
 * arrays, with LanguageId values as VT_I4, names as VT_BSTR and input channels as VT_RECORD
 * elements. The values the queries return are the same kinds that the other two interfaces take as
 * arguments: user and context names as strings, LanguageId values and SInputChannel records.
 * Deletions report the affected names through out arrays.
 */
namespace SpeechMagic.Interop.SmIa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Lists the languages, contexts, users and input channels that the data store holds.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA111-EF20-4BFB-9550-6051D317C0D6")]
    public interface IDataQuery2
    {
        /// <summary>
        /// The dual interface is called early-bound, so each member's position is its vtable slot
        /// and the order must match the native interface exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)]
        LanguageId[] QueryAllLanguages();
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string[] QueryAllConTexts();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        string[] QueryAllUsers();
        /// <summary>
        /// Each VT_RECORD element becomes one SInputChannel. A returned record can be passed back
        /// by ref to QueryInputChannelLanguages, QueryUsers and the adaptation and deletion calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        SInputChannel[] QueryInputChannels([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In] LanguageId a_language);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        string[] QueryConTexts([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In] LanguageId a_language);
        /// <summary>
        /// Returns one LanguageId for the named context, marshalled as a plain 32-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        LanguageId QueryConTextLanguage([In][MarshalAs(UnmanagedType.BStr)] string a_conText);
        /// <summary>
        /// ref passes the address of the caller's SInputChannel, so a variable must be passed, not
        /// a literal or a property. [In] limits marshalling to the inbound direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)]
        LanguageId[] QueryInputChannelLanguages([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        string[] QueryUsers([In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [In][MarshalAs(UnmanagedType.BStr)] string a_conText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int QueryNumberOfConnections();
    }

    /// <summary>
    /// Registers, lists and synchronizes the data that adapts a user's speech models.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA112-EF20-4BFB-9550-6051D317C0D6")]
    public interface IAdaptationDataManagement
    {
        /// <summary>
        /// UnmanagedType.Struct on object marshals a_metaData as a VARIANT. Any value the
        /// marshaller can place in a VARIANT may be passed, and null goes over as VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RegisterAdaptationData([In][MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId, [In] AdaptationType a_adaptationType, [In][MarshalAs(UnmanagedType.BStr)] string a_speechRecognitionResultFile, [In][MarshalAs(UnmanagedType.BStr)] string a_soundFile, [In][MarshalAs(UnmanagedType.BStr)] string a_textDocumentFile, [In][MarshalAs(UnmanagedType.Struct)] object a_metaData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteAdaptationData([In][MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId);
        /// <summary>
        /// All six filters go in together. With no MarshalAs, a_hasError is marshalled as a
        /// VARIANT_BOOL, the COM interop default for bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string[] QueryAdaptationDataIds([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_languageId, [In][MarshalAs(UnmanagedType.BStr)] string a_conText, [In] AdaptationType a_adaptationType, [In] bool a_hasError);
        /// <summary>
        /// The info object is typed only as object here, so callers must cast it to some interface
        /// or use late binding to read it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        object QueryAdaptationDataInfo([In][MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId);
        /// <summary>
        /// a_flags is passed through unchanged as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SynchronizeAdaptationData([In][MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId, [In] int a_flags);
    }

    /// <summary>
    /// Deletes a language, context or user with the data that depends on it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA113-EF20-4BFB-9550-6051D317C0D6")]
    public interface IDataDeletion2
    {
        /// <summary>
        /// The plain deletions return related names, while the Completely ones return deleted and
        /// modified names. Each array comes back through an out SAFEARRAY that the marshaller turns
        /// into a new managed array after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteLanguage([In] LanguageId a_language, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_relatedConTexts, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_relatedUsers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteConText([In][MarshalAs(UnmanagedType.BStr)] string a_conText, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_relatedUsers);
        /// <summary>
        /// Besides the context names, DeleteUser returns the affected input channels as VT_RECORD
        /// SInputChannel elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteUser([In][MarshalAs(UnmanagedType.BStr)] string a_user, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_relatedConTexts, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] out SInputChannel[] a_relatedInputChannels);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteUserConTextData([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In][MarshalAs(UnmanagedType.BStr)] string a_conText);
        /// <summary>
        /// The channel is passed by ref, as in the query calls, together with the user and the
        /// language.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteUserInputChannelData([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In] LanguageId a_language, [In] ref SInputChannel a_inputChannel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteLanguageCompletely([In] LanguageId a_language, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_deletedConTexts, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_modifiedUsers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteConTextCompletely([In][MarshalAs(UnmanagedType.BStr)] string a_conText, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_modifiedUsers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteUserCompletely([In][MarshalAs(UnmanagedType.BStr)] string a_user, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_deletedUserConTextData, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] out SInputChannel[] a_deletedUserInputChannelData);
    }
}
