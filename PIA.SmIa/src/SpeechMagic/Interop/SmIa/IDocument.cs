/*
 * Declares the COM document interfaces: a shared base that opens, closes and locks a document, and
 * a standard document with editing, autotext, load, save and resume operations. A pseudo document
 * is given the text around the cursor, and a dispatch-only event interface delivers recognized
 * text. A document is opened on a text document object and a temporary path. SaveForResume yields
 * a BSTR, and LoadForResume takes a BSTR document identifier.
 */
namespace SpeechMagic.Interop.SmIa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members that the standard and the pseudo document share, under the same DispIds.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA108-EF20-4BFB-9550-6051D317C0D6")]
    public interface IDocument
    {
        /// <summary>
        /// DispIds serve late-bound callers, while early-bound callers use declaration order, so
        /// both the order and the numbers must stay as they are. a_textDocument goes over as an
        /// IDispatch pointer, and a_temporaryPath is still an input BSTR even without [In].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Open([In, MarshalAs(UnmanagedType.IDispatch)] object a_textDocument, [MarshalAs(UnmanagedType.BStr)] string a_temporaryPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Close();
        int AudioFileLength
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
            get;
        }
        /// <summary>
        /// Getter and setter share DispId 13, as an IDispatch property get and put do. They are
        /// told apart by the invoke flags.
        /// </summary>
        bool Locked
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
            get;
            [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        string TemporaryStoragePath
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        string TemporaryDocumentIdentifier
        {
            [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// Declares no DispIds, so managed callers reach these members through the vtable in this
    /// declaration order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA109-EF20-4BFB-9550-6051D317C0D6")]
    public interface IStandardDocument
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScratchThat();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UndoScratchThat();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteToEnd();
        /// <summary>
        /// Takes a result file name and an audio file name as BSTRs, the same pair that Save takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([MarshalAs(UnmanagedType.BStr), In] string a_srrDocumentFileName, [MarshalAs(UnmanagedType.BStr), In] string a_audioFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadForResume([MarshalAs(UnmanagedType.BStr), In] string a_documentIdentifier);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save([MarshalAs(UnmanagedType.BStr), In] string a_srrDocumentFileName, [MarshalAs(UnmanagedType.BStr), In] string a_audioFileName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string SaveForResume();
        /// <summary>
        /// MoveTextCursorTo, GetAudioPositionOfTextCursor and the AudioPosition property all use
        /// plain 32-bit int audio positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MoveTextCursorTo([In] int a_cursorAudioPosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetAudioPositionOfTextCursor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InsertAutotext([MarshalAs(UnmanagedType.BStr), In] string a_autotextName, [MarshalAs(UnmanagedType.BStr), In] string a_autotextDocumentFileName, [MarshalAs(UnmanagedType.Struct), In] object a_autotextDocumentMetaData);
        /// <summary>
        /// Both byte arrays go by ref as SAFEARRAYs of VT_UI1, so callers pass array variables.
        /// [In] keeps the marshaller from copying them back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InsertAutotextFromMemory([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] a_autotextData, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] a_metaData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InsertAutotextFromString([MarshalAs(UnmanagedType.BStr), In] string a_autotextString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteSelection();
        /// <summary>
        /// The KPI value is passed as a BSTR under a KPIAttributeKey.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetKPIAttribute([In] KPIAttributeKey a_kpiKey, [In, MarshalAs(UnmanagedType.BStr)] string a_kpiValue);
        int AudioPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        bool DoubleParagraph
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Takes two BSTRs, the text before and the text after the cursor.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA10A-EF20-4BFB-9550-6051D317C0D6")]
    public interface IPseudoDocument
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTextAroundCursor([In] [MarshalAs(UnmanagedType.BStr)] string a_preceedingText, [In] [MarshalAs(UnmanagedType.BStr)] string a_followingText);
    }

    /// <summary>
    /// Source interface of the pseudo document: the engine calls OnText through IDispatch.Invoke on
    /// each advised sink.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA014-EF20-4BFB-9550-6051D317C0D6")]
    public interface PseudoDocumentEvents
    {
        /// <summary>
        /// The interface is dispatch-only, so the engine finds this handler by DispId 1 alone. The
        /// method name and position do not affect the call, but the handler must accept one BSTR.
        /// </summary>
        [DispId(1)]
        void OnText([In, MarshalAs(UnmanagedType.BStr)] string a_recognizedText);
    }
}
