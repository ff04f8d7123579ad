namespace SpeechMagic.Interop.SmIaCore
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Events of the SessionEvents source interface. The runtime reads ComEventInterface to create
    /// SessionEvents_EventProvider over a session when a handler is first added to it.
    /// </summary>
    [ComEventInterface(typeof(SessionEvents), typeof(SessionEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface SessionEvents_Event
    {
        event SessionEvents_OnStateChangedEventHandler OnStateChanged;
        event SessionEvents_OnCommandEventHandler OnCommand;
        event SessionEvents_OnCommandFragmentEventHandler OnCommandFragment;
        event SessionEvents_OnNonSpeechEventHandler OnNonSpeech;
        event SessionEvents_OnPreviewEventHandler OnPreview;
        event SessionEvents_OnErrorEventHandler OnError;
        event SessionEvents_OnWarningEventHandler OnWarning;
        event SessionEvents_OnNonVocalCommandEventHandler OnNonVocalCommand;
        event SessionEvents_OnAudioStateChangedEventHandler OnAudioStateChanged;
        event SessionEvents_OnAudioDeviceStateChangedEventHandler OnAudioDeviceStateChanged;
    }

    /// <summary>
    /// Events of the PseudoDocumentEvents source interface, served by
    /// PseudoDocumentEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(SpeechMagic.Interop.SmIa.PseudoDocumentEvents), typeof(PseudoDocumentEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface PseudoDocumentEvents_Event
    {
        event PseudoDocumentEvents_OnTextEventHandler OnText;
    }
}
