/*
 * Bridges managed OnProgress subscriptions to a COM connection point. Each added handler gets its
 * own sink helper, registered with Advise, and the returned cookie is kept so removal can Unadvise
 * that exact sink. The connection point is looked up lazily on the first add and released once the
 * last subscription is removed, so a later add looks it up again. Add and remove are serialized by
 * locking on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using Zentevik.GALNENIA.SmIa;
using Zentevik.GALNENIA.SmIaDataSynchronization;

namespace Zentevik.GALNENIA.SmIaOnlineSyncClient
{
    internal sealed partial class SyncClientEvents_EventProvider : Zentevik.GALNENIA.SmIaOnlineSyncClient.SyncClientEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor. Init needs it to find the connection point again after a
        /// release.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler. It is null until Init runs and again after the
        /// last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means no subscription is live, and the next add calls Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            UCOMIConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new System.Guid("1E0AE041-8DE6-11D8-A869-0002A58642EC");
            // Asks the container for the connection point of the event interface with this IID.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public event SyncClientEvents_OnProgressEventHandler OnProgress
        {
            add
            {
                // Locks on this provider so a concurrent add or remove cannot see a half-built
                // sink list or connection point.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    SyncClientEvents_SinkHelper eventSinkHelper = new SyncClientEvents_SinkHelper();
                    int cookie = 0;
                    // A fresh sink is advised for every add, so adding the same delegate twice
                    // creates two sinks with two cookies.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnProgressDelegate = value;
                    // The sink is stored only after Advise succeeds. If Advise throws, nothing is
                    // added and the lock is still released by the finally block.
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally { System.Threading.Monitor.Exit(this); }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list, meaning nothing was ever added or everything was removed, gives
                    // len 0, so removing then does nothing.
                    int len = ((m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0);
                    for (int i = 0; (i < len); i = (i + 1))
                    {
                        SyncClientEvents_SinkHelper tmpSinkHelper = ((SyncClientEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Only the first sink whose delegate matches is removed. With duplicates,
                        // each remove call detaches just one of them.
                        if (((tmpSinkHelper.m_OnProgressDelegate != null) && (tmpSinkHelper.m_OnProgressDelegate.Equals(value) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // len is the count before removal. If it was 1, the last sink has just
                            // gone, so the code falls through and releases the connection point.
                            // Example: with two sinks, removing one breaks out early and keeps the
                            // point alive.
                            if ((len > 1))
                            {
                                break;
                            }
                            // Releasing and nulling both fields returns the provider to its
                            // starting state, so the next add runs Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
                finally { System.Threading.Monitor.Exit(this); }
            }
        }
        /// <summary>
        /// The container is cast to UCOMIConnectionPointContainer here, so an object that does not
        /// support it fails at construction.
        /// </summary>
        public SyncClientEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(container));
        }
        public void Dispose()
        {
            // Runs the provider's Finalize cleanup directly, then suppresses finalization so the
            // garbage collector does not run it a second time.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
