/*
 * Declares OnProgress on the class as an extern virtual event, with no body.
 */
namespace Zentevik.GALNENIA.SmIaOnlineSyncClient
{
    public partial class OnlineSyncClientClass
    {
        public virtual extern event SyncClientEvents_OnProgressEventHandler OnProgress;
    }
}
