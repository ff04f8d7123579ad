/*
 * Exposes the command recognizer COM coclass to .NET code, so one managed object can be called
 * through the three interfaces it lists. Every member is extern and has no managed body. The
 * runtime forwards each call to the COM object and turns a failing HRESULT into a managed
 * exception. Open2 sends a user, an input channel, a language and a list of grammar files. It
 * returns an array of grammar error records.
 */
namespace SpeechMagic.Interop.SmIaCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using SpeechMagic.Interop.SmIa;

    /// <summary>
    /// ComImport with ClassInterfaceType.None means no class interface is generated, so calls reach
    /// the object only through IRecognizer, CommandRecognizer and ICommandRecognizer. The Guid
    /// selects which registered coclass is activated.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("B55AA047-EF20-4BFB-9550-6051D317C0D6"), ComImport]
    public class CommandRecognizerClass : IRecognizer, CommandRecognizer, ICommandRecognizer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Close();
        public virtual extern IGrammarContainer GrammarContainer
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        public virtual extern bool Previews
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
            [param: In]
            set;
        }
        public virtual extern int UnprocessedAudioLength
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
            get;
        }
        /// <summary>
        /// The SAFEARRAY of VT_RECORD that comes back becomes a managed SGrammarErrorInfo array.
        /// The grammar file list goes out by reference as a SAFEARRAY of BSTRs, and its In
        /// attribute means it is only marshalled toward the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern SGrammarErrorInfo[] Open2([MarshalAs(UnmanagedType.BStr), In] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR), In] ref string[] a_grammarFiles);
        public virtual extern string FormattingConText
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
