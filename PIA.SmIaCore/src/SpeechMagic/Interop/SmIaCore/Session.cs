/*
 * Wraps the native session object, which makes other components, drives recording and playback,
 * and reports recognition and audio activity back as events. SessionClass forwards every method
 * and property to the native object through InternalCall. It enforces no call order and keeps no
 * state of its own. SessionEvents is the dispatch interface that the native object calls. Each of
 * its methods has a matching delegate and event on SessionClass, so a managed handler receives the
 * same arguments once they are converted from BSTRs, SAFEARRAYs and enums.
 */
namespace SpeechMagic.Interop.SmIaCore {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// The explicit values must match the integers the native side sends, for example in
    /// OnStateChanged. Renumbering a member would make incoming states decode wrongly.
    /// </summary>
    [Guid("B55AA055-EF20-4BFB-9550-6051D317C0D6")]
    public enum SessionState {

        sstInvalid = 0,

        sstIdle = 1,

        sstPlaying = 2,

        sstRecording = 3,

        sstStopping = 4,
    }

    /// <summary>
    /// This class lists four interfaces along with the event interface, and each extern member
    /// fills a slot in one of them. Moving a member to a different interface, or changing its
    /// signature, breaks the mapping to the native vtable or dispatch table.
    /// </summary>
    [Guid("B55AA04D-EF20-4BFB-9550-6051D317C0D6")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("SpeechMagic.Interop.SmIaCore.SessionEvents\0\0")]
    public class SessionClass : 
                            ISession, 
                            Session, 
                            SessionEvents_Event, 
                            SpeechMagic.Interop.SmIa.IAudio, 
                            IAudioDevice {

        /// <summary>
        /// The interface Guid is passed by reference as a raw GUID. The result is returned as an
        /// IDispatch object that the caller must cast to the interface it asked for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateComponent([In()] ref Guid interfaceGuid);

        /// <summary>
        /// This does the same job as CreateComponent but takes the interface identifier as a BSTR
        /// string instead of a GUID structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateComponentFromString([In()] [MarshalAs(UnmanagedType.BStr)] string interfaceGuid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Open();

        /// <summary>
        /// Both strings go to the native object unchanged as BSTRs. Any check on the data root or
        /// the connection string happens on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void OpenForCache([In()] [MarshalAs(UnmanagedType.BStr)] string dataRoot, [In()] [MarshalAs(UnmanagedType.BStr)] string databaseConnectionString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void Close();

        /// <summary>
        /// The transport methods Play, Record, Stop, Abort, FastForward and FastRewind return
        /// nothing. Any failing HRESULT is thrown as a COMException, so callers learn of rejected
        /// transitions from exceptions, and the new state arrives through OnStateChanged or
        /// OnAudioStateChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Play();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Record();

        /// <summary>
        /// Unlike the other transport calls, this one returns an int from the native object for the
        /// given file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RecordFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string a_fileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FastForward();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FastRewind();

        /// <summary>
        /// Each property accessor is its own InternalCall, so every read or write goes to the
        /// native object, and nothing is cached here. Read-only properties have only a get
        /// accessor, and assigning one does not compile.
        /// </summary>
        public virtual extern int SignalLevel {[MethodImpl(MethodImplOptions.InternalCall)] get;}

        public virtual extern int VORLevel {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;}

        public virtual extern int WindingSpeed {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;}

        public virtual extern bool AcousticFeedback {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;}

        public virtual extern bool SynchronousPlayback {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;}

        public virtual extern int AutoBackspaceInterval {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;}

        public virtual extern SpeechMagic.Interop.SmIa.SSoundQuality SoundQuality {[MethodImpl(MethodImplOptions.InternalCall)] get;}

        /// <summary>
        /// The integer identifier is passed to the native object as it is. This wrapper defines no
        /// values for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueueNonVocalCommand([In()] int a_commandIdentifier);

        public virtual extern SpeechMagic.Interop.SmIa.AudioState AudioState {[MethodImpl(MethodImplOptions.InternalCall)] get;}

        public virtual extern bool AutomaticAudioAdjustment {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;}

        public virtual extern SpeechMagic.Interop.SmIa.AudioDeviceState AudioDeviceState {[MethodImpl(MethodImplOptions.InternalCall)] get;}

        /// <summary>
        /// Device selection is keyed by a user string and a device name, both passed as BSTRs.
        /// ConfigureRecordingDevice and ConfigurePlaybackDevice below take one free-form settings
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRecordingDevice([In()] [MarshalAs(UnmanagedType.BStr)] string user, [In()] [MarshalAs(UnmanagedType.BStr)] string deviceName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlaybackDevice([In()] [MarshalAs(UnmanagedType.BStr)] string user, [In()] [MarshalAs(UnmanagedType.BStr)] string deviceName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureRecordingDevice([In()] [MarshalAs(UnmanagedType.BStr)] string settings);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConfigurePlaybackDevice([In()] [MarshalAs(UnmanagedType.BStr)] string settings);

        /// <summary>
        /// Each event here pairs with the SessionEvents method of the same name. The runtime routes
        /// a native call on that method to the delegates attached to this event.
        /// </summary>
        public virtual extern event SessionEvents_OnStateChangedEventHandler OnStateChanged;

        public virtual extern event SessionEvents_OnCommandEventHandler OnCommand;

        public virtual extern event SessionEvents_OnCommandFragmentEventHandler OnCommandFragment;

        public virtual extern event SessionEvents_OnNonSpeechEventHandler OnNonSpeech;

        public virtual extern event SessionEvents_OnPreviewEventHandler OnPreview;

        public virtual extern event SessionEvents_OnErrorEventHandler OnError;

        public virtual extern event SessionEvents_OnWarningEventHandler OnWarning;

        public virtual extern event SessionEvents_OnNonVocalCommandEventHandler OnNonVocalCommand;

        public virtual extern event SessionEvents_OnAudioStateChangedEventHandler OnAudioStateChanged;

        public virtual extern event SessionEvents_OnAudioDeviceStateChangedEventHandler OnAudioDeviceStateChanged;
    }

    /// <summary>
    /// Calls on this interface come in through IDispatch::Invoke and are matched by DispId, not by
    /// the order of the declarations. That is why OnPreview (107) can sit before OnError (105)
    /// without harm, but changing any DispId would send that event to the wrong handler.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("B55AA051-EF20-4BFB-9550-6051D317C0D6")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface SessionEvents {

        [DispId(101)]
        void OnStateChanged([In()] SessionState newState);

        /// <summary>
        /// The semantic attributes come as a SAFEARRAY of records and the nonterminal texts as a
        /// SAFEARRAY of BSTRs, both passed by reference. The command manipulator is a live COM
        /// interface that the handler can call while handling the command.
        /// </summary>
        [DispId(102)]
        void OnCommand(
                [In()] [MarshalAs(UnmanagedType.BStr)] string grammar, 
                [In()] [MarshalAs(UnmanagedType.BStr)] string symbol, 
                [In()] [MarshalAs(UnmanagedType.BStr)] string commandText, 
                [In()] double confidence, 
                [In()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)] ref SpeechMagic.Interop.SmIa.SSemanticAttribute[] semanticAttributes, 
                [In()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] ref string[] textNonterminalTexts, 
                [In()] [MarshalAs(UnmanagedType.Interface)] SpeechMagic.Interop.SmIa.ICommandManipulation commandManipulator);

        [DispId(103)]
        void OnCommandFragment([In()] [MarshalAs(UnmanagedType.BStr)] string text);

        [DispId(104)]
        void OnNonSpeech();

        [DispId(107)]
        void OnPreview([In()] [MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// OnError and OnWarning each carry only an integer code. This wrapper does not map those
        /// codes to any meaning.
        /// </summary>
        [DispId(105)]
        void OnError([In()] int errorCode);

        [DispId(106)]
        void OnWarning([In()] int errorCode);

        [DispId(108)]
        void OnNonVocalCommand([In()] int commandIdentifier);

        [DispId(109)]
        void OnAudioStateChanged([In()] SpeechMagic.Interop.SmIa.AudioState newAudioState);

        [DispId(110)]
        void OnAudioDeviceStateChanged([In()] SpeechMagic.Interop.SmIa.AudioDeviceState newAudioState);
    }

    /// <summary>
    /// Each delegate repeats the parameter list and marshalling of its SessionEvents method, so the
    /// runtime can pass the converted arguments on directly. ComVisible(false) keeps them hidden
    /// from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void SessionEvents_OnStateChangedEventHandler([In()] SessionState newState);

    /// <summary>
    /// The ref arrays match the sink signature. A handler that reassigns them only changes its own
    /// managed copy of the reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void SessionEvents_OnCommandEventHandler(
            [In()] [MarshalAs(UnmanagedType.BStr)] string grammar, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string symbol, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string commandText, 
            [In()] double confidence, 
            [In()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)] ref SpeechMagic.Interop.SmIa.SSemanticAttribute[] semanticAttributes, 
            [In()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] ref string[] textNonterminalTexts, 
            [In()] [MarshalAs(UnmanagedType.Interface)] SpeechMagic.Interop.SmIa.ICommandManipulation commandManipulator);

    [ComVisible(false)]
    public delegate void SessionEvents_OnCommandFragmentEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string text);

    [ComVisible(false)]
    public delegate void SessionEvents_OnNonSpeechEventHandler();

    [ComVisible(false)]
    public delegate void SessionEvents_OnPreviewEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string text);

    [ComVisible(false)]
    public delegate void SessionEvents_OnErrorEventHandler([In()] int errorCode);

    [ComVisible(false)]
    public delegate void SessionEvents_OnWarningEventHandler([In()] int errorCode);

    [ComVisible(false)]
    public delegate void SessionEvents_OnNonVocalCommandEventHandler([In()] int commandIdentifier);

    [ComVisible(false)]
    public delegate void SessionEvents_OnAudioStateChangedEventHandler([In()] SpeechMagic.Interop.SmIa.AudioState newAudioState);

    [ComVisible(false)]
    public delegate void SessionEvents_OnAudioDeviceStateChangedEventHandler([In()] SpeechMagic.Interop.SmIa.AudioDeviceState newAudioState);
}
