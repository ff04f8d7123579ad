/*
 * Declares COM interfaces for four helpers: a phonetic transcriber, a speech accuracy trainer, a
 * personal lexicon manager and an alternatives generator. Each has Open variants and a Close
 * beside its working method: Transcribe, Train, Manage or GenerateAlternatives. The trainer and
 * the lexicon manager open with a user, input channel, language and context plus UI culture,
 * resource folder and skin file names, and they take a parent window handle. The trainer works on
 * an IDocument from the document interfaces.
 */
namespace SpeechMagic.Interop.SmIa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA10D-EF20-4BFB-9550-6051D317C0D6")]
    public interface IPhoneticTranscriber
    {
        /// <summary>
        /// Declaration order, not DispId number, fixes the vtable slot. Here the DispIds run 1, 5,
        /// 4, 6, 2, 3, so reordering members by DispId would shift the early-bound slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Open([In] LanguageId a_language);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OpenForCache([In] LanguageId a_language, [In] [MarshalAs(UnmanagedType.BStr)] string a_dataRoot, [In] [MarshalAs(UnmanagedType.BStr)] string a_connectionString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OpenWithConText([In] LanguageId a_language, [In] [MarshalAs(UnmanagedType.BStr)] string a_conText);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OpenWithConTextForCache([In] LanguageId a_language, [In] [MarshalAs(UnmanagedType.BStr)] string a_conText, [In] [MarshalAs(UnmanagedType.BStr)] string a_dataRoot, [In] [MarshalAs(UnmanagedType.BStr)] string a_connectionString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Close();
        /// <summary>
        /// Returns the transcriptions as a SAFEARRAY of BSTRs and sets the out quality in the same
        /// call. The out value holds a result only when the call returns without an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
        string[] Transcribe([In] [MarshalAs(UnmanagedType.BStr)] string a_textToTranscribe, out PhoneticTranscriptionQuality a_qualityOfTranscriptions);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA10E-EF20-4BFB-9550-6051D317C0D6")]
    public interface ISpeechAccuracyTrainer
    {
        /// <summary>
        /// Seven inputs in a fixed order. The input channel goes by ref, so callers need a
        /// SInputChannel variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Open([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [In] [MarshalAs(UnmanagedType.BStr)] string a_conText, [In] [MarshalAs(UnmanagedType.BStr)] string a_uiCulture, [In] [MarshalAs(UnmanagedType.BStr)] string a_uiResourceFolder, [In] [MarshalAs(UnmanagedType.BStr)] string a_uiSkinFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Close();
        /// <summary>
        /// The document goes over as a raw interface pointer (UnmanagedType.Interface). The window
        /// handle is declared as int, so an IntPtr handle has to be converted to int for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Train([In] [MarshalAs(UnmanagedType.Interface)] IDocument a_document, [In] int a_parentWindowHandle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool IsTrainingPossible([In] [MarshalAs(UnmanagedType.Interface)] IDocument a_document);
        /// <summary>
        /// Here DispId 5 sits on the property itself and covers both get and set.
        /// </summary>
        [DispId(5)]
        bool DisplayShareButton {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;}
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA10F-EF20-4BFB-9550-6051D317C0D6")]
    public interface IPersonalLexiconManager
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Open([In, MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [In, MarshalAs(UnmanagedType.BStr)] string a_conText, [MarshalAs(UnmanagedType.BStr), In] string a_uiCulture, [In, MarshalAs(UnmanagedType.BStr)] string a_uiResourceFolder, [In, MarshalAs(UnmanagedType.BStr)] string a_uiSkinFileName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close();
        /// <summary>
        /// Like Train, Manage takes the parent window handle as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Manage([In] int a_parentWindowHandle);
        bool DisplayShareButton
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
            get;
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA110-EF20-4BFB-9550-6051D317C0D6")]
    public interface IAlternativesGenerator
    {
        /// <summary>
        /// OpenBasic takes only a language and a context, while Open2 adds a user and an input
        /// channel. DispIds 4 and 5 come before Close's 2 in the vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OpenBasic([In] LanguageId a_language, [In] [MarshalAs(UnmanagedType.BStr)] string a_conText);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Open2([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [In] [MarshalAs(UnmanagedType.BStr)] string a_conText);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Close();
        /// <summary>
        /// Returns an IAlternatives wrapper over a raw interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAlternatives GenerateAlternatives();
        /// <summary>
        /// DispId 10 appears on the property and on both accessors, and get and put are told apart
        /// by invoke flags.
        /// </summary>
        [DispId(10)]
        int MaximumNumberOfAlternatives
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Returned by IAlternativesGenerator.GenerateAlternatives; no member of it is called here.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA106-EF20-4BFB-9550-6051D317C0D6")]
    public interface IAlternatives
    {
    }
}
