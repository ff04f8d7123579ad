/*
 * Completes the session and pseudo-document event providers. Each explicit event member of an
 * _Event interface forwards add and remove to the provider's add_ and remove_ methods, so handlers
 * added on a Session or PseudoDocument reach the provider. Finalize tears down whatever those
 * methods left connected. It works on the state they share, m_ConnectionPoint and the sink helpers
 * in m_aEventSinkHelpers, and reads it under a lock on the provider itself.
 */
namespace SpeechMagic.Interop.SmIaCore {
  
  
  /// <summary>
  /// The events of SessionEvents_Event, each passed on to the provider's add and remove methods.
  /// </summary>
  internal sealed partial class SessionEvents_EventProvider {

    /// <summary>
    /// Explicit implementation, so it is reachable only through a SessionEvents_Event reference;
    /// the nine events after it follow the same pattern.
    /// </summary>
    event SpeechMagic.Interop.SmIaCore.SessionEvents_OnStateChangedEventHandler SpeechMagic.Interop.SmIaCore.SessionEvents_Event.OnStateChanged {
      add { this.add_OnStateChanged(value); }
      remove { this.remove_OnStateChanged(value); }
    }

    event SpeechMagic.Interop.SmIaCore.SessionEvents_OnCommandEventHandler SpeechMagic.Interop.SmIaCore.SessionEvents_Event.OnCommand {
      add { this.add_OnCommand(value); }
      remove { this.remove_OnCommand(value); }
    }

    event SpeechMagic.Interop.SmIaCore.SessionEvents_OnCommandFragmentEventHandler SpeechMagic.Interop.SmIaCore.SessionEvents_Event.OnCommandFragment {
      add { this.add_OnCommandFragment(value); }
      remove { this.remove_OnCommandFragment(value); }
    }

    event SpeechMagic.Interop.SmIaCore.SessionEvents_OnNonSpeechEventHandler SpeechMagic.Interop.SmIaCore.SessionEvents_Event.OnNonSpeech {
      add { this.add_OnNonSpeech(value); }
      remove { this.remove_OnNonSpeech(value); }
    }

    event SpeechMagic.Interop.SmIaCore.SessionEvents_OnPreviewEventHandler SpeechMagic.Interop.SmIaCore.SessionEvents_Event.OnPreview {
      add { this.add_OnPreview(value); }
      remove { this.remove_OnPreview(value); }
    }

    event SpeechMagic.Interop.SmIaCore.SessionEvents_OnErrorEventHandler SpeechMagic.Interop.SmIaCore.SessionEvents_Event.OnError {
      add { this.add_OnError(value); }
      remove { this.remove_OnError(value); }
    }

    event SpeechMagic.Interop.SmIaCore.SessionEvents_OnWarningEventHandler SpeechMagic.Interop.SmIaCore.SessionEvents_Event.OnWarning {
      add { this.add_OnWarning(value); }
      remove { this.remove_OnWarning(value); }
    }

    event SpeechMagic.Interop.SmIaCore.SessionEvents_OnNonVocalCommandEventHandler SpeechMagic.Interop.SmIaCore.SessionEvents_Event.OnNonVocalCommand {
      add { this.add_OnNonVocalCommand(value); }
      remove { this.remove_OnNonVocalCommand(value); }
    }

    event SpeechMagic.Interop.SmIaCore.SessionEvents_OnAudioStateChangedEventHandler SpeechMagic.Interop.SmIaCore.SessionEvents_Event.OnAudioStateChanged {
      add { this.add_OnAudioStateChanged(value); }
      remove { this.remove_OnAudioStateChanged(value); }
    }

    event SpeechMagic.Interop.SmIaCore.SessionEvents_OnAudioDeviceStateChangedEventHandler SpeechMagic.Interop.SmIaCore.SessionEvents_Event.OnAudioDeviceStateChanged {
      add { this.add_OnAudioDeviceStateChanged(value); }
      remove { this.remove_OnAudioDeviceStateChanged(value); }
    }

    /// <summary>
    /// Called by Dispose: unadvises every sink still listed and releases the connection point, as
    /// the last remove does. With nothing connected it does nothing.
    /// </summary>
    private void Finalize() {
      try {
        // The finally below releases this monitor even when Unadvise or ReleaseComObject throws.
        System.Threading.Monitor.Enter(this);
        // A null connection point means nothing is connected or teardown already ran, so a
        // repeated call does nothing.
        if ((this.m_ConnectionPoint != null)) {
          foreach (SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
            // Uses the cookie each sink helper kept from Advise; if one call throws, the release
            // below is skipped and the exception leaves Finalize.
            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
          }
          // ReleaseComObject takes only a COM object, which is why EngineEventSource wraps its
          // connection point with ComObjectWrapper.
          System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
          // Clearing both fields marks the provider disconnected for the null check above.
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
  }
  
  
  internal sealed partial class PseudoDocumentEvents_EventProvider {
    
    /// <summary>
    /// The pseudo document has one event, OnText, forwarded the same way.
    /// </summary>
    event SpeechMagic.Interop.SmIaCore.PseudoDocumentEvents_OnTextEventHandler SpeechMagic.Interop.SmIaCore.PseudoDocumentEvents_Event.OnText {
      add { this.add_OnText(value); }
      remove { this.remove_OnText(value); }
    }

    /// <summary>
    /// Called by Dispose: unadvises every sink still listed and releases the connection point, as
    /// the last remove does. With nothing connected it does nothing.
    /// </summary>
    private void Finalize() {
      // Same teardown as the session provider, for the OnText sinks.
      try {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint != null)) {
          foreach (SpeechMagic.Interop.SmIaCore.PseudoDocumentEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
          }
          System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
  }
}
