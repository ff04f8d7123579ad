/*
 * Handler signature for OnProgress, which receives the int progress value sent by the event
 * source.
 */
namespace Zentevik.GALNENIA.SmIaOnlineSyncClient
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void SyncClientEvents_OnProgressEventHandler(
        [System.Runtime.InteropServices.In]
        int progress);
}
