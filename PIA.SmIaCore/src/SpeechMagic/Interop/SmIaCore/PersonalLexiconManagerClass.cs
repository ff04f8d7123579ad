/*
 * Exposes the personal lexicon manager COM coclass to .NET code. Open takes a user, an input
 * channel, a language, a context and three UI strings: culture, resource folder and skin file
 * name. Manage takes a parent window handle, Close takes nothing, and DisplayShareButton is a
 * read-write flag. Each extern member is forwarded by the runtime to the COM object.
 */
namespace SpeechMagic.Interop.SmIaCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using SpeechMagic.Interop.SmIa;

    [ClassInterface(ClassInterfaceType.None), Guid("B55AA059-EF20-4BFB-9550-6051D317C0D6"), ComImport]
    public class PersonalLexiconManagerClass : IPersonalLexiconManager, PersonalLexiconManager
    {
        /// <summary>
        /// There are seven parameters, bound by position. All but the channel and the language are
        /// BSTRs, and the channel struct goes by reference.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open([In, MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [In, MarshalAs(UnmanagedType.BStr)] string a_conText, [MarshalAs(UnmanagedType.BStr), In] string a_uiCulture, [In, MarshalAs(UnmanagedType.BStr)] string a_uiResourceFolder, [In, MarshalAs(UnmanagedType.BStr)] string a_uiSkinFileName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        /// <summary>
        /// The parent window handle is a 32-bit int, so a managed IntPtr handle must be converted
        /// before the call, for example with ToInt32.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Manage([In] int a_parentWindowHandle);
        /// <summary>
        /// The getter and setter share DispId 4, and the bool is marshalled as a VARIANT_BOOL.
        /// </summary>
        public virtual extern bool DisplayShareButton
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
            get;
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
}
