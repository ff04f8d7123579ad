using SpeechMagic.Interop.SmIaDataSynchronization;
using System;
using System.Runtime.InteropServices;

namespace SpeechMagic.Interop.SmIaOfflineSyncClient
{
    /// <summary>
    /// Coclass interface: <c>new OfflineSyncClient()</c> creates an OfflineSyncClientClass, and
    /// its OnProgress event reaches the engine through SyncClientEvents_EventProvider.
    /// </summary>
    [ComImport]
    [Guid("B55AA08C-EF20-4BFB-9550-6051D317C0D6")]
    [CoClass(typeof(OfflineSyncClientClass))]
    public interface OfflineSyncClient : IOfflineSyncClient, SyncClientEvents_Event
    {
    }

    /// <summary>
    /// Events of the SyncClientEvents source interface; the runtime creates the provider named
    /// here when a handler is first added to a client.
    /// </summary>
    [ComEventInterface(typeof(SyncClientEvents), typeof(SyncClientEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface SyncClientEvents_Event
    {
        event SyncClientEvents_OnProgressEventHandler OnProgress;
    }
}
