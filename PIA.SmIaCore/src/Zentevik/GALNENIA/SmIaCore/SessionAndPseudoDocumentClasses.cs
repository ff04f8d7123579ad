/*
 * Declares managed views of COM classes for a speech session, a pseudo document and a phonetic
 * transcriber. It also declares the session's outgoing event dispinterface and delegate types
 * whose parameter lists match those callbacks. No member has a managed body: each extern member
 * marked InternalCall with MethodCodeType.Runtime is forwarded by the runtime to the underlying
 * COM object, with strings marshaled to and from BSTR. Events travel the other way: the COM object
 * invokes SessionEvents members by DispId. Every Guid attribute ties a type to its registered COM
 * identity, so changing one breaks the binding to the native component.
 */
namespace Zentevik.GALNENIA.SmIaCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Recognized text arrives as a BSTR and is marshaled to a managed string; ComVisible(false) on
    /// this and every other delegate here keeps them out of any exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void PseudoDocumentEvents_OnTextEventHandler([In, MarshalAs(UnmanagedType.BStr)] string a_recognizedText);

    /// <summary>
    /// Matches SessionEvents.OnCommand parameter for parameter. The two arrays are passed by
    /// reference but marked [In], so marshaling copies them inbound only, and confidence arrives as
    /// a double.
    /// </summary>
    [ComVisible(false)]
    public delegate void SessionEvents_OnCommandEventHandler([In, MarshalAs(UnmanagedType.BStr)] string grammar, [In, MarshalAs(UnmanagedType.BStr)] string symbol, [In, MarshalAs(UnmanagedType.BStr)] string commandText, [In] double confidence, [In] ref Zentevik.GALNENIA.SmIa.SSemanticAttribute[] semanticAttributes, [In] ref string[] textNonterminalTexts, [In, MarshalAs(UnmanagedType.Interface)] Zentevik.GALNENIA.SmIa.ICommandManipulation commandManipulator);

    [ComVisible(false)]
    public delegate void SessionEvents_OnCommandFragmentEventHandler([In, MarshalAs(UnmanagedType.BStr)] string text);

    /// <summary>
    /// Takes the same single int as the warning delegate; only the event it is attached to tells an
    /// error from a warning.
    /// </summary>
    [ComVisible(false)]
    public delegate void SessionEvents_OnErrorEventHandler([In] int errorCode);

    [ComVisible(false)]
    public delegate void SessionEvents_OnNonSpeechEventHandler();

    /// <summary>
    /// Receives an int identifier, the same type that SessionClass.QueueNonVocalCommand accepts.
    /// </summary>
    [ComVisible(false)]
    public delegate void SessionEvents_OnNonVocalCommandEventHandler([In] int commandIdentifier);

    [ComVisible(false)]
    public delegate void SessionEvents_OnPreviewEventHandler([In, MarshalAs(UnmanagedType.BStr)] string text);

    /// <summary>
    /// Receives the SessionState enum declared below, so its numeric values must stay aligned with
    /// the COM side.
    /// </summary>
    [ComVisible(false)]
    public delegate void SessionEvents_OnStateChangedEventHandler([In] SessionState newState);

    [ComVisible(false)]
    public delegate void SessionEvents_OnWarningEventHandler([In] int errorCode);


    /// <summary>
    /// Members have no explicit values, so they number from zero in declaration order: sstInvalid
    /// is 0, sstIdle 1, sstPlaying 2, sstRecording 3, sstStopping 4. These integers cross the COM
    /// boundary, so inserting or reordering members shifts every later value.
    /// </summary>
    [Guid("1E0AE038-8DE6-11D8-A869-0002A58642EC")]
    public enum SessionState
    {
        /// <summary>
        /// As value 0, this is also what an uninitialized SessionState field holds.
        /// </summary>
        sstInvalid,
        sstIdle,
        sstPlaying,
        sstRecording,
        sstStopping
    }


    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated; all calls go through the
    /// implemented interfaces, and the extern members below are bound by the runtime.
    /// </summary>
    [Guid("1E0AE034-8DE6-11D8-A869-0002A58642EC")]
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PhoneticTranscriberClass : Zentevik.GALNENIA.SmIa.IPhoneticTranscriber, PhoneticTranscriber, Zentevik.GALNENIA.SmIa.IProcessInfo
    {
        /// <summary>
        /// The DispId numbers, not declaration order, fix the dispatch identity: Open is 1, Close
        /// 2, Transcribe 3 and OpenWithConText 4, even though OpenWithConText is declared second.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open([In] Zentevik.GALNENIA.SmIa.LanguageId a_language);
        /// <summary>
        /// Same language argument as Open plus a BSTR that Open does not take.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenWithConText([In] Zentevik.GALNENIA.SmIa.LanguageId a_language, [In, MarshalAs(UnmanagedType.BStr)] string a_conText);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        /// <summary>
        /// Returns a string array and reports a quality value through the out parameter in the same
        /// call.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string[] Transcribe([In, MarshalAs(UnmanagedType.BStr)] string a_textToTranscribe, out Zentevik.GALNENIA.SmIa.PhoneticTranscriptionQuality a_qualityOfTranscriptions);
        /// <summary>
        /// Has no DispId; both results come back through out parameters rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetProcessId(out int a_sessionId, out int a_processId);
    
        /// <summary>
        /// Both masks are typed int, so the managed side sees them as 32-bit values; only
        /// ProcessAffinityMask has a setter.
        /// </summary>
        public virtual extern int ProcessAffinityMask { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] set; }
        public virtual extern int SystemAffinityMask { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] get; }
    }

    /// <summary>
    /// The ComSourceInterfaces string gives the event interface by assembly-qualified name in
    /// another assembly; the attribute's list format separates names with null characters, and the
    /// trailing pair ends the list.
    /// </summary>
    [Guid("1E0AE057-8DE6-11D8-A869-0002A58642EC"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Zentevik.GALNENIA.SmIa.PseudoDocumentEvents, PIA.SmIa, Version=4.7.0.0, Culture=neutral, PublicKeyToken=7ab515a4ec68052d\0\0"), ComImport]
    public class PseudoDocumentClass : Zentevik.GALNENIA.SmIa.IDocument, PseudoDocument, PseudoDocumentEvents_Event, Zentevik.GALNENIA.SmIa.IPseudoDocument
    {
        /// <summary>
        /// The text document is passed as IDispatch, so it is reached through late binding; the
        /// temporary path is a plain BSTR.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open([In, MarshalAs(UnmanagedType.IDispatch)] object a_textDocument, [MarshalAs(UnmanagedType.BStr)] string a_temporaryPath);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ScratchThat();
        /// <summary>
        /// Mixed hex and decimal DispIds share one number space here: 0x10 through 0x13 are 16
        /// through 19, following the decimal 1 to 15 used elsewhere in the class.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UndoScratchThat();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteToEnd();
        /// <summary>
        /// Takes two file names as BSTRs, the same parameter pair that Save takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string a_srrDocumentFileName, [In, MarshalAs(UnmanagedType.BStr)] string a_audioFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void LoadForResume([In, MarshalAs(UnmanagedType.BStr)] string a_documentIdentifier);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string a_srrDocumentFileName, [In, MarshalAs(UnmanagedType.BStr)] string a_audioFileName);
        /// <summary>
        /// The result is marshaled back from a BSTR return value.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveForResume();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertAutotext([In, MarshalAs(UnmanagedType.BStr)] string a_autotextName, [In, MarshalAs(UnmanagedType.BStr)] string a_autotextDocumentFileName, [In, MarshalAs(UnmanagedType.Struct)] object a_autotextDocumentMetaData, [In] bool a_insertedViaCommand);
        /// <summary>
        /// Takes an int audio position, the same type returned by GetAudioPositionOfTextCursor and
        /// used by AudioPosition and AudioFileLength.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveTextCursorTo([In] int a_cursorAudioPosition);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetAudioPositionOfTextCursor();
    
        /// <summary>
        /// The DispId appears on both the property and its accessor so that late-bound calls
        /// resolve the getter to the same id.
        /// </summary>
        [DispId(10)]
        public virtual extern int AudioFileLength { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(10)] get; }
    
    
        /// <summary>
        /// Readable and writable under the single DispId 11 for both accessors.
        /// </summary>
        [DispId(11)]
        public virtual extern int AudioPosition { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(11)] set; }


        /// <summary>
        /// Boolean property with both accessors under DispId 13.
        /// </summary>
        [DispId(13)]
        public virtual extern bool Locked { [SpecialName, DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(13)] set; }
    
        /// <summary>
        /// Read-only; the getter's return is marshaled from a BSTR.
        /// </summary>
        [DispId(0x11)]
        public virtual extern string TemporaryStoragePath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11), SpecialName][return: MarshalAs(UnmanagedType.BStr)] get; }
    
        [DispId(0x12)]
        public virtual extern string TemporaryDocumentIdentifier { [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Declared without a DispId; takes the text before and after the cursor as two BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTextAroundCursor([In, MarshalAs(UnmanagedType.BStr)] string a_preceedingText, [In, MarshalAs(UnmanagedType.BStr)] string a_followingText);
    }

    /// <summary>
    /// The unqualified name in ComSourceInterfaces refers to the SessionEvents interface declared
    /// later in this namespace, again ended by two null characters; FCanCreate marks the class as
    /// creatable.
    /// </summary>
    [Guid("1E0AE031-8DE6-11D8-A869-0002A58642EC"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Zentevik.GALNENIA.SmIaCore.SessionEvents\0\0")]
    public class SessionClass : ISession, Session, SessionEvents_Event, Zentevik.GALNENIA.SmIa.IAudio, Zentevik.GALNENIA.SmIa.IProcessInfo
    {
        /// <summary>
        /// Both creation methods return the new component as an IDispatch object; one takes the
        /// interface Guid by reference, the other as a string, and the caller casts the result to
        /// the interface it wants.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateComponent([In] ref Guid interfaceGuid);
        [return: MarshalAs(UnmanagedType.IDispatch)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern object CreateComponentFromString([In, MarshalAs(UnmanagedType.BStr)] string interfaceGuid);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void Close();
        /// <summary>
        /// These transport members carry no DispId on the class; calls reach the native object
        /// through the interface each one implements, since the class has no class interface of its
        /// own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Play();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Record();
        /// <summary>
        /// Unlike the other transport calls this one returns an int; its meaning is defined by the
        /// native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int RecordFromFile([In, MarshalAs(UnmanagedType.BStr)] string a_fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Abort();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FastForward();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FastRewind();
    
        /// <summary>
        /// SignalLevel, SoundQuality and AudioState are read-only; the other properties in this
        /// group can be both read and written.
        /// </summary>
        public virtual extern int SignalLevel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] get; }
        public virtual extern int VORLevel { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        public virtual extern int WindingSpeed { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] set; }
        public virtual extern bool AcousticFeedback { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] set; }
        public virtual extern bool SynchronousPlayback { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] set; }
        public virtual extern int AutoBackspaceInterval { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] set; }
        public virtual extern Zentevik.GALNENIA.SmIa.SSoundQuality SoundQuality { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    
        /// <summary>
        /// Takes an int command identifier, the same type that OnNonVocalCommand delivers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueueNonVocalCommand([In] int a_commandIdentifier);
        public virtual extern Zentevik.GALNENIA.SmIa.AudioState AudioState { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetProcessId(out int a_sessionId, out int a_processId);
    
        /// <summary>
        /// Same 32-bit mask pair as on PhoneticTranscriberClass, reached here through the session.
        /// </summary>
        public virtual extern int ProcessAffinityMask { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] set; }
        public virtual extern int SystemAffinityMask { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Declared as a pure dispinterface (InterfaceIsIDispatch), so the COM source calls these
    /// members through IDispatch::Invoke by DispId. A sink's DispIds must match the native ones
    /// exactly, while method order does not matter.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("1E0AE080-8DE6-11D8-A869-0002A58642EC"), ComImport]
    public interface SessionEvents
    {
        /// <summary>
        /// DispIds run from 0x65 to 0x6d, that is 101 to 109. OnPreview is 0x6b (107) but is
        /// declared before OnError (105) and OnWarning (106), which is harmless for a
        /// dispinterface.
        /// </summary>
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateChanged([In] SessionState newState);
        /// <summary>
        /// Same parameter list as SessionEvents_OnCommandEventHandler; both must stay in step.
        /// </summary>
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCommand([In, MarshalAs(UnmanagedType.BStr)] string grammar, [In, MarshalAs(UnmanagedType.BStr)] string symbol, [In, MarshalAs(UnmanagedType.BStr)] string commandText, [In] double confidence, [In] ref Zentevik.GALNENIA.SmIa.SSemanticAttribute[] semanticAttributes, [In] ref string[] textNonterminalTexts, [In, MarshalAs(UnmanagedType.Interface)] Zentevik.GALNENIA.SmIa.ICommandManipulation commandManipulator);
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCommandFragment([In, MarshalAs(UnmanagedType.BStr)] string text);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68)]
        void OnNonSpeech();
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPreview([In, MarshalAs(UnmanagedType.BStr)] string text);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        void OnError([In] int errorCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6a)]
        void OnWarning([In] int errorCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)]
        void OnNonVocalCommand([In] int commandIdentifier);
        /// <summary>
        /// Passes an AudioState value, the same type returned by SessionClass.AudioState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        void OnAudioStateChanged([In] Zentevik.GALNENIA.SmIa.AudioState newAudioState);
    }

    /// <summary>
    /// Declared after the interface but pairs with OnAudioStateChanged like the other delegates
    /// pair with their callbacks.
    /// </summary>
    [ComVisible(false)]
    public delegate void SessionEvents_OnAudioStateChangedEventHandler([In] Zentevik.GALNENIA.SmIa.AudioState newAudioState);
}
