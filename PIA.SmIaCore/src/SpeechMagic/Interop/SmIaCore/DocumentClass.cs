/*
 * Exposes the document COM coclass to .NET code. Open attaches an IDispatch text document and a
 * temporary path, and Close takes no arguments. Load and Save move state through a pair of file
 * names, while SaveForResume and LoadForResume use a single string. Editing calls act on a cursor
 * given as an int audio position. Every member is extern and forwarded by the runtime, and a
 * failing HRESULT reaches the caller as an exception instead of a return code.
 */
namespace SpeechMagic.Interop.SmIaCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using SpeechMagic.Interop.SmIa;

    [Guid("B55AA049-EF20-4BFB-9550-6051D317C0D6"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class DocumentClass : IDocument, Document, IStandardDocument
    {
        /// <summary>
        /// a_textDocument is marshalled as IDispatch, so the object passed must expose IDispatch.
        /// a_temporaryPath has no In attribute, but a string parameter is marshalled inward by
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Open([In, MarshalAs(UnmanagedType.IDispatch)] object a_textDocument, [MarshalAs(UnmanagedType.BStr)] string a_temporaryPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Close();
        /// <summary>
        /// This property is read-only, since only a getter is declared, and returns a 32-bit int.
        /// </summary>
        public virtual extern int AudioFileLength
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
            get;
        }
        /// <summary>
        /// Locked is read-write, and both accessors use DispId 13 so late-bound callers see one
        /// property.
        /// </summary>
        public virtual extern bool Locked
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
            get;
            [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        /// <summary>
        /// DispId 0x11 is 17 and the next property's 0x12 is 18. Both are read-only BSTR strings.
        /// </summary>
        public virtual extern string TemporaryStoragePath
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string TemporaryDocumentIdentifier
        {
            [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// ScratchThat, UndoScratchThat and DeleteToEnd take no arguments and return nothing. A
        /// caller learns that one failed only from the exception raised for a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ScratchThat();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UndoScratchThat();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteToEnd();
        /// <summary>
        /// Load and Save take the same two BSTRs, a document file name and an audio file name, in
        /// that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.BStr), In] string a_srrDocumentFileName, [MarshalAs(UnmanagedType.BStr), In] string a_audioFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadForResume([MarshalAs(UnmanagedType.BStr), In] string a_documentIdentifier);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.BStr), In] string a_srrDocumentFileName, [MarshalAs(UnmanagedType.BStr), In] string a_audioFileName);
        /// <summary>
        /// The BSTR result arrives as a managed string. LoadForResume takes a single string
        /// identifier in the same form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string SaveForResume();
        /// <summary>
        /// MoveTextCursorTo, GetAudioPositionOfTextCursor and the AudioPosition property all
        /// express positions as 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveTextCursorTo([In] int a_cursorAudioPosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetAudioPositionOfTextCursor();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the metadata
        /// may be any value that converts to a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertAutotext([MarshalAs(UnmanagedType.BStr), In] string a_autotextName, [MarshalAs(UnmanagedType.BStr), In] string a_autotextDocumentFileName, [MarshalAs(UnmanagedType.Struct), In] object a_autotextDocumentMetaData);
        /// <summary>
        /// Both byte arrays travel by reference as SAFEARRAYs of VT_UI1. With In set, they are only
        /// marshalled toward the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertAutotextFromMemory([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] a_autotextData, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] a_metaData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertAutotextFromString([MarshalAs(UnmanagedType.BStr), In] string a_autotextString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteSelection();
        /// <summary>
        /// The key goes as the enum's integer value and the value as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetKPIAttribute([In] KPIAttributeKey a_kpiKey, [In, MarshalAs(UnmanagedType.BStr)] string a_kpiValue);
        public virtual extern int AudioPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        /// <summary>
        /// This bool is read-write and is marshalled as a VARIANT_BOOL.
        /// </summary>
        public virtual extern bool DoubleParagraph
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
}
