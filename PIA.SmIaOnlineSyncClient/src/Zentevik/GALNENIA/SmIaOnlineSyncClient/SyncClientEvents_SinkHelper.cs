/*
 * A sink object advised on the connection point. When COM calls its OnProgress, it forwards the
 * value to the single delegate it holds, and m_dwCookie keeps the Advise cookie so the event
 * provider can Unadvise this sink later.
 */
using Zentevik.GALNENIA.SmIa;
using Zentevik.GALNENIA.SmIaDataSynchronization;

namespace Zentevik.GALNENIA.SmIaOnlineSyncClient
{
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class SyncClientEvents_SinkHelper : SyncClientEvents
    {
        internal SyncClientEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnProgressDelegate = null;
        }
        public int m_dwCookie;
        public SyncClientEvents_OnProgressEventHandler m_OnProgressDelegate;
        public void OnProgress(int progress)
        {
            // A sink whose delegate was never set ignores the callback instead of throwing.
            if (m_OnProgressDelegate != null)
            {
                m_OnProgressDelegate(progress);
                return;
            }
        }
    }
}
