/*
 * Wraps a native COM document object that implements both the general document interface and the
 * pseudo-document interface, and passes recognized text back to managed code. Open takes a text
 * document as an IDispatch reference plus a temporary path. The read-only properties report state
 * that the native object holds. Handlers added to OnText are hooked to the event source named in
 * ComSourceInterfaces, and the runtime joins that source when a handler is first added.
 */
namespace SpeechMagic.Interop.SmIaCore {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B55AA04C-EF20-4BFB-9550-6051D317C0D6")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("SpeechMagic.Interop.SmIa.PseudoDocumentEvents, PIA.SmIa, Version=18.8.28.2, Culture=neutral, PublicKeyToken=7ab515a4ec68052d\0\0")]
    public class PseudoDocumentClass : 
                                    SpeechMagic.Interop.SmIa.IDocument, 
                                    PseudoDocument, 
                                    PseudoDocumentEvents_Event, 
                                    SpeechMagic.Interop.SmIa.IPseudoDocument {

        /// <summary>
        /// The text document is passed late-bound as IDispatch, so it can be any COM automation
        /// object. The temporary path has no In attribute, but strings are marshalled in-only by
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Open([In()] [MarshalAs(UnmanagedType.IDispatch)] object a_textDocument, [MarshalAs(UnmanagedType.BStr)] string a_temporaryPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Close();

        [DispId(10)]
        public virtual extern int AudioFileLength {[MethodImpl(MethodImplOptions.InternalCall)] get;}

        [DispId(13)]
        public virtual extern bool Locked {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;}

        [DispId(17)]
        public virtual extern string TemporaryStoragePath {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}

        [DispId(18)]
        public virtual extern string TemporaryDocumentIdentifier {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTextAroundCursor([In()] [MarshalAs(UnmanagedType.BStr)] string a_preceedingText, [In()] [MarshalAs(UnmanagedType.BStr)] string a_followingText);

        /// <summary>
        /// Adding or removing a handler goes through the runtime's COM event glue, not a managed
        /// delegate field.
        /// </summary>
        public virtual extern event PseudoDocumentEvents_OnTextEventHandler OnText;
    }

    /// <summary>
    /// The BSTR that comes with each native OnText event is turned into a managed string before the
    /// handler runs. ComVisible(false) keeps this delegate hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void PseudoDocumentEvents_OnTextEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string a_recognizedText);
}
