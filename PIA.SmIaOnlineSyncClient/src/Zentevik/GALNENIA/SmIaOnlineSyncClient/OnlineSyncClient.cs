namespace Zentevik.GALNENIA.SmIaOnlineSyncClient
{
    /// <summary>
    /// Coclass interface: <c>new OnlineSyncClient()</c> creates an OnlineSyncClientClass, and its
    /// OnProgress event reaches the engine through SyncClientEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("1E0AE047-8DE6-11D8-A869-0002A58642EC")]
    [System.Runtime.InteropServices.CoClass(typeof(OnlineSyncClientClass))]
    public interface OnlineSyncClient : IOnlineSyncClient, SyncClientEvents_Event
    {
    }

    /// <summary>
    /// Events of the SyncClientEvents source interface; the runtime creates the provider named
    /// here when a handler is first added to a client.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(Zentevik.GALNENIA.SmIaDataSynchronization.SyncClientEvents), typeof(SyncClientEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface SyncClientEvents_Event
    {
        event SyncClientEvents_OnProgressEventHandler OnProgress;
    }
}
