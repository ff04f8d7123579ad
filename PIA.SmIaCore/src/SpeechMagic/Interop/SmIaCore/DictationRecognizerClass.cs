/*
 * Exposes the dictation recognizer COM coclass to .NET code. It has the same Close,
 * GrammarContainer, Previews and UnprocessedAudioLength members as the command recognizer, and
 * adds AutoPunctuation and a context string on Open2. Each extern member is forwarded by the
 * runtime to the COM object, and a failing HRESULT comes back as an exception.
 */
namespace SpeechMagic.Interop.SmIaCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using SpeechMagic.Interop.SmIa;

    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("B55AA048-EF20-4BFB-9550-6051D317C0D6")]
    public class DictationRecognizerClass : IRecognizer, DictationRecognizer, IDictationRecognizer
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        public virtual extern IGrammarContainer GrammarContainer
        {
            [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The getter and setter share DispId 11, which makes them one property for late-bound
        /// IDispatch callers. In COM calls the bool is marshalled by default as a VARIANT_BOOL.
        /// </summary>
        public virtual extern bool Previews
        {
            [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
            [param: In]
            set;
        }
        public virtual extern int UnprocessedAudioLength
        {
            [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// After the language, this Open2 takes an extra BSTR a_conText before the grammar files.
        /// COM calls bind by position, so the parameter order must stay as declared or arguments
        /// would land in the wrong slots.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern SGrammarErrorInfo[] Open2([In, MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [In, MarshalAs(UnmanagedType.BStr)] string a_conText, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR), In] ref string[] a_grammarFiles);
        /// <summary>
        /// This is a read-write bool like Previews, but its accessors carry no DispId attribute.
        /// </summary>
        public virtual extern bool AutoPunctuation
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
}
