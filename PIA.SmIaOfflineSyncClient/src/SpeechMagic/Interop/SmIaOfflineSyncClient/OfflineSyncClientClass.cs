/*
 * Managed wrapper for a COM class in which every member is an extern call that the runtime
 * forwards to the COM object through the interface that declares it. The class combines opening a
 * data root, connecting to a sync server object and synchronizing (IOfflineSyncClient and
 * ISyncClient2) with queries over users, languages, conTexts and input channels, adaptation-data
 * registration and lookup, and deletion of stored data. Progress is reported through the
 * OnProgress event, which is backed by a COM connection point rather than a managed delegate
 * field.
 */
using SpeechMagic.Interop.SmIa;
using SpeechMagic.Interop.SmIaDataSynchronization;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpeechMagic.Interop.SmIaOfflineSyncClient
{
	/// <summary>
	/// Because of ComImport, this GUID is the CLSID, so `new OfflineSyncClientClass()` asks COM to
	/// create the object and throws a COMException if the class is not registered.
	/// ClassInterfaceType.None exposes only the listed interfaces, and ComSourceInterfaces names
	/// the outgoing event interface that carries OnProgress.
	/// </summary>
	[ComImport]
	[Guid("B55AA08D-EF20-4BFB-9550-6051D317C0D6")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("SpeechMagic.Interop.SmIaDataSynchronization.SyncClientEvents, PIA.SmIaDataSynchronization, Version=18.8.28.2, Culture=neutral, PublicKeyToken=7ab515a4ec68052d\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class OfflineSyncClientClass : IOfflineSyncClient, OfflineSyncClient, SyncClientEvents_Event, IDataQuery2, IAdaptationDataManagement, ISyncClient2, IDataDeletion2
	{
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Close();

		/// <summary>
		/// Languages arrive as a SAFEARRAY of 4-byte integers (VT_I4) and are converted element by
		/// element to LanguageId, so LanguageId must stay 4 bytes wide for this conversion to work.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)]
		public virtual extern LanguageId[] QueryAllLanguages();

		/// <summary>
		/// String lists arrive as SAFEARRAYs of BSTR and are converted to managed string arrays.
		/// </summary>
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern string[] QueryAllConTexts();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
		public virtual extern string[] QueryAllUsers();

		/// <summary>
		/// VT_RECORD elements are converted into SInputChannel structs, so the managed struct
		/// layout must match the native record field for field.
		/// </summary>
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern SInputChannel[] QueryInputChannels([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In] LanguageId a_language);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
		public virtual extern string[] QueryConTexts([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In] LanguageId a_language);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern LanguageId QueryConTextLanguage([In][MarshalAs(UnmanagedType.BStr)] string a_conText);

		/// <summary>
		/// SInputChannel is passed by ref, which sends a pointer to the caller's struct. [In] marks
		/// it as input only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)]
		public virtual extern LanguageId[] QueryInputChannelLanguages([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
		public virtual extern string[] QueryUsers([In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [In][MarshalAs(UnmanagedType.BStr)] string a_conText);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int QueryNumberOfConnections();

		/// <summary>
		/// a_metaData is marshalled as a VARIANT (UnmanagedType.Struct on object), so it can carry
		/// a string, number, array or other VARIANT value. A null argument becomes an empty
		/// VARIANT. The three file arguments are plain BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RegisterAdaptationData([In][MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId, [In] AdaptationType a_adaptationType, [In][MarshalAs(UnmanagedType.BStr)] string a_speechRecognitionResultFile, [In][MarshalAs(UnmanagedType.BStr)] string a_soundFile, [In][MarshalAs(UnmanagedType.BStr)] string a_textDocumentFile, [In][MarshalAs(UnmanagedType.Struct)] object a_metaData);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteAdaptationData([In][MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId);

		/// <summary>
		/// a_hasError uses default COM bool marshalling: it becomes a VARIANT_BOOL, with true sent
		/// as -1 and false as 0. The matching IDs come back as a BSTR array.
		/// </summary>
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern string[] QueryAdaptationDataIds([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_languageId, [In][MarshalAs(UnmanagedType.BStr)] string a_conText, [In] AdaptationType a_adaptationType, [In] bool a_hasError);

		/// <summary>
		/// The info object has no typed wrapper here, so callers reach its members by late binding,
		/// for example dynamic or reflection, or by casting to an interface the object supports.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object QueryAdaptationDataInfo([In][MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SynchronizeAdaptationData([In][MarshalAs(UnmanagedType.BStr)] string a_adaptationDataId, [In] int a_flags);

		/// <summary>
		/// These three explicit implementations serve calls made through an ISyncClient2 reference.
		/// The public Connect, GetSyncInfo and Synchronize further down serve the class and
		/// IOfflineSyncClient. Both sets reach the same COM object through different interface
		/// pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void ISyncClient2.Connect([In][MarshalAs(UnmanagedType.IDispatch)] object syncServer);

		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern SSyncInfo[] ISyncClient2.GetSyncInfo([In] int syncTypes, [In][MarshalAs(UnmanagedType.BStr)] string user, [In] ref SInputChannel inputChannel, [In] LanguageId language, [In][MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void ISyncClient2.Synchronize([In] int syncTypes, [In][MarshalAs(UnmanagedType.BStr)] string user, [In] ref SInputChannel inputChannel, [In] LanguageId language, [In][MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);

		/// <summary>
		/// Each out array is a SAFEARRAY that the COM object fills and the marshaller converts on
		/// return. Because the parameters are out without [In], nothing flows from the caller's
		/// variables into the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteLanguage([In] LanguageId a_language, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_relatedConTexts, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_relatedUsers);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteConText([In][MarshalAs(UnmanagedType.BStr)] string a_conText, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_relatedUsers);

		/// <summary>
		/// The outputs mix a BSTR array of conTexts with a VT_RECORD array of SInputChannel. The
		/// record array needs the same matching struct layout as QueryInputChannels.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteUser([In][MarshalAs(UnmanagedType.BStr)] string a_user, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_relatedConTexts, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] out SInputChannel[] a_relatedInputChannels);

		/// <summary>
		/// A failing HRESULT from any of these calls surfaces as an exception, so out arrays are
		/// only meaningful after a normal return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteUserConTextData([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In][MarshalAs(UnmanagedType.BStr)] string a_conText);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteUserInputChannelData([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In] LanguageId a_language, [In] ref SInputChannel a_inputChannel);

		/// <summary>
		/// The Completely variants use the same out-array marshalling as DeleteLanguage,
		/// DeleteConText and DeleteUser. They report deleted and modified items where those methods
		/// report related ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteLanguageCompletely([In] LanguageId a_language, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_deletedConTexts, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_modifiedUsers);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteConTextCompletely([In][MarshalAs(UnmanagedType.BStr)] string a_conText, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_modifiedUsers);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteUserCompletely([In][MarshalAs(UnmanagedType.BStr)] string a_user, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] a_deletedUserConTextData, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] out SInputChannel[] a_deletedUserInputChannelData);

		/// <summary>
		/// DispIds 1 to 6 on these members and on Close match IOfflineSyncClient, which these
		/// members implement implicitly.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Connect([In][MarshalAs(UnmanagedType.IDispatch)] object syncServer);

		/// <summary>
		/// GetSyncInfo takes the same six arguments as Synchronize. syncTypes and flags are passed
		/// as raw 32-bit integers, and the result is converted from VT_RECORD elements into
		/// SSyncInfo structs.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)]
		public virtual extern SSyncInfo[] GetSyncInfo([In] int syncTypes, [In][MarshalAs(UnmanagedType.BStr)] string user, [In] ref SInputChannel inputChannel, [In] LanguageId language, [In][MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Synchronize([In] int syncTypes, [In][MarshalAs(UnmanagedType.BStr)] string user, [In] ref SInputChannel inputChannel, [In] LanguageId language, [In][MarshalAs(UnmanagedType.BStr)] string conText, [In] int flags);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Open([In][MarshalAs(UnmanagedType.BStr)] string dataRoot);

		/// <summary>
		/// Takes the same data root as Open plus a second BSTR holding a connection string.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OpenWithConnection([In][MarshalAs(UnmanagedType.BStr)] string dataRoot, [In][MarshalAs(UnmanagedType.BStr)] string connectionString);

		/// <summary>
		/// Adding or removing a handler goes to the COM object's connection point.
		/// SyncClientEvents_EventProvider implements the same event interface and maps add and
		/// remove onto Advise and Unadvise.
		/// </summary>
		public virtual extern event SyncClientEvents_OnProgressEventHandler OnProgress;
	}
}
