/*
 * Declares managed bindings for four COM coclasses, one COM interface and three enums, so that
 * .NET code can create the recognizer, document and core objects and call into them. Each class is
 * marked ComImport with a CLSID, so constructing one asks COM to create the matching object. Every
 * extern InternalCall member has no managed body: the runtime forwards the call to that COM
 * object, and a failing call surfaces in managed code as an exception. Strings cross as BSTRs,
 * array arguments go by reference, and get_/set_ pairs that share a dispatch id are the two halves
 * of one property. The enums only name integer values and hold no state.
 */
namespace Zentevik.GALNENIA.SmIaCore {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// CommandRecognizerClass
    /// CLSID {1E0AE052-8DE6-11D8-A869-0002A58642EC}
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1E0AE052-8DE6-11D8-A869-0002A58642EC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CommandRecognizerClass : Zentevik.GALNENIA.SmIa.IRecognizer, CommandRecognizer, Zentevik.GALNENIA.SmIa.ICommandRecognizer, Zentevik.GALNENIA.SmIa.IAcousticAdaptation {
        /// <summary>
        /// Takes nothing and returns nothing, so the only sign that closing failed is an exception
        /// thrown from the call. The other methods of this class work on whatever the COM object
        /// holds, so calling them after Close depends entirely on how the COM side treats a closed
        /// recognizer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        /// <summary>
        /// The result is marshalled as a COM interface pointer, so the caller receives a runtime
        /// callable wrapper typed as IGrammarContainer. It refers to the object the COM recognizer
        /// owns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern Zentevik.GALNENIA.SmIa.IGrammarContainer get_GrammarContainer();
        
        /// <summary>
        /// Shares dispatch id 11 with set_Previews below. That shared id is how a late-bound caller
        /// sees the pair as a single read-write property instead of two methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern bool get_Previews();
        
        /// <summary>
        /// Writes the flag that get_Previews reads. The bool travels in only, and its effect on
        /// recognition is decided inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void set_Previews([System.Runtime.InteropServices.InAttribute()] bool a_previewsValue);
        
        /// <summary>
        /// Read-only, because no setter is declared. The value comes back as a 32-bit int, so a
        /// length above int.MaxValue cannot be represented by this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int get_UnprocessedAudioLength();
        
        /// <summary>
        /// Takes the user as a BSTR, then an InputChannelId, a LanguageId and an array of grammar
        /// file names, and returns an array of SGrammarErrorInfo. The grammar array is passed by
        /// reference. Arguments are positional, so their order must match the COM signature
        /// exactly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern Zentevik.GALNENIA.SmIa.SGrammarErrorInfo[] Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_user, [System.Runtime.InteropServices.InAttribute()] Zentevik.GALNENIA.SmIa.InputChannelId a_inputChannel, [System.Runtime.InteropServices.InAttribute()] Zentevik.GALNENIA.SmIa.LanguageId a_language, [System.Runtime.InteropServices.InAttribute()] ref string[] a_grammarFiles);
        
        /// <summary>
        /// Carries no dispatch id, unlike the Previews pair. The returned BSTR is copied into a
        /// managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_FormattingConText();
        
        /// <summary>
        /// Writes the string that get_FormattingConText returns. The managed string is converted to
        /// a BSTR for the call, and a null reference is passed as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_FormattingConText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_formattingConTextValue);
        
        /// <summary>
        /// Same argument order and result as Open, except that the input channel is an
        /// SInputChannel structure passed by reference instead of an InputChannelId value. Passing
        /// it by ref means the COM side receives a pointer to the structure rather than a plain
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern Zentevik.GALNENIA.SmIa.SGrammarErrorInfo[] Open2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_user, [System.Runtime.InteropServices.InAttribute()] ref Zentevik.GALNENIA.SmIa.SInputChannel a_inputChannel, [System.Runtime.InteropServices.InAttribute()] Zentevik.GALNENIA.SmIa.LanguageId a_language, [System.Runtime.InteropServices.InAttribute()] ref string[] a_grammarFiles);
        
        /// <summary>
        /// Has no arguments and no result. What it stores, and where, is decided inside the COM
        /// object, so managed code learns of a failure only through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveAcousticReferences();
        
        /// <summary>
        /// Read side of the AcousticAdaptation flag. It is paired with set_AcousticAdaptation
        /// below, and neither accessor has a dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_AcousticAdaptation();
        
        /// <summary>
        /// Sets the flag that get_AcousticAdaptation returns. The bool is passed in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_AcousticAdaptation([System.Runtime.InteropServices.InAttribute()] bool a_acousticAdaptationValue);
        
        /// <summary>
        /// Read-only int, with no matching setter declared. It sits beside the AcousticAdaptation
        /// flag but is a separate value from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_AcousticAdaptationTime();
    }
    
    /// <summary>
    /// CoreError
    /// GUID {1E0AE037-8DE6-11D8-A869-0002A58642EC}
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1E0AE037-8DE6-11D8-A869-0002A58642EC")]
    public enum CoreError {
        
        /// <summary>
        /// Enum values are not contiguous and not declared in numeric order. For example,
        /// ecorRecognizerActive (-2145320934) lies numerically between ecorNoDocument (-2145320935)
        /// and ecorDocumentActive (-2145320933), yet it is declared after ecorInvalidDocument
        /// (-2145320931). An int outside this list still casts to CoreError without error and
        /// simply has no name, so check Enum.IsDefined before relying on a switch.
        /// </summary>
        ecorConfig = -2145320957,
        
        ecorUnsupportedInterface = -2145320953,
        
        ecorState = -2145320939,
        
        ecorNoRecognizer = -2145320936,
        
        ecorNoDocument = -2145320935,
        
        ecorInvalidRecognizer = -2145320932,
        
        ecorInvalidDocument = -2145320931,
        
        /// <summary>
        /// This member and ecorDocumentActive are declared out of numeric order relative to their
        /// neighbours. Any code that sorts or ranges over these values must use the numbers, not
        /// the declaration order.
        /// </summary>
        ecorRecognizerActive = -2145320934,
        
        ecorDocumentActive = -2145320933,
        
        ecorUnknownRecognizer = -2145320938,
        
        ecorUnknownDocument = -2145320937,
        
        /// <summary>
        /// Stands apart from the rest: at -2145320913 it is 17 above the highest other member,
        /// ecorInvalidEditMode (-2145320930).
        /// </summary>
        ecorDocumentIsPrepared = -2145320913,
        
        /// <summary>
        /// This member begins the longest run of consecutive values declared in order. The run is
        /// ecorVorLevelNotSet, ecorEditModeNotSet, ecorInputChannelMismatch and
        /// ecorAudioProcessingFailed, going from -2145320949 up to -2145320946.
        /// </summary>
        ecorVorLevelNotSet = -2145320949,
        
        ecorEditModeNotSet = -2145320948,
        
        ecorInputChannelMismatch = -2145320947,
        
        ecorAudioProcessingFailed = -2145320946,
        
        ecorInvalidEditMode = -2145320930,
    }
    
    /// <summary>
    /// DictationRecognizerClass
    /// CLSID {1E0AE053-8DE6-11D8-A869-0002A58642EC}
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1E0AE053-8DE6-11D8-A869-0002A58642EC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DictationRecognizerClass : Zentevik.GALNENIA.SmIa.IRecognizer, DictationRecognizer, Zentevik.GALNENIA.SmIa.IDictationRecognizer, Zentevik.GALNENIA.SmIa.IAcousticAdaptation {
        /// <summary>
        /// Mirrors Close on CommandRecognizerClass. The two classes are separate COM objects with
        /// their own CLSIDs, so closing one does not close the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        /// <summary>
        /// Returns this recognizer's own container as an IGrammarContainer wrapper. It is
        /// marshalled as an interface pointer, exactly as in the command recognizer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern Zentevik.GALNENIA.SmIa.IGrammarContainer get_GrammarContainer();
        
        /// <summary>
        /// Shares dispatch id 11 with set_Previews, forming one late-bound property, as on the
        /// command recognizer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern bool get_Previews();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void set_Previews([System.Runtime.InteropServices.InAttribute()] bool a_previewsValue);
        
        /// <summary>
        /// Read-only int with dispatch id 12. It is declared identically to the command
        /// recognizer's getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int get_UnprocessedAudioLength();
        
        /// <summary>
        /// Differs from CommandRecognizerClass.Open by an extra BSTR, a_conText, placed between the
        /// language and the grammar files. The arguments are positional, so swapping a_conText with
        /// another string would pass it to the wrong slot without any compile error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern Zentevik.GALNENIA.SmIa.SGrammarErrorInfo[] Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_user, [System.Runtime.InteropServices.InAttribute()] Zentevik.GALNENIA.SmIa.InputChannelId a_inputChannel, [System.Runtime.InteropServices.InAttribute()] Zentevik.GALNENIA.SmIa.LanguageId a_language, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_conText, [System.Runtime.InteropServices.InAttribute()] ref string[] a_grammarFiles);
        
        /// <summary>
        /// Read side of AutoPunctuation, a flag this dictation class has and the command class does
        /// not. It is paired with the setter below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_AutoPunctuation();
        
        /// <summary>
        /// Sets the AutoPunctuation flag. The bool travels in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_AutoPunctuation([System.Runtime.InteropServices.InAttribute()] bool a_autoPunctuationValue);
        
        /// <summary>
        /// Like Open2 on the command recognizer: it takes the SInputChannel structure by reference,
        /// and here it also takes a_conText before the grammar file array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern Zentevik.GALNENIA.SmIa.SGrammarErrorInfo[] Open2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_user, [System.Runtime.InteropServices.InAttribute()] ref Zentevik.GALNENIA.SmIa.SInputChannel a_inputChannel, [System.Runtime.InteropServices.InAttribute()] Zentevik.GALNENIA.SmIa.LanguageId a_language, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_conText, [System.Runtime.InteropServices.InAttribute()] ref string[] a_grammarFiles);
        
        /// <summary>
        /// Declared identically to the command recognizer's method, with no arguments and no
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveAcousticReferences();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_AcousticAdaptation();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_AcousticAdaptation([System.Runtime.InteropServices.InAttribute()] bool a_acousticAdaptationValue);
        
        /// <summary>
        /// Read-only, like its counterpart in CommandRecognizerClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_AcousticAdaptationTime();
    }
    
    /// <summary>
    /// DocumentClass
    /// CLSID {1E0AE050-8DE6-11D8-A869-0002A58642EC}
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("1E0AE050-8DE6-11D8-A869-0002A58642EC")]
    public class DocumentClass : Zentevik.GALNENIA.SmIa.IDocument, Document, Zentevik.GALNENIA.SmIa.IStandardDocument {
        /// <summary>
        /// a_textDocument is marshalled as an IDispatch pointer. A managed object passed here is
        /// therefore exposed to COM through a COM callable wrapper and must be visible to COM.
        /// a_temporaryPath is passed as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object a_textDocument, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_temporaryPath);
        
        /// <summary>
        /// Has dispatch id 2 and takes no arguments. Any cleanup is done inside the COM object, and
        /// failure shows up as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Close();
        
        /// <summary>
        /// Dispatch ids in this class are not sequential: ScratchThat uses 3 while UndoScratchThat
        /// uses 19. A late-bound caller must use these exact ids, not infer them from declaration
        /// order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void ScratchThat();
        
        /// <summary>
        /// Has no arguments and no result. A second copy for IStandardDocument callers is declared
        /// further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void UndoScratchThat();
        
        /// <summary>
        /// Takes nothing, so everything it acts on comes from the COM document's own state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void DeleteToEnd();
        
        /// <summary>
        /// Takes two BSTR file names in a fixed order: a_srrDocumentFileName and then
        /// a_audioFileName. Save below takes the same two names in the same order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_srrDocumentFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_audioFileName);
        
        /// <summary>
        /// Takes a single BSTR identifier rather than file names. SaveForResume below returns a
        /// string of the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void LoadForResume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_documentIdentifier);
        
        /// <summary>
        /// Argument order matches Load. Passing the audio name first would swap the two files
        /// without any compile-time error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_srrDocumentFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_audioFileName);
        
        /// <summary>
        /// Returns a BSTR, copied into a managed string, and takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern string SaveForResume();
        
        /// <summary>
        /// This overload has four arguments and a trailing bool, a_insertedViaCommand.
        /// a_autotextDocumentMetaData is declared as object with UnmanagedType.Struct, so it is
        /// marshalled as a VARIANT: a string, number or null is converted to the matching variant
        /// type. The three-argument overload further down has no bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void InsertAutotext([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_autotextName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_autotextDocumentFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_autotextDocumentMetaData, [System.Runtime.InteropServices.InAttribute()] bool a_insertedViaCommand);
        
        /// <summary>
        /// Takes the position as a 32-bit int. GetAudioPositionOfTextCursor below returns a value
        /// of the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void MoveTextCursorTo([System.Runtime.InteropServices.InAttribute()] int a_cursorAudioPosition);
        
        /// <summary>
        /// Returns a 32-bit int. It uses dispatch id 9, next to MoveTextCursorTo's id 8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int GetAudioPositionOfTextCursor();
        
        /// <summary>
        /// Read-only, with dispatch id 10 and no setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int get_AudioFileLength();
        
        /// <summary>
        /// get_AudioPosition and set_AudioPosition share dispatch id 11 and form one read-write
        /// property. An explicit IStandardDocument.AudioPosition is declared separately further
        /// down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int get_AudioPosition();
        
        /// <summary>
        /// Writes the position that get_AudioPosition returns, passed in as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void set_AudioPosition([System.Runtime.InteropServices.InAttribute()] int a_audioPositionValue);
        
        /// <summary>
        /// get_Locked and set_Locked share dispatch id 13, making one late-bound property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern bool get_Locked();
        
        /// <summary>
        /// The bool is passed in only. Whether a locked document rejects other calls is decided by
        /// the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void set_Locked([System.Runtime.InteropServices.InAttribute()] bool a_lockedValue);
        
        /// <summary>
        /// Read-only string with dispatch id 17. The BSTR returned is copied into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern string get_TemporaryStoragePath();
        
        /// <summary>
        /// Read-only string with dispatch id 18. No setter is declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern string get_TemporaryDocumentIdentifier();
        
        /// <summary>
        /// This and the following explicit members implement IStandardDocument separately from the
        /// public methods above. A call made through an IStandardDocument reference binds here, and
        /// the runtime routes it through that interface on the COM object. A call on DocumentClass
        /// or IDocument binds to the public member instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Zentevik.GALNENIA.SmIa.IStandardDocument.ScratchThat();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Zentevik.GALNENIA.SmIa.IStandardDocument.UndoScratchThat();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Zentevik.GALNENIA.SmIa.IStandardDocument.DeleteToEnd();
        
        /// <summary>
        /// Same arguments and order as the public Load, but reached only through an
        /// IStandardDocument reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Zentevik.GALNENIA.SmIa.IStandardDocument.Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_srrDocumentFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_audioFileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Zentevik.GALNENIA.SmIa.IStandardDocument.LoadForResume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_documentIdentifier);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Zentevik.GALNENIA.SmIa.IStandardDocument.Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_srrDocumentFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_audioFileName);
        
        /// <summary>
        /// Reached only through IStandardDocument. The public SaveForResume on the class is a
        /// separate member with the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string Zentevik.GALNENIA.SmIa.IStandardDocument.SaveForResume();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Zentevik.GALNENIA.SmIa.IStandardDocument.MoveTextCursorTo([System.Runtime.InteropServices.InAttribute()] int a_cursorAudioPosition);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int Zentevik.GALNENIA.SmIa.IStandardDocument.GetAudioPositionOfTextCursor();
        
        /// <summary>
        /// Overload without a_insertedViaCommand. C# selects it by argument count, and the metadata
        /// object is still marshalled as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InsertAutotext([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_autotextName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_autotextDocumentFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_autotextDocumentMetaData);
        
        /// <summary>
        /// Both byte arrays are passed by reference: the autotext content first, then its metadata.
        /// Unlike InsertAutotext, no file name or autotext name is involved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InsertAutotextFromMemory([System.Runtime.InteropServices.InAttribute()] ref byte[] a_autotextData, [System.Runtime.InteropServices.InAttribute()] ref byte[] a_metaData);
        
        /// <summary>
        /// Takes the autotext as one BSTR, the third way to insert autotext besides by name from a
        /// file and from memory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InsertAutotextFromString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_autotextString);
        
        /// <summary>
        /// Explicit property for IStandardDocument, reached only through that interface. Its setter
        /// value is marked In, so it is sent to the COM side and not read back.
        /// </summary>
        extern int Zentevik.GALNENIA.SmIa.IStandardDocument.AudioPosition {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// No dispatch id, unlike most document members. It is paired with set_ParagraphFormat
        /// below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ParagraphFormat();
        
        /// <summary>
        /// Sets the string that get_ParagraphFormat returns. It is passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_ParagraphFormat([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_paragraphFormat);
        
        /// <summary>
        /// Takes nothing, so what it deletes is determined by the selection state held in the COM
        /// document.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSelection();
    }
    
    /// <summary>
    /// DocumentEditMode
    /// GUID {1E0AE0BA-8DE6-11D8-A869-0002A58642EC}
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1E0AE0BA-8DE6-11D8-A869-0002A58642EC")]
    public enum DocumentEditMode {
        
        /// <summary>
        /// Being 0, emInvalid is default(DocumentEditMode). A field or array element that was never
        /// assigned therefore reads as emInvalid rather than as a real mode.
        /// </summary>
        emInvalid = 0,
        
        /// <summary>
        /// emAuthorMode is 1 and emCorrectionistMode is 2. These are the only two non-default
        /// values.
        /// </summary>
        emAuthorMode = 1,
        
        emCorrectionistMode = 2,
    }
    
    /// <summary>
    /// ISession
    /// GUID {1E0AE021-8DE6-11D8-A869-0002A58642EC}
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1E0AE021-8DE6-11D8-A869-0002A58642EC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISession {
        /// <summary>
        /// The interface carries no InterfaceType attribute, so the runtime treats it as dual and
        /// binds calls through its vtable. The order of these declarations must match the COM
        /// interface's slot order, and reordering them would invoke the wrong method. The GUID is
        /// passed by reference, so COM receives a pointer to it. The result is an IDispatch object
        /// the caller must cast or call late-bound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateComponent([System.Runtime.InteropServices.InAttribute()] ref System.Guid interfaceGuid);
        
        /// <summary>
        /// Takes the GUID as a BSTR instead of a System.Guid and returns the same kind of IDispatch
        /// object as CreateComponent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateComponentFromString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string interfaceGuid);
        
        /// <summary>
        /// Open and Close have dispatch ids 7 and 8. Because this interface is bound through the
        /// vtable, they are reached by position, not by those ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Open();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
    }
    
    /// <summary>
    /// InterActiveCoreClass
    /// CLSID {1E0AE030-8DE6-11D8-A869-0002A58642EC}
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("1E0AE030-8DE6-11D8-A869-0002A58642EC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class InterActiveCoreClass : IInterActiveCore, InterActiveCore, Zentevik.GALNENIA.SmIa.ILogConfiguration, Zentevik.GALNENIA.SmIa.IProcessInfo {
        /// <summary>
        /// Typed as SmIa.LogLevel, not the LogSeverity enum declared below. The two enums are not
        /// interchangeable without an explicit cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern Zentevik.GALNENIA.SmIa.LogLevel get_LogLevelMaximum();
        
        /// <summary>
        /// Sets the level that get_LogLevelMaximum returns. The enum value is passed in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_LogLevelMaximum([System.Runtime.InteropServices.InAttribute()] Zentevik.GALNENIA.SmIa.LogLevel a_logLevelMaximumValue);
        
        /// <summary>
        /// Explicit ILogConfiguration member, reachable only through that interface. Both accessors
        /// marshal the path as a BSTR, and the setter value goes in only.
        /// </summary>
        extern string Zentevik.GALNENIA.SmIa.ILogConfiguration.LogFilePath {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Declared like LogFilePath: explicit to ILogConfiguration, with BSTR marshalling in both
        /// directions.
        /// </summary>
        extern string Zentevik.GALNENIA.SmIa.ILogConfiguration.LogFilePrefix {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Both values come back through out parameters, so the caller passes nothing in. Each int
        /// is assigned when the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProcessId(out int a_sessionId, out int a_processId);
        
        /// <summary>
        /// The mask is a 32-bit int, so this signature carries at most 32 bits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_ProcessAffinityMask();
        
        /// <summary>
        /// Writes the mask that get_ProcessAffinityMask returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_ProcessAffinityMask([System.Runtime.InteropServices.InAttribute()] int a_processAffinityMask);
        
        /// <summary>
        /// Read-only: unlike ProcessAffinityMask, no setter is declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_SystemAffinityMask();
    }
    
    /// <summary>
    /// LogSeverity
    /// GUID {1E0AE03C-8DE6-11D8-A869-0002A58642EC}
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1E0AE03C-8DE6-11D8-A869-0002A58642EC")]
    public enum LogSeverity {
        
        /// <summary>
        /// lsNone sits below every real level at -1. From lsFatal (0) to lsTracing (4) the values
        /// rise by one in declaration order, so comparing two members numerically matches their
        /// order in this list.
        /// </summary>
        lsNone = -1,
        
        lsFatal = 0,
        
        lsError = 1,
        
        lsWarning = 2,
        
        lsInformation = 3,
        
        lsTracing = 4,
    }
}
