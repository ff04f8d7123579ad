/*
 * Declares the early-bound COM surface for recording and playback. It covers transport commands
 * (play, record, stop, abort, wind), level and playback settings, and read-only state such as
 * signal level, sound quality, audio state and device state. Each call goes straight to the COM
 * object behind the runtime callable wrapper, and nothing is computed in managed code.
 */
namespace SpeechMagic.Interop.SmIa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Recording and playback of the session. No member carries a DispId, so they bind through
    /// this vtable order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA10B-EF20-4BFB-9550-6051D317C0D6")]
    public interface IAudio
    {
        /// <summary>
        /// Each property accessor takes its own vtable slot in the order written, getter before
        /// setter. Inserting, removing or reordering any member here shifts every later slot, and
        /// the call then reaches the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Play();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Record();
        /// <summary>
        /// The file name is marshalled as a BSTR. The int is the method's return value, while a
        /// failing HRESULT is raised as a COMException instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RecordFromFile([In] [MarshalAs(UnmanagedType.BStr)] string a_fileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FastForward();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FastRewind();
        int SignalLevel {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        int VORLevel {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;}
        int WindingSpeed {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;}
        bool AcousticFeedback {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;}
        bool SynchronousPlayback {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;}
        int AutoBackspaceInterval {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;}
        SSoundQuality SoundQuality {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// The command identifier goes over as a plain 32-bit int with no enum behind it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueueNonVocalCommand([In] int a_commandIdentifier);
        AudioState AudioState {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        bool AutomaticAudioAdjustment {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;}
        AudioDeviceState AudioDeviceState {[MethodImpl(MethodImplOptions.InternalCall)] get;}
    }
}
