/*
 * Declares a COM interface for choosing and configuring audio devices. The two Set methods take a
 * user and a device name, and the two Configure methods take one settings string each, all passed
 * as BSTRs.
 */
namespace SpeechMagic.Interop.SmIaCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using SpeechMagic.Interop.SmIa;

    /// <summary>
    /// FDual with FDispatchable lets callers bind either through the vtable or through IDispatch
    /// using the listed DispIds. FNonExtensible means the object adds no members at run time.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("B55AA160-EF20-4BFB-9550-6051D317C0D6")]
    public interface IAudioDevice
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void SetRecordingDevice([In, MarshalAs(UnmanagedType.BStr)] string user, [In, MarshalAs(UnmanagedType.BStr)] string deviceName);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPlaybackDevice([MarshalAs(UnmanagedType.BStr), In] string user, [MarshalAs(UnmanagedType.BStr), In] string deviceName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void ConfigureRecordingDevice([MarshalAs(UnmanagedType.BStr), In] string settings);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConfigurePlaybackDevice([MarshalAs(UnmanagedType.BStr), In] string settings);
    }
}
