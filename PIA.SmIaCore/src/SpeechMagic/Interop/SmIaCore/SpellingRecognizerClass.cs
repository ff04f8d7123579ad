/*
 * Wraps a COM coclass so managed code can create it with new and call it; each member is an extern
 * stub that the runtime forwards to the COM object, converting strings, interfaces and arrays.
 */
namespace SpeechMagic.Interop.SmIaCore
{
    using SpeechMagic.Interop.SmIa;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so callers reach these members through
    /// the listed interfaces.
    /// </summary>
    [ComImport, Guid("B55AA04E-EF20-4BFB-9550-6051D317C0D6"), ClassInterface(ClassInterfaceType.None)]
    public class SpellingRecognizerClass : IRecognizer, SpellingRecognizer, ISpellingRecognizer
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Close();

        /// <summary>
        /// The getter returns a COM interface pointer wrapped as IGrammarContainer.
        /// </summary>
        public virtual extern IGrammarContainer GrammarContainer { [MethodImpl(MethodImplOptions.InternalCall), DispId(10), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] get; }

        public virtual extern bool Previews { [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(11)] [param: In] set; }

        public virtual extern string FormattingConText { [MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)] get; [SpecialName, MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        public virtual extern int UnprocessedAudioLength { [DispId(12), SpecialName, MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The returned SAFEARRAY of records arrives as an SGrammarErrorInfo array; the grammar
        /// file list is passed by reference as a SAFEARRAY of BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)]
        public virtual extern SGrammarErrorInfo[] Open2([In, MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] ref string[] a_grammarFiles);
    }
}
