/*
 * Maps managed add and remove of OnProgress handlers onto COM connection-point Advise and Unadvise
 * calls. The first add finds the connection point lazily, and each add advises a new sink helper,
 * keeping it with its cookie in a list. Each remove unadvises the first sink whose delegate equals
 * the handler. When the list empties, the connection point is released and both fields are reset,
 * so a later add starts again with Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace SpeechMagic.Interop.SmIaOfflineSyncClient
{
    internal sealed partial class SyncClientEvents_EventProvider : SyncClientEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the COM object alive; Init reads Target from
        /// it.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface ID of the outgoing event interface, given as raw bytes and passed to
            // FindConnectionPoint.
            Guid eventsGuid = new Guid(new byte[]
            {
                102,
                160,
                90,
                181,
                32,
                239,
                251,
                75,
                149,
                80,
                96,
                81,
                211,
                23,
                192,
                214
            });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnProgress(SyncClientEvents_OnProgressEventHandler handler)
        {
            // Add and remove both lock this instance, so the list and the connection point always
            // change together.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One sink is created per add, so a handler added twice is advised twice and needs
                // two removes.
                SyncClientEvents_SinkHelper sinkHelper = new SyncClientEvents_SinkHelper();
                int cookie = 0;
                // Unadvise later needs this cookie, so it is stored on the sink before the sink is
                // listed.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_OnProgress(SyncClientEvents_OnProgressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The do-while compares before incrementing, so it visits indices 0 through
                    // lastIndex. For example, a Count of 3 checks indices 0, 1 and 2, while an
                    // empty list gives -1 and the loop is skipped.
                    int lastIndex = this.m_aEventSinkHelpers.Count - 1;
                    int index = 0;
                    if (index <= lastIndex)
                    {
                        do
                        {
                            SyncClientEvents_SinkHelper sinkHelper = (SyncClientEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnProgressDelegate != null && sinkHelper.m_OnProgressDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Once the last sink is gone, the next add will call Init again.
                                if (this.m_aEventSinkHelpers.Count == 0)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                        }
                        while (index++ != lastIndex);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public SyncClientEvents_EventProvider(object connectionPointContainer)
        {
            // The cast queries the COM object for IConnectionPointContainer and throws
            // InvalidCastException if the object does not support it.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        public void Dispose()
        {
            // Runs the cleanup in Finalize now; SuppressFinalize then keeps the garbage collector
            // from running it a second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
