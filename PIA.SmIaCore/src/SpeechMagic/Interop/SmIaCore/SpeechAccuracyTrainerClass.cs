/*
 * Wraps a native COM speech accuracy trainer. Open sets it up for a user, an input channel, a
 * language, a context, and a user-interface culture, resource folder and skin. The other calls
 * work with a document object passed as a COM interface. Each member is an extern InternalCall
 * forwarded to the native object, and the wrapper keeps no state.
 */
namespace SpeechMagic.Interop.SmIaCore {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B55AA058-EF20-4BFB-9550-6051D317C0D6")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class SpeechAccuracyTrainerClass : SpeechMagic.Interop.SmIa.ISpeechAccuracyTrainer, SpeechAccuracyTrainer {

        /// <summary>
        /// The input channel structure is passed by reference so that its record layout reaches the
        /// native side unchanged. The other strings become BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Open([In()] [MarshalAs(UnmanagedType.BStr)] string a_user, [In()] ref SpeechMagic.Interop.SmIa.SInputChannel a_inputChannel, [In()] SpeechMagic.Interop.SmIa.LanguageId a_language, [In()] [MarshalAs(UnmanagedType.BStr)] string a_conText, [In()] [MarshalAs(UnmanagedType.BStr)] string a_uiCulture, [In()] [MarshalAs(UnmanagedType.BStr)] string a_uiResourceFolder, [In()] [MarshalAs(UnmanagedType.BStr)] string a_uiSkinFileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Close();

        /// <summary>
        /// The parent window handle is a 32-bit int, which the native side uses to own any window
        /// it opens.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Train([In()] [MarshalAs(UnmanagedType.Interface)] SpeechMagic.Interop.SmIa.IDocument a_document, [In()] int a_parentWindowHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern bool IsTrainingPossible([In()] [MarshalAs(UnmanagedType.Interface)] SpeechMagic.Interop.SmIa.IDocument a_document);

        [DispId(5)]
        public virtual extern bool DisplayShareButton {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;}
    }
}
