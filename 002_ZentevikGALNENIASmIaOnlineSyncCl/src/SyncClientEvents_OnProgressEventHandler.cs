namespace Zentevik.GALNENIA.SmIaOnlineSyncClient
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void SyncClientEvents_OnProgressEventHandler(
        [System.Runtime.InteropServices.In]
        int progress);
}
