/*
 * Declares the recognizer COM interfaces: a shared base that exposes Close, the grammar container,
 * previews and unprocessed audio length, plus command, dictation and spelling recognizers. Each of
 * the three recognizers opens for a user, input channel and language with a list of grammar files.
 * Open2 returns grammar errors as an array of SGrammarErrorInfo records. The dictation recognizer
 * also takes a context, while the command and spelling ones carry a FormattingConText property.
 */
namespace SpeechMagic.Interop.SmIa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members that the command, dictation and spelling recognizers share, under the same DispIds.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA101-EF20-4BFB-9550-6051D317C0D6")]
    public interface IRecognizer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Close();
        /// <summary>
        /// The container comes back as a raw COM interface pointer wrapped as an IGrammarContainer,
        /// not through IDispatch.
        /// </summary>
        IGrammarContainer GrammarContainer
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Getter and setter share DispId 11 and are told apart by the invoke flags on late-bound
        /// calls.
        /// </summary>
        bool Previews
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
            [param: In]
            set;
        }
        int UnprocessedAudioLength
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
            get;
        }
    }

    /// <summary>
    /// Casting a recognizer object to this interface makes the runtime call QueryInterface for this
    /// GUID. An object that lacks it throws InvalidCastException.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA102-EF20-4BFB-9550-6051D317C0D6")]
    public interface ICommandRecognizer
    {
        /// <summary>
        /// a_grammarFiles goes by ref as a SAFEARRAY of BSTRs, so callers must pass an array
        /// variable. Each returned VT_RECORD element becomes one SGrammarErrorInfo.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        SGrammarErrorInfo[] Open2([MarshalAs(UnmanagedType.BStr), In] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR), In] ref string[] a_grammarFiles);
        string FormattingConText
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA103-EF20-4BFB-9550-6051D317C0D6")]
    public interface IDictationRecognizer
    {
        /// <summary>
        /// Same as the command Open2, with a context BSTR between the language and the grammar
        /// files. The argument order must match the native signature.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        SGrammarErrorInfo[] Open2([In, MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [In, MarshalAs(UnmanagedType.BStr)] string a_conText, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR), In] ref string[] a_grammarFiles);
        bool AutoPunctuation
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA104-EF20-4BFB-9550-6051D317C0D6")]
    public interface ISpellingRecognizer
    {
        /// <summary>
        /// Takes the same arguments as ICommandRecognizer.Open2. It belongs to a separate interface
        /// with its own GUID, so it is reached through a QueryInterface for that GUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)]
        SGrammarErrorInfo[] Open2([In, MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] ref string[] a_grammarFiles);
        /// <summary>
        /// A read-write BSTR with the same shape as on ICommandRecognizer.
        /// </summary>
        string FormattingConText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Returned by IRecognizer.GrammarContainer; no member of it is called here.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA105-EF20-4BFB-9550-6051D317C0D6")]
    public interface IGrammarContainer
    {
    }

    /// <summary>
    /// Handed to OnCommand handlers; no member of it is called here.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA107-EF20-4BFB-9550-6051D317C0D6")]
    public interface ICommandManipulation
    {
    }
}
