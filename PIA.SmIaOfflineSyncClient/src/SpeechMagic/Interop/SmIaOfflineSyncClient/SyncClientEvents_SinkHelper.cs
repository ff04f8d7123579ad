/*
 * Receives progress callbacks from the COM object. The event provider creates one sink per
 * handler, advises it on a connection point, and then fills in the cookie and the handler.
 */
using System.Runtime.InteropServices;
using SpeechMagic.Interop.SmIaDataSynchronization;

namespace SpeechMagic.Interop.SmIaOfflineSyncClient
{
    [ComVisible(false)]
    public delegate void SyncClientEvents_OnProgressEventHandler([In] int progress);

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class SyncClientEvents_SinkHelper : SyncClientEvents
    {
        public SyncClientEvents_OnProgressEventHandler m_OnProgressDelegate;

        public int m_dwCookie;

        public void OnProgress(int progress)
        {
            // The handler is assigned only after Advise, so a callback that arrives before then is
            // ignored.
            if (m_OnProgressDelegate != null)
            {
                m_OnProgressDelegate(progress);
                return;
            }
        }

        internal SyncClientEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnProgressDelegate = null;
        }
    }
}
