/*
 * Wraps a native COM phonetic transcriber so that managed code can create it with new, which
 * activates the COM class given by the Guid attribute, and call it through the two interfaces it
 * implements. Every member is an extern InternalCall, so the runtime sends each call straight to
 * the native object. Nothing is checked or kept on the managed side, and the wrapper enforces no
 * order between the Open variants, Transcribe and Close.
 */
namespace SpeechMagic.Interop.SmIaCore {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B55AA04B-EF20-4BFB-9550-6051D317C0D6")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PhoneticTranscriberClass : SpeechMagic.Interop.SmIa.IPhoneticTranscriber, PhoneticTranscriber {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Open([In()] SpeechMagic.Interop.SmIa.LanguageId a_language);

        /// <summary>
        /// The BStr attributes turn each managed string into a COM BSTR for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void OpenForCache([In()] SpeechMagic.Interop.SmIa.LanguageId a_language, [In()] [MarshalAs(UnmanagedType.BStr)] string a_dataRoot, [In()] [MarshalAs(UnmanagedType.BStr)] string a_connectionString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void OpenWithConText([In()] SpeechMagic.Interop.SmIa.LanguageId a_language, [In()] [MarshalAs(UnmanagedType.BStr)] string a_conText);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void OpenWithConTextForCache([In()] SpeechMagic.Interop.SmIa.LanguageId a_language, [In()] [MarshalAs(UnmanagedType.BStr)] string a_conText, [In()] [MarshalAs(UnmanagedType.BStr)] string a_dataRoot, [In()] [MarshalAs(UnmanagedType.BStr)] string a_connectionString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Close();

        /// <summary>
        /// The native result is a SAFEARRAY of BSTRs, which is unpacked into a managed string
        /// array, and the quality comes back through the out parameter. A failing HRESULT from the
        /// native call is thrown as an exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
        public virtual extern string[] Transcribe([In()] [MarshalAs(UnmanagedType.BStr)] string a_textToTranscribe, out SpeechMagic.Interop.SmIa.PhoneticTranscriptionQuality a_qualityOfTranscriptions);
    }
}
