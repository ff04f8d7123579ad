/*
 * A creatable COM class whose members are all extern InternalCall declarations, so the runtime
 * forwards each call to the COM object and no managed logic runs here. It joins the online sync
 * client, the sync client interfaces, data queries, process info and adaptation-data management
 * into one object. It lists SyncClientEvents as its event source and implements
 * SyncClientEvents_Event. ClassInterfaceType.None means callers reach it only through these
 * interfaces. Where two interfaces declare the same name with different parameter types, both
 * become public overloads. Where only the return type differs, one of them is implemented
 * explicitly.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Zentevik.GALNENIA.SmIa;
using Zentevik.GALNENIA.SmIaDataSynchronization;

namespace Zentevik.GALNENIA.SmIaOnlineSyncClient
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("1E0AE04B-8DE6-11D8-A869-0002A58642EC")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("Zentevik.GALNENIA.SmIaDataSynchronization.SyncClientEvents, PIA.SmIaDataSynchronization, Version=4.7.0.0, Culture=neutral, PublicKeyToken=7ab515a4ec68052d")]
    public partial class OnlineSyncClientClass : IOnlineSyncClient, OnlineSyncClient, SyncClientEvents_Event, Zentevik.GALNENIA.SmIa.IDataQuery, Zentevik.GALNENIA.SmIa.IDataQuery2, Zentevik.GALNENIA.SmIa.IProcessInfo, Zentevik.GALNENIA.SmIa.IAdaptationDataManagement, Zentevik.GALNENIA.SmIaDataSynchronization.ISyncClient, Zentevik.GALNENIA.SmIaDataSynchronization.ISyncClient2
    {
        /// <summary>
        /// Public implementation used through IOnlineSyncClient. ISyncClient.Connect and
        /// ISyncClient2.Connect are implemented explicitly further down, so each interface keeps
        /// its own entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Connect([In] [MarshalAs(UnmanagedType.IDispatch)] object syncServer);

        /// <summary>
        /// Overload that takes the input channel as an InputChannelId value. The overload further
        /// down takes an SInputChannel by ref instead, and both stay public because their parameter
        /// types differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern Zentevik.GALNENIA.SmIaDataSynchronization.SSyncInfo[] GetSyncInfo([In] int syncTypes, [In] [MarshalAs(UnmanagedType.BStr)] string user, [In] Zentevik.GALNENIA.SmIa.InputChannelId inputChannel, [In] Zentevik.GALNENIA.SmIa.LanguageId language, [In] [MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);

        /// <summary>
        /// Matches GetSyncInfo argument for argument. It also has a ref SInputChannel overload
        /// further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Synchronize([In] int syncTypes, [In] [MarshalAs(UnmanagedType.BStr)] string user, [In] Zentevik.GALNENIA.SmIa.InputChannelId inputChannel, [In] Zentevik.GALNENIA.SmIa.LanguageId language, [In] [MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);

        /// <summary>
        /// Open and Close take no arguments and add no managed state, so any order between them is
        /// kept only by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Open();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Close();

        /// <summary>
        /// These public queries work with InputChannelId values. Callers holding the class type or
        /// the interface that declares them reach these versions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Zentevik.GALNENIA.SmIa.LanguageId[] QueryAllLanguages();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string[] QueryAllConTexts();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string[] QueryAllUsers();

        /// <summary>
        /// Returns InputChannelId values. The IDataQuery2 version returns SInputChannel structs
        /// with the same parameters, and C# cannot overload on return type alone, so that version
        /// has to be explicit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Zentevik.GALNENIA.SmIa.InputChannelId[] QueryInputChannels([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] Zentevik.GALNENIA.SmIa.LanguageId a_language);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string[] QueryConTexts([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] Zentevik.GALNENIA.SmIa.LanguageId a_language);

        /// <summary>
        /// Takes a single conText string and returns exactly one LanguageId, not an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Zentevik.GALNENIA.SmIa.LanguageId QueryConTextLanguage([In] [MarshalAs(UnmanagedType.BStr)] string a_conText);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Zentevik.GALNENIA.SmIa.LanguageId[] QueryInputChannelLanguages([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] Zentevik.GALNENIA.SmIa.InputChannelId a_inputChannel);

        /// <summary>
        /// Filters users by input channel, language and conText. The ref SInputChannel overload
        /// further down does the same for the struct form of the channel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string[] QueryUsers([In] Zentevik.GALNENIA.SmIa.InputChannelId a_inputChannel, [In] Zentevik.GALNENIA.SmIa.LanguageId a_language, [In] [MarshalAs(UnmanagedType.BStr)] string a_conText);

        /// <summary>
        /// IDataQuery2 members declared this way can only be called through an IDataQuery2
        /// reference. A call made on the class type resolves to the public methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Zentevik.GALNENIA.SmIa.LanguageId[] Zentevik.GALNENIA.SmIa.IDataQuery2.QueryAllLanguages();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern string[] Zentevik.GALNENIA.SmIa.IDataQuery2.QueryAllConTexts();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern string[] Zentevik.GALNENIA.SmIa.IDataQuery2.QueryAllUsers();

        /// <summary>
        /// The explicit form is needed because only the return type, an SInputChannel array,
        /// differs from the public QueryInputChannels.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Zentevik.GALNENIA.SmIa.SInputChannel[] Zentevik.GALNENIA.SmIa.IDataQuery2.QueryInputChannels([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] Zentevik.GALNENIA.SmIa.LanguageId a_language);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern string[] Zentevik.GALNENIA.SmIa.IDataQuery2.QueryConTexts([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] Zentevik.GALNENIA.SmIa.LanguageId a_language);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Zentevik.GALNENIA.SmIa.LanguageId Zentevik.GALNENIA.SmIa.IDataQuery2.QueryConTextLanguage([In] [MarshalAs(UnmanagedType.BStr)] string a_conText);

        /// <summary>
        /// The channel is passed as a ref struct marked In, which sets this apart from the
        /// InputChannelId overload, so both can be public.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Zentevik.GALNENIA.SmIa.LanguageId[] QueryInputChannelLanguages([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref Zentevik.GALNENIA.SmIa.SInputChannel a_inputChannel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string[] QueryUsers([In] ref Zentevik.GALNENIA.SmIa.SInputChannel a_inputChannel, [In] Zentevik.GALNENIA.SmIa.LanguageId a_language, [In] [MarshalAs(UnmanagedType.BStr)] string a_conText);

        /// <summary>
        /// Returns the count as an int straight from the COM object, and nothing is cached on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int QueryNumberOfConnections();

        /// <summary>
        /// Returns two values in one call through the out parameters, with no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetProcessId(out int a_sessionId, out int a_processId);

        /// <summary>
        /// Both accessors are InternalCall, so every read and write goes to the COM object. Setting
        /// the value takes effect there, not in a managed field.
        /// </summary>
        public virtual extern int ProcessAffinityMask
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Has only a getter, so it is read-only, unlike ProcessAffinityMask.
        /// </summary>
        public virtual extern int SystemAffinityMask
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The metadata object is marshaled as a VARIANT (UnmanagedType.Struct on an object
        /// parameter), so it must be a value that can be converted to a VARIANT. The three file
        /// arguments are BSTR strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterAdaptationData([In] [MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId, [In] Zentevik.GALNENIA.SmIa.AdaptationType a_adaptationType, [In] [MarshalAs(UnmanagedType.BStr)] string a_speechRecognitionResultFile, [In] [MarshalAs(UnmanagedType.BStr)] string a_soundFile, [In] [MarshalAs(UnmanagedType.BStr)] string a_textDocumentFile, [In] [MarshalAs(UnmanagedType.Struct)] object a_metaData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAdaptationData([In] [MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId);

        /// <summary>
        /// Returns the ids that match all six criteria given: user, input channel, language,
        /// conText, adaptation type and the hasError flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string[] QueryAdaptationDataIds([In] [MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref Zentevik.GALNENIA.SmIa.SInputChannel a_inputChannel, [In] Zentevik.GALNENIA.SmIa.LanguageId a_languageId, [In] [MarshalAs(UnmanagedType.BStr)] string a_conText, [In] Zentevik.GALNENIA.SmIa.AdaptationType a_adaptationType, [In] bool a_hasError);

        /// <summary>
        /// The result comes back as an IDispatch object, so callers must use late binding or cast
        /// it to an interface they know.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object QueryAdaptationDataInfo([In] [MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId);

        /// <summary>
        /// Acts on one adaptation data id, with flags passed through as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SynchronizeAdaptationData([In] [MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId, [In] int a_flags);

        /// <summary>
        /// Explicit ISyncClient implementations, reached only through an ISyncClient reference.
        /// They use the same InputChannelId signatures as the public methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Zentevik.GALNENIA.SmIaDataSynchronization.ISyncClient.Connect([In] [MarshalAs(UnmanagedType.IDispatch)] object syncServer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Zentevik.GALNENIA.SmIaDataSynchronization.SSyncInfo[] Zentevik.GALNENIA.SmIaDataSynchronization.ISyncClient.GetSyncInfo([In] int syncTypes, [In] [MarshalAs(UnmanagedType.BStr)] string user, [In] Zentevik.GALNENIA.SmIa.InputChannelId inputChannel, [In] Zentevik.GALNENIA.SmIa.LanguageId language, [In] [MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Zentevik.GALNENIA.SmIaDataSynchronization.ISyncClient.Synchronize([In] int syncTypes, [In] [MarshalAs(UnmanagedType.BStr)] string user, [In] Zentevik.GALNENIA.SmIa.InputChannelId inputChannel, [In] Zentevik.GALNENIA.SmIa.LanguageId language, [In] [MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);

        /// <summary>
        /// ISyncClient2 gets its own explicit Connect, so a call through that interface does not go
        /// through the public Connect above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Zentevik.GALNENIA.SmIaDataSynchronization.ISyncClient2.Connect([In] [MarshalAs(UnmanagedType.IDispatch)] object syncServer);

        /// <summary>
        /// Overload that takes the input channel as a ref SInputChannel struct, alongside the
        /// InputChannelId form above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Zentevik.GALNENIA.SmIaDataSynchronization.SSyncInfo[] GetSyncInfo([In] int syncTypes, [In] [MarshalAs(UnmanagedType.BStr)] string user, [In] ref Zentevik.GALNENIA.SmIa.SInputChannel inputChannel, [In] Zentevik.GALNENIA.SmIa.LanguageId language, [In] [MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] int syncTypes, [In] [MarshalAs(UnmanagedType.BStr)] string user, [In] ref Zentevik.GALNENIA.SmIa.SInputChannel inputChannel, [In] Zentevik.GALNENIA.SmIa.LanguageId language, [In] [MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);
    }
}
