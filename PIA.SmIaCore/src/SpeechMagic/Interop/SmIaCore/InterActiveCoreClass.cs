/*
 * Exposes the core COM coclass to .NET code through IInterActiveCore, InterActiveCore and
 * ILogConfiguration. The members shown configure logging: a maximum level, a file path and a
 * file-name prefix. Each extern accessor is forwarded by the runtime to the COM object.
 */
namespace SpeechMagic.Interop.SmIaCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using SpeechMagic.Interop.SmIa;

    /// <summary>
    /// FCanCreate marks the coclass creatable in its type library. Calling new on this ComImport
    /// class activates the COM object registered under the Guid.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("B55AA04A-EF20-4BFB-9550-6051D317C0D6"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class InterActiveCoreClass : IInterActiveCore, InterActiveCore, ILogConfiguration
    {
        /// <summary>
        /// The property is read-write and typed LogLevel, which is a different type from the
        /// LogSeverity enum declared alongside.
        /// </summary>
        public virtual extern LogLevel LogLevelMaximum
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        /// <summary>
        /// Path and prefix are read-write BSTR properties, each converted to and from a managed
        /// string on every access.
        /// </summary>
        public virtual extern string LogFilePath
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }
        public virtual extern string LogFilePrefix
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }
    }
}
