/*
 * Routes COM connection-point events from a speech session and from a pseudo-document to .NET
 * delegates, and declares a COM-imported alternatives generator. Each event provider holds its COM
 * source only through a weak reference. On the first handler added, it finds the connection point
 * for one outgoing interface. For each added handler it then creates a fresh sink helper, connects
 * it with Advise and stores the returned cookie on that sink. Since a connection point notifies
 * every advised sink, each sink forwards only the event whose delegate it carries and ignores the
 * rest. Removing the last sink releases the connection point, so the next add starts over through
 * Init.
 */
namespace SpeechMagic.Interop.SmIaCore {
  using System;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// The COM source calls this object through the SessionEvents interface. A given instance
  /// normally has exactly one of its delegate fields set, by the add_ method that created it, so it
  /// forwards one kind of event and silently ignores all the others.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class SessionEvents_SinkHelper : SpeechMagic.Interop.SmIaCore.SessionEvents {
    
    /// <summary>
    /// Each delegate field stays null unless the matching add_ method on the provider assigns it.
    /// The remove_ methods on the provider also read these fields to find which sink belongs to a
    /// handler.
    /// </summary>
    public SpeechMagic.Interop.SmIaCore.SessionEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
    
    public SpeechMagic.Interop.SmIaCore.SessionEvents_OnCommandEventHandler m_OnCommandDelegate;
    
    public SpeechMagic.Interop.SmIaCore.SessionEvents_OnCommandFragmentEventHandler m_OnCommandFragmentDelegate;
    
    public SpeechMagic.Interop.SmIaCore.SessionEvents_OnNonSpeechEventHandler m_OnNonSpeechDelegate;
    
    public SpeechMagic.Interop.SmIaCore.SessionEvents_OnPreviewEventHandler m_OnPreviewDelegate;
    
    public SpeechMagic.Interop.SmIaCore.SessionEvents_OnErrorEventHandler m_OnErrorDelegate;
    
    public SpeechMagic.Interop.SmIaCore.SessionEvents_OnWarningEventHandler m_OnWarningDelegate;
    
    public SpeechMagic.Interop.SmIaCore.SessionEvents_OnNonVocalCommandEventHandler m_OnNonVocalCommandDelegate;
    
    public SpeechMagic.Interop.SmIaCore.SessionEvents_OnAudioStateChangedEventHandler m_OnAudioStateChangedDelegate;
    
    public SpeechMagic.Interop.SmIaCore.SessionEvents_OnAudioDeviceStateChangedEventHandler m_OnAudioDeviceStateChangedDelegate;
    
    /// <summary>
    /// Holds the value returned by IConnectionPoint.Advise for this sink. It stays 0 until the
    /// provider fills it in, and the provider passes it back to Unadvise to disconnect exactly this
    /// sink and no other.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    ///Called when the command source state has changed.
    ///</summary>
    public void OnStateChanged(SpeechMagic.Interop.SmIaCore.SessionState newState) {
          // A null check is needed because the session calls OnStateChanged on every advised sink,
          // including sinks created for other events, which leave this delegate null.
          if ((m_OnStateChangedDelegate != null)) {
            m_OnStateChangedDelegate(newState);
            return;
          }
    }
    
    /// <summary>
    ///Called when a command has been recognized by the command source.
    ///</summary>
    public void OnCommand(string grammar, string symbol, string commandText, double confidence, ref SpeechMagic.Interop.SmIa.SSemanticAttribute[] semanticAttributes, ref string[] textNonterminalTexts, SpeechMagic.Interop.SmIa.ICommandManipulation commandManipulator) {
          // Both arrays are passed by ref to the handler, so if the handler assigns a new array to
          // either parameter, the caller of OnCommand sees that assignment. The commandManipulator
          // object is passed through unchanged.
          if ((m_OnCommandDelegate != null)) {
            m_OnCommandDelegate(grammar, symbol, commandText, confidence, ref semanticAttributes, ref textNonterminalTexts, commandManipulator);
            return;
          }
    }
    
    /// <summary>
    ///This callback notifies an Application of an already recognized fragment of a command, but
    ///the command is not yet complete.
    ///</summary>
    public void OnCommandFragment(string text) {
          // Forwards the partial command text only when this sink was created by
          // add_OnCommandFragment. For every other sink the call returns without doing anything.
          if ((m_OnCommandFragmentDelegate != null)) {
            m_OnCommandFragmentDelegate(text);
            return;
          }
    }
    
    /// <summary>
    /// The event carries no arguments, so the delegate is only invoked, and only if it was set by
    /// add_OnNonSpeech.
    /// </summary>
    public void OnNonSpeech() {
          if ((m_OnNonSpeechDelegate != null)) {
            m_OnNonSpeechDelegate();
            return;
          }
    }
    
    /// <summary>
    ///Called when there is new text in the document (for preview only).
    ///</summary>
    public void OnPreview(string text) {
          // If no OnPreview handler was attached to this sink, the preview text is dropped.
          if ((m_OnPreviewDelegate != null)) {
            m_OnPreviewDelegate(text);
            return;
          }
    }
    
    /// <summary>
    ///Called when there has been an error during remote access to the command source.
    ///</summary>
    public void OnError(int errorCode) {
          // The integer error code is passed on unchanged. This method does not interpret or
          // translate it.
          if ((m_OnErrorDelegate != null)) {
            m_OnErrorDelegate(errorCode);
            return;
          }
    }
    
    /// <summary>
    ///Called when there has been some kind of an error during remote access to the
    ///command source that could be recovered from automatically.
    ///</summary>
    public void OnWarning(int errorCode) {
          // Same forwarding rule as OnError, but for the recoverable case. The code reaches the
          // OnWarning handler only if it was attached to this sink.
          if ((m_OnWarningDelegate != null)) {
            m_OnWarningDelegate(errorCode);
            return;
          }
    }
    
    public void OnNonVocalCommand(int commandIdentifier) {
          // Forwards the command identifier unchanged. A sink without an OnNonVocalCommand handler
          // does nothing.
          if ((m_OnNonVocalCommandDelegate != null)) {
            m_OnNonVocalCommandDelegate(commandIdentifier);
            return;
          }
    }
    
    /// <summary>
    ///Called when the audio state has been changed.
    ///</summary>
    public void OnAudioStateChanged(SpeechMagic.Interop.SmIa.AudioState newAudioState) {
          // Forwards the new audio state value as received from the session.
          if ((m_OnAudioStateChangedDelegate != null)) {
            m_OnAudioStateChangedDelegate(newAudioState);
            return;
          }
    }
    
    /// <summary>
    ///Called when the audio device state has been changed.
    ///</summary>
    public void OnAudioDeviceStateChanged(SpeechMagic.Interop.SmIa.AudioDeviceState newAudioState) {
          // The parameter is named newAudioState but has the device-state type, and it is
          // forwarded to the device-state delegate.
          if ((m_OnAudioDeviceStateChangedDelegate != null)) {
            m_OnAudioDeviceStateChangedDelegate(newAudioState);
            return;
          }
    }
    
    /// <summary>
    /// Only code in this assembly can create a sink. The constructor starts every sink with cookie
    /// 0 and no delegates, and the provider fills in both after Advise succeeds.
    /// </summary>
    internal SessionEvents_SinkHelper() {
      m_dwCookie = 0;
      m_OnStateChangedDelegate = null;
      m_OnCommandDelegate = null;
      m_OnCommandFragmentDelegate = null;
      m_OnNonSpeechDelegate = null;
      m_OnPreviewDelegate = null;
      m_OnErrorDelegate = null;
      m_OnWarningDelegate = null;
      m_OnNonVocalCommandDelegate = null;
      m_OnAudioStateChangedDelegate = null;
      m_OnAudioDeviceStateChangedDelegate = null;
    }
  }
  
  
  internal sealed partial class SessionEvents_EventProvider : SpeechMagic.Interop.SmIaCore.SessionEvents_Event, IDisposable {
    
    /// <summary>
    /// The weak reference does not keep the COM container alive, and trackResurrection is false.
    /// Init reads Target, so the container must still be reachable whenever the first handler is
    /// added.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    
    /// <summary>
    /// Holds the sinks currently advised on m_ConnectionPoint, in the order they were added. It is
    /// null before the first Init and again after the last sink is removed, and remove_ methods
    /// treat null as nothing to remove.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Null means no connection is open. Every add_ method tests this field to decide whether Init
    /// must run first.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Looks up the connection point for the session's outgoing event interface, stores it, and
    /// creates an empty sink list. Callers run it under the provider's lock and only while
    /// m_ConnectionPoint is null, so an existing list is never replaced.
    /// </summary>
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
      // This byte array builds the identifier of the outgoing interface whose connection point is
      // requested. Advise later hands the sink helper to that connection point, which expects the
      // sink to implement the same interface.
      System.Guid recvInterfaceGuid = new System.Guid(new byte[] {
                81, 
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
                214});
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref recvInterfaceGuid, out tmp);
      // The connection point is stored before the list is created, so both fields go from null to
      // set within a single locked call.
      this.m_ConnectionPoint = tmp;
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Adds one handler by giving it its own sink. Example: adding handlers A and then B to
    /// OnStateChanged creates two sinks with two cookies. When the state changes, the connection
    /// point calls both sinks, and each sink invokes only its own delegate.
    /// </summary>
    public void add_OnStateChanged(SpeechMagic.Interop.SmIaCore.SessionEvents_OnStateChangedEventHandler handler) {
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper eventSinkHelper;
      int cookie;
      try {
        // All add_ and remove_ methods lock on the provider instance. This keeps the connection
        // point, the sink list and the cookies consistent when handlers are attached or detached
        // from several threads.
        System.Threading.Monitor.Enter(this);
        // A null connection point means this is the first add, or that every earlier handler has
        // been removed. Init opens the connection again in either case.
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        eventSinkHelper = new SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper();
        cookie = 0;
        // The sink is advised while its delegate is still null. An event that the source delivers
        // between Advise and the assignment below therefore reaches the sink without being
        // forwarded.
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnStateChangedDelegate = handler;
        // The sink is recorded with its cookie so that a later remove_ can find it by delegate and
        // disconnect it. If Advise throws, the exception occurs before this line and the sink is
        // never listed.
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Detaches the first sink, in insertion order, whose OnStateChanged delegate equals the
    /// handler. If the same handler was added twice, one remove detaches only one of its two sinks.
    /// A handler that was never added leaves everything unchanged.
    /// </summary>
    public void remove_OnStateChanged(SpeechMagic.Interop.SmIaCore.SessionEvents_OnStateChangedEventHandler handler) {
      int eventHelperCnt;
      int current;
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper sinkHelperCurrent;
      try {
        System.Threading.Monitor.Enter(this);
        // If the list is null, no connection is open, so there is nothing to unadvise.
        if ((null != this.m_aEventSinkHelpers)) {
          // The count is taken before any removal, and the check below uses it to tell whether the
          // sink being removed is the last one.
          eventHelperCnt = this.m_aEventSinkHelpers.Count;
          current = 0;
          for (
          ; (current < eventHelperCnt); 
          current = (current + 1)) {
            sinkHelperCurrent = ((SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper)(this.m_aEventSinkHelpers[current]));
            // Delegate equality compares the target method and the target instance. A new delegate
            // built from the same method on the same object therefore matches the one that was
            // added.
            if (((null != sinkHelperCurrent.m_OnStateChangedDelegate) 
                        && sinkHelperCurrent.m_OnStateChangedDelegate.Equals(handler))) {
              // The loop always breaks after one removal, so the index shift caused by RemoveAt
              // never affects later iterations.
              this.m_aEventSinkHelpers.RemoveAt(current);
              // The cookie saved at add time tells the connection point which advised sink to
              // drop.
              this.m_ConnectionPoint.Unadvise(sinkHelperCurrent.m_dwCookie);
              // Example: with three sinks, removing one leaves two, and the connection stays open.
              // With one sink the count was 1, so the code falls through and tears the connection
              // down.
              if ((eventHelperCnt > 1)) {
                break;
              }
              // Once no sinks remain, the runtime wrapper for the connection point is released
              // instead of being left for the garbage collector.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              // Clearing the list together with the connection point returns the provider to its
              // state before Init, so the next add_ call starts afresh.
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Follows the same pattern as add_OnStateChanged, but the new sink carries only the OnCommand
    /// delegate, so it forwards only recognized commands.
    /// </summary>
    public void add_OnCommand(SpeechMagic.Interop.SmIaCore.SessionEvents_OnCommandEventHandler handler) {
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper eventSinkHelper;
      int cookie;
      try {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        eventSinkHelper = new SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper();
        cookie = 0;
        // Advise hands back the cookie through the out parameter. The preset 0 is overwritten
        // whenever the call succeeds.
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnCommandDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Searches for the sink whose OnCommand delegate equals the handler. Sinks holding other event
    /// delegates have a null field here and are skipped.
    /// </summary>
    public void remove_OnCommand(SpeechMagic.Interop.SmIaCore.SessionEvents_OnCommandEventHandler handler) {
      int eventHelperCnt;
      int current;
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper sinkHelperCurrent;
      try {
        System.Threading.Monitor.Enter(this);
        if ((null != this.m_aEventSinkHelpers)) {
          eventHelperCnt = this.m_aEventSinkHelpers.Count;
          current = 0;
          for (
          ; (current < eventHelperCnt); 
          current = (current + 1)) {
            sinkHelperCurrent = ((SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper)(this.m_aEventSinkHelpers[current]));
            if (((null != sinkHelperCurrent.m_OnCommandDelegate) 
                        && sinkHelperCurrent.m_OnCommandDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(current);
              this.m_ConnectionPoint.Unadvise(sinkHelperCurrent.m_dwCookie);
              // Zero is never reached here, because the loop only runs when the list has at least
              // one entry.
              if ((eventHelperCnt > 1)) {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Creates and advises a sink that carries only the OnCommandFragment delegate, opening the
    /// connection first if needed.
    /// </summary>
    public void add_OnCommandFragment(SpeechMagic.Interop.SmIaCore.SessionEvents_OnCommandFragmentEventHandler handler) {
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper eventSinkHelper;
      int cookie;
      try {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        eventSinkHelper = new SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper();
        cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnCommandFragmentDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removal follows the shared rule: unadvise the first matching sink, and drop the connection
    /// when it was the last sink of any event type.
    /// </summary>
    public void remove_OnCommandFragment(SpeechMagic.Interop.SmIaCore.SessionEvents_OnCommandFragmentEventHandler handler) {
      int eventHelperCnt;
      int current;
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper sinkHelperCurrent;
      try {
        System.Threading.Monitor.Enter(this);
        if ((null != this.m_aEventSinkHelpers)) {
          eventHelperCnt = this.m_aEventSinkHelpers.Count;
          current = 0;
          for (
          ; (current < eventHelperCnt); 
          current = (current + 1)) {
            sinkHelperCurrent = ((SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper)(this.m_aEventSinkHelpers[current]));
            if (((null != sinkHelperCurrent.m_OnCommandFragmentDelegate) 
                        && sinkHelperCurrent.m_OnCommandFragmentDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(current);
              this.m_ConnectionPoint.Unadvise(sinkHelperCurrent.m_dwCookie);
              // The count covers sinks of every event type, not only OnCommandFragment. A
              // connection stays open while handlers for other events remain.
              if ((eventHelperCnt > 1)) {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same pattern as the other add_ methods, for the argument-free OnNonSpeech event.
    /// </summary>
    public void add_OnNonSpeech(SpeechMagic.Interop.SmIaCore.SessionEvents_OnNonSpeechEventHandler handler) {
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper eventSinkHelper;
      int cookie;
      try {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        eventSinkHelper = new SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper();
        cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnNonSpeechDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// If the handler was already removed, or never added, the loop finds no match and nothing
    /// changes.
    /// </summary>
    public void remove_OnNonSpeech(SpeechMagic.Interop.SmIaCore.SessionEvents_OnNonSpeechEventHandler handler) {
      int eventHelperCnt;
      int current;
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper sinkHelperCurrent;
      try {
        System.Threading.Monitor.Enter(this);
        if ((null != this.m_aEventSinkHelpers)) {
          eventHelperCnt = this.m_aEventSinkHelpers.Count;
          current = 0;
          for (
          ; (current < eventHelperCnt); 
          current = (current + 1)) {
            sinkHelperCurrent = ((SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper)(this.m_aEventSinkHelpers[current]));
            if (((null != sinkHelperCurrent.m_OnNonSpeechDelegate) 
                        && sinkHelperCurrent.m_OnNonSpeechDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(current);
              this.m_ConnectionPoint.Unadvise(sinkHelperCurrent.m_dwCookie);
              if ((eventHelperCnt > 1)) {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Each OnPreview handler gets its own sink and cookie, so adding the same handler twice makes
    /// it run twice per preview.
    /// </summary>
    public void add_OnPreview(SpeechMagic.Interop.SmIaCore.SessionEvents_OnPreviewEventHandler handler) {
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper eventSinkHelper;
      int cookie;
      try {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        eventSinkHelper = new SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper();
        cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnPreviewDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes one OnPreview registration. Further registrations of the same handler remain in
    /// place until they are removed in turn.
    /// </summary>
    public void remove_OnPreview(SpeechMagic.Interop.SmIaCore.SessionEvents_OnPreviewEventHandler handler) {
      int eventHelperCnt;
      int current;
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper sinkHelperCurrent;
      try {
        System.Threading.Monitor.Enter(this);
        if ((null != this.m_aEventSinkHelpers)) {
          eventHelperCnt = this.m_aEventSinkHelpers.Count;
          current = 0;
          for (
          ; (current < eventHelperCnt); 
          current = (current + 1)) {
            sinkHelperCurrent = ((SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper)(this.m_aEventSinkHelpers[current]));
            if (((null != sinkHelperCurrent.m_OnPreviewDelegate) 
                        && sinkHelperCurrent.m_OnPreviewDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(current);
              this.m_ConnectionPoint.Unadvise(sinkHelperCurrent.m_dwCookie);
              if ((eventHelperCnt > 1)) {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Attaches an OnError handler through its own advised sink.
    /// </summary>
    public void add_OnError(SpeechMagic.Interop.SmIaCore.SessionEvents_OnErrorEventHandler handler) {
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper eventSinkHelper;
      int cookie;
      try {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        eventSinkHelper = new SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper();
        cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnErrorDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// The lock is held across Unadvise and ReleaseComObject, so a concurrent add_ cannot use the
    /// connection point while it is being torn down.
    /// </summary>
    public void remove_OnError(SpeechMagic.Interop.SmIaCore.SessionEvents_OnErrorEventHandler handler) {
      int eventHelperCnt;
      int current;
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper sinkHelperCurrent;
      try {
        System.Threading.Monitor.Enter(this);
        if ((null != this.m_aEventSinkHelpers)) {
          eventHelperCnt = this.m_aEventSinkHelpers.Count;
          current = 0;
          for (
          ; (current < eventHelperCnt); 
          current = (current + 1)) {
            sinkHelperCurrent = ((SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper)(this.m_aEventSinkHelpers[current]));
            if (((null != sinkHelperCurrent.m_OnErrorDelegate) 
                        && sinkHelperCurrent.m_OnErrorDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(current);
              this.m_ConnectionPoint.Unadvise(sinkHelperCurrent.m_dwCookie);
              if ((eventHelperCnt > 1)) {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Attaches an OnWarning handler. If the connection point was released earlier, Init runs again
    /// and creates a new, empty sink list.
    /// </summary>
    public void add_OnWarning(SpeechMagic.Interop.SmIaCore.SessionEvents_OnWarningEventHandler handler) {
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper eventSinkHelper;
      int cookie;
      try {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        eventSinkHelper = new SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper();
        cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnWarningDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Uses the same search, unadvise and optional teardown as the other remove_ methods, keyed on
    /// the OnWarning delegate.
    /// </summary>
    public void remove_OnWarning(SpeechMagic.Interop.SmIaCore.SessionEvents_OnWarningEventHandler handler) {
      int eventHelperCnt;
      int current;
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper sinkHelperCurrent;
      try {
        System.Threading.Monitor.Enter(this);
        if ((null != this.m_aEventSinkHelpers)) {
          eventHelperCnt = this.m_aEventSinkHelpers.Count;
          current = 0;
          for (
          ; (current < eventHelperCnt); 
          current = (current + 1)) {
            sinkHelperCurrent = ((SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper)(this.m_aEventSinkHelpers[current]));
            if (((null != sinkHelperCurrent.m_OnWarningDelegate) 
                        && sinkHelperCurrent.m_OnWarningDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(current);
              this.m_ConnectionPoint.Unadvise(sinkHelperCurrent.m_dwCookie);
              if ((eventHelperCnt > 1)) {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Attaches an OnNonVocalCommand handler via a new sink that forwards the command identifier.
    /// </summary>
    public void add_OnNonVocalCommand(SpeechMagic.Interop.SmIaCore.SessionEvents_OnNonVocalCommandEventHandler handler) {
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper eventSinkHelper;
      int cookie;
      try {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        eventSinkHelper = new SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper();
        cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnNonVocalCommandDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Detaches the first sink whose OnNonVocalCommand delegate equals the handler.
    /// </summary>
    public void remove_OnNonVocalCommand(SpeechMagic.Interop.SmIaCore.SessionEvents_OnNonVocalCommandEventHandler handler) {
      int eventHelperCnt;
      int current;
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper sinkHelperCurrent;
      try {
        System.Threading.Monitor.Enter(this);
        if ((null != this.m_aEventSinkHelpers)) {
          eventHelperCnt = this.m_aEventSinkHelpers.Count;
          current = 0;
          for (
          ; (current < eventHelperCnt); 
          current = (current + 1)) {
            sinkHelperCurrent = ((SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper)(this.m_aEventSinkHelpers[current]));
            if (((null != sinkHelperCurrent.m_OnNonVocalCommandDelegate) 
                        && sinkHelperCurrent.m_OnNonVocalCommandDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(current);
              this.m_ConnectionPoint.Unadvise(sinkHelperCurrent.m_dwCookie);
              if ((eventHelperCnt > 1)) {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Attaches an OnAudioStateChanged handler via a new sink.
    /// </summary>
    public void add_OnAudioStateChanged(SpeechMagic.Interop.SmIaCore.SessionEvents_OnAudioStateChangedEventHandler handler) {
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper eventSinkHelper;
      int cookie;
      try {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        eventSinkHelper = new SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper();
        cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnAudioStateChangedDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removing the last remaining handler of any session event type releases the shared connection
    /// point here as well.
    /// </summary>
    public void remove_OnAudioStateChanged(SpeechMagic.Interop.SmIaCore.SessionEvents_OnAudioStateChangedEventHandler handler) {
      int eventHelperCnt;
      int current;
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper sinkHelperCurrent;
      try {
        System.Threading.Monitor.Enter(this);
        if ((null != this.m_aEventSinkHelpers)) {
          eventHelperCnt = this.m_aEventSinkHelpers.Count;
          current = 0;
          for (
          ; (current < eventHelperCnt); 
          current = (current + 1)) {
            sinkHelperCurrent = ((SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper)(this.m_aEventSinkHelpers[current]));
            if (((null != sinkHelperCurrent.m_OnAudioStateChangedDelegate) 
                        && sinkHelperCurrent.m_OnAudioStateChangedDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(current);
              this.m_ConnectionPoint.Unadvise(sinkHelperCurrent.m_dwCookie);
              if ((eventHelperCnt > 1)) {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Attaches an OnAudioDeviceStateChanged handler via a new sink.
    /// </summary>
    public void add_OnAudioDeviceStateChanged(SpeechMagic.Interop.SmIaCore.SessionEvents_OnAudioDeviceStateChangedEventHandler handler) {
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper eventSinkHelper;
      int cookie;
      try {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        eventSinkHelper = new SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper();
        cookie = 0;
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnAudioDeviceStateChangedDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Detaches one OnAudioDeviceStateChanged registration, following the shared removal rule.
    /// </summary>
    public void remove_OnAudioDeviceStateChanged(SpeechMagic.Interop.SmIaCore.SessionEvents_OnAudioDeviceStateChangedEventHandler handler) {
      int eventHelperCnt;
      int current;
      SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper sinkHelperCurrent;
      try {
        System.Threading.Monitor.Enter(this);
        if ((null != this.m_aEventSinkHelpers)) {
          eventHelperCnt = this.m_aEventSinkHelpers.Count;
          current = 0;
          for (
          ; (current < eventHelperCnt); 
          current = (current + 1)) {
            sinkHelperCurrent = ((SpeechMagic.Interop.SmIaCore.SessionEvents_SinkHelper)(this.m_aEventSinkHelpers[current]));
            if (((null != sinkHelperCurrent.m_OnAudioDeviceStateChangedDelegate) 
                        && sinkHelperCurrent.m_OnAudioDeviceStateChangedDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(current);
              this.m_ConnectionPoint.Unadvise(sinkHelperCurrent.m_dwCookie);
              if ((eventHelperCnt > 1)) {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    ///Constructor
    ///</summary>
    public SessionEvents_EventProvider(object container) {
      // The cast fails with an exception unless the container implements
      // IConnectionPointContainer. Only a weak reference to it is kept, and nothing is connected
      // until the first handler is added.
      this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
    }
    
    /// <summary>
    /// Runs the finalization logic immediately and then tells the garbage collector not to run it
    /// again.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
  }
  
  
  /// <summary>
  /// Plays the sink role for the pseudo-document source. The source calls OnText, and the sink
  /// forwards the text to the single delegate it carries.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class PseudoDocumentEvents_SinkHelper : SpeechMagic.Interop.SmIa.PseudoDocumentEvents {
    
    public SpeechMagic.Interop.SmIaCore.PseudoDocumentEvents_OnTextEventHandler m_OnTextDelegate;
    
    /// <summary>
    /// Set by add_OnText after Advise, and used by remove_OnText to unadvise this specific sink.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    ///Called when there is new text in the document (for preview only).
    ///</summary>
    public void OnText(string a_recognizedText) {
          // The recognized text is passed through unchanged, and nothing happens when no OnText
          // handler is attached.
          if ((m_OnTextDelegate != null)) {
            m_OnTextDelegate(a_recognizedText);
            return;
          }
    }
    
    /// <summary>
    /// Starts with no cookie and no delegate until add_OnText fills both in.
    /// </summary>
    internal PseudoDocumentEvents_SinkHelper() {
      m_dwCookie = 0;
      m_OnTextDelegate = null;
    }
  }
  
  
  internal sealed partial class PseudoDocumentEvents_EventProvider : SpeechMagic.Interop.SmIaCore.PseudoDocumentEvents_Event, IDisposable {
    
    /// <summary>
    /// Only a weak reference is held, as in the session provider, so the pseudo-document container
    /// must still be alive when the first handler is added.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    
    /// <summary>
    /// Null until the first add_OnText and again after the last remove_OnText.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Finds the connection point for the pseudo-document's outgoing interface and creates an empty
    /// sink list. It runs only under the lock and only while no connection is open.
    /// </summary>
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
      // This byte array builds the identifier of the outgoing interface that
      // PseudoDocumentEvents_SinkHelper implements. It is used only for this provider's
      // FindConnectionPoint call.
      System.Guid recvInterfaceGuid = new System.Guid(new byte[] {
                20, 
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
                214});
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref recvInterfaceGuid, out tmp);
      this.m_ConnectionPoint = tmp;
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Since OnText is the only event here, every sink in the list carries an OnText delegate.
    /// </summary>
    public void add_OnText(SpeechMagic.Interop.SmIaCore.PseudoDocumentEvents_OnTextEventHandler handler) {
      SpeechMagic.Interop.SmIaCore.PseudoDocumentEvents_SinkHelper eventSinkHelper;
      int cookie;
      try {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        eventSinkHelper = new SpeechMagic.Interop.SmIaCore.PseudoDocumentEvents_SinkHelper();
        cookie = 0;
        // Each call advises a new sink, so one connection point can hold several OnText sinks at
        // once.
        this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnTextDelegate = handler;
        this.m_aEventSinkHelpers.Add(eventSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Detaches the first sink whose delegate equals the handler. Example: with sinks for handlers
    /// A and B, removing A unadvises that sink and keeps the connection. Removing B afterward finds
    /// a count of 1 and releases the connection point.
    /// </summary>
    public void remove_OnText(SpeechMagic.Interop.SmIaCore.PseudoDocumentEvents_OnTextEventHandler handler) {
      int eventHelperCnt;
      int current;
      SpeechMagic.Interop.SmIaCore.PseudoDocumentEvents_SinkHelper sinkHelperCurrent;
      try {
        System.Threading.Monitor.Enter(this);
        if ((null != this.m_aEventSinkHelpers)) {
          eventHelperCnt = this.m_aEventSinkHelpers.Count;
          current = 0;
          for (
          ; (current < eventHelperCnt); 
          current = (current + 1)) {
            sinkHelperCurrent = ((SpeechMagic.Interop.SmIaCore.PseudoDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[current]));
            if (((null != sinkHelperCurrent.m_OnTextDelegate) 
                        && sinkHelperCurrent.m_OnTextDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(current);
              this.m_ConnectionPoint.Unadvise(sinkHelperCurrent.m_dwCookie);
              // The count is read before RemoveAt, so a value of 1 means the list is now empty.
              if ((eventHelperCnt > 1)) {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    ///Constructor
    ///</summary>
    public PseudoDocumentEvents_EventProvider(object container) {
      // The cast fails with an exception unless the container implements
      // IConnectionPointContainer. Nothing is connected until add_OnText runs.
      this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
    }
    
    /// <summary>
    /// Runs the finalization logic right away, then removes the object from the finalization queue.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      System.GC.SuppressFinalize(this);
    }
  }
  
  
  /// <summary>
  ///Generates a number of alternatives
  ///</summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("B55AA046-EF20-4BFB-9550-6051D317C0D6")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class AlternativesGeneratorClass : SpeechMagic.Interop.SmIa.IAlternativesGenerator, AlternativesGenerator {
    
    /// <summary>
    /// The methods of this COM-imported class have no managed bodies. The runtime forwards each
    /// call to the COM object created for the class GUID and marshals the BStr parameters as COM
    /// strings. OpenBasic takes only a language and a context string, while Open2 also takes a user
    /// name and an input channel passed by reference.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public virtual extern void OpenBasic(
                [System.Runtime.InteropServices.InAttribute()] SpeechMagic.Interop.SmIa.LanguageId a_language, 
                [System.Runtime.InteropServices.InAttribute()]
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_conText);
    
    /// <summary>
    ///Opens with a custom input channel.
    ///</summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public virtual extern void Open2(
                [System.Runtime.InteropServices.InAttribute()]
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_user, 
                [System.Runtime.InteropServices.InAttribute()] ref SpeechMagic.Interop.SmIa.SInputChannel a_inputChannel, 
                [System.Runtime.InteropServices.InAttribute()] SpeechMagic.Interop.SmIa.LanguageId a_language, 
                [System.Runtime.InteropServices.InAttribute()]
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string a_conText);
    
    /// <summary>
    ///Closes the alternative generator.
    ///</summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public virtual extern void Close();
    
    /// <summary>
    ///Generates alternatives.
    ///</summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern SpeechMagic.Interop.SmIa.IAlternatives GenerateAlternatives();
    
    /// <summary>
    ///The maximum number of alternatives that can be generated
    ///</summary>
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public virtual extern int MaximumNumberOfAlternatives {
      // Reading the property performs a COM call, identified by dispatch id 10.
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(10)]
      get;
      // Writing uses the same dispatch id 10 as reading, and the value is passed in only.
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(10)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
  }
}
