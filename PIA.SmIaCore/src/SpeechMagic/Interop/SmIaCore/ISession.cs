/*
 * Declares a session COM interface. It creates components from an interface GUID, given either as
 * a Guid or as its string form, and returns each one as an IDispatch object. It also opens and
 * closes the session, and OpenForCache takes a data root and a database connection string.
 */
namespace SpeechMagic.Interop.SmIaCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using SpeechMagic.Interop.SmIa;

    /// <summary>
    /// FHidden keeps the interface out of type-library browsers, while FDual and FDispatchable
    /// still allow both vtable and IDispatch calls.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA050-EF20-4BFB-9550-6051D317C0D6")]
    public interface ISession
    {
        /// <summary>
        /// The Guid goes by reference because COM passes GUIDs by pointer. The caller casts the
        /// returned object to the wanted interface, and a cast to one the object does not implement
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateComponent([In] ref Guid interfaceGuid);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateComponentFromString([In, MarshalAs(UnmanagedType.BStr)] string interfaceGuid);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void Open();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void OpenForCache([In, MarshalAs(UnmanagedType.BStr)] string dataRoot, [In, MarshalAs(UnmanagedType.BStr)] string databaseConnectionString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void Close();
    }
}
