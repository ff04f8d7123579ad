/*
 * Runs each coclass event end to end. A test creates a provider paired with an EngineEventSource,
 * subscribes typed handlers, and has the source call the engine-side sink interface through Raise.
 * It then unsubscribes and asserts both what the handlers received, in order, and that
 * AdvisedSinks is empty. The order matters: handlers must be added before Raise so they see the
 * calls, and removed before the final check so it measures unadvising. Covered are the offline and
 * online sync clients' progress, all ten session events and the pseudo document's text.
 */
using System.Collections.Generic;
using SpeechMagic.Interop.SmIa;
using SpeechMagic.Interop.SmIaCore;
using SpeechMagic.Interop.Stubs;
using Xunit;
using Offline = SpeechMagic.Interop.SmIaOfflineSyncClient;
using Online = Zentevik.GALNENIA.SmIaOnlineSyncClient;

namespace SpeechMagic.Interop.Tests
{
    /// <summary>
    /// One test per event job: a handler subscribed to a coclass event gets what the engine sends,
    /// and unsubscribing unadvises its sink.
    /// </summary>
    public class EventJobTests
    {
        [Fact]
        public void OfflineSyncProgressReachesTheHandler()
        {
            EngineEventSource source;
            // CreateProvider returns the event interface and hands back the source it is wired to,
            // so a Raise on that source reaches handlers added on client.
            Offline.SyncClientEvents_Event client = EngineEventSource.CreateProvider<Offline.SyncClientEvents_Event>(out source);
            List<int> received = new List<int>();
            // The method group List<int>.Add converts to the handler delegate, so each progress
            // value is appended as it arrives.
            Offline.SyncClientEvents_OnProgressEventHandler handler = received.Add;

            client.OnProgress += handler;
            // Raise is typed by the sink interface the engine calls, not by the event interface;
            // the values 40 and 100 must arrive in that order.
            source.Raise<SmIaDataSynchronization.SyncClientEvents>(a_sink => a_sink.OnProgress(40));
            source.Raise<SmIaDataSynchronization.SyncClientEvents>(a_sink => a_sink.OnProgress(100));
            // Removing the handler before the AdvisedSinks check is what makes the empty list
            // prove the sink was unadvised.
            client.OnProgress -= handler;

            Assert.Equal(new[] { 40, 100 }, received);
            Assert.Empty(source.AdvisedSinks);
        }

        [Fact]
        public void OnlineSyncProgressReachesTheHandler()
        {
            EngineEventSource source;
            // The online client's event interface and delegate types come from a different
            // namespace than the offline ones, so they are distinct types with the same shape.
            Online.SyncClientEvents_Event client = EngineEventSource.CreateProvider<Online.SyncClientEvents_Event>(out source);
            List<int> received = new List<int>();
            Online.SyncClientEvents_OnProgressEventHandler handler = received.Add;

            client.OnProgress += handler;
            // The sink interface here is the one from Zentevik.GALNENIA.SmIaDataSynchronization,
            // matching the online client.
            source.Raise<Zentevik.GALNENIA.SmIaDataSynchronization.SyncClientEvents>(a_sink => a_sink.OnProgress(7));
            client.OnProgress -= handler;

            Assert.Equal(new[] { 7 }, received);
            Assert.Empty(source.AdvisedSinks);
        }

        [Fact]
        public void EachSessionEventReachesItsOwnHandlerOnly()
        {
            EngineEventSource source;
            SessionEvents_Event session = EngineEventSource.CreateProvider<SessionEvents_Event>(out source);
            List<string> received = new List<string>();
            // Each handler prefixes its own event name, so a handler firing for the wrong event
            // shows up as a wrong line in received.
            SessionEvents_OnStateChangedEventHandler onStateChanged = a_state => received.Add("StateChanged " + a_state);
            // The ref parameters force explicitly typed lambda parameters. The array length, the
            // joined texts and the null check on the manipulator show that arrays and null reach
            // the handler unchanged.
            SessionEvents_OnCommandEventHandler onCommand = (string a_grammar, string a_symbol, string a_text, double a_confidence, ref SSemanticAttribute[] a_attributes, ref string[] a_texts, ICommandManipulation a_manipulator) =>
                received.Add("Command " + a_grammar + " " + a_symbol + " " + a_text + " " + a_confidence + " " + a_attributes.Length + " " + string.Join("|", a_texts) + " " + (a_manipulator == null));
            SessionEvents_OnCommandFragmentEventHandler onCommandFragment = a_text => received.Add("CommandFragment " + a_text);
            SessionEvents_OnNonSpeechEventHandler onNonSpeech = () => received.Add("NonSpeech");
            SessionEvents_OnPreviewEventHandler onPreview = a_text => received.Add("Preview " + a_text);
            SessionEvents_OnErrorEventHandler onError = a_code => received.Add("Error " + a_code);
            SessionEvents_OnWarningEventHandler onWarning = a_code => received.Add("Warning " + a_code);
            SessionEvents_OnNonVocalCommandEventHandler onNonVocalCommand = a_id => received.Add("NonVocalCommand " + a_id);
            SessionEvents_OnAudioStateChangedEventHandler onAudioStateChanged = a_state => received.Add("AudioStateChanged " + (int)a_state);
            SessionEvents_OnAudioDeviceStateChangedEventHandler onAudioDeviceStateChanged = a_state => received.Add("AudioDeviceStateChanged " + (int)a_state);

            session.OnStateChanged += onStateChanged;
            session.OnCommand += onCommand;
            session.OnCommandFragment += onCommandFragment;
            session.OnNonSpeech += onNonSpeech;
            session.OnPreview += onPreview;
            session.OnError += onError;
            session.OnWarning += onWarning;
            session.OnNonVocalCommand += onNonVocalCommand;
            session.OnAudioStateChanged += onAudioStateChanged;
            session.OnAudioDeviceStateChanged += onAudioDeviceStateChanged;
            // Ten subscriptions give ten advised sinks, one per event, so each event advises a
            // sink of its own.
            Assert.Equal(10, source.AdvisedSinks.Count);

            SSemanticAttribute[] attributes = new SSemanticAttribute[2];
            string[] texts = { "left", "knee" };
            source.Raise<SessionEvents>(a_sink => a_sink.OnStateChanged(SessionState.sstRecording));
            // The sink method takes its arrays by ref, so the lambda passes the captured locals by
            // ref.
            source.Raise<SessionEvents>(a_sink => a_sink.OnCommand("findings", "side", "left knee", 0.75, ref attributes, ref texts, null));
            source.Raise<SessionEvents>(a_sink => a_sink.OnCommandFragment("left"));
            source.Raise<SessionEvents>(a_sink => a_sink.OnNonSpeech());
            source.Raise<SessionEvents>(a_sink => a_sink.OnPreview("no fracture"));
            source.Raise<SessionEvents>(a_sink => a_sink.OnError(-2145320946));
            source.Raise<SessionEvents>(a_sink => a_sink.OnWarning(17));
            source.Raise<SessionEvents>(a_sink => a_sink.OnNonVocalCommand(5));
            source.Raise<SessionEvents>(a_sink => a_sink.OnAudioStateChanged((AudioState)3));
            source.Raise<SessionEvents>(a_sink => a_sink.OnAudioDeviceStateChanged((AudioDeviceState)2));

            session.OnStateChanged -= onStateChanged;
            session.OnCommand -= onCommand;
            session.OnCommandFragment -= onCommandFragment;
            session.OnNonSpeech -= onNonSpeech;
            session.OnPreview -= onPreview;
            session.OnError -= onError;
            session.OnWarning -= onWarning;
            session.OnNonVocalCommand -= onNonVocalCommand;
            session.OnAudioStateChanged -= onAudioStateChanged;
            session.OnAudioDeviceStateChanged -= onAudioDeviceStateChanged;

            // The expected command line concatenates 0.75 the same way the handler does, so both
            // format it with the same current culture.
            Assert.Equal(new[]
            {
                "StateChanged sstRecording",
                "Command findings side left knee " + 0.75 + " 2 left|knee True",
                "CommandFragment left",
                "NonSpeech",
                "Preview no fracture",
                "Error -2145320946",
                "Warning 17",
                "NonVocalCommand 5",
                "AudioStateChanged 3",
                "AudioDeviceStateChanged 2",
            }, received);
            // After all ten removals no sink stays advised.
            Assert.Empty(source.AdvisedSinks);
        }

        [Fact]
        public void PseudoDocumentTextReachesTheHandler()
        {
            EngineEventSource source;
            PseudoDocumentEvents_Event document = EngineEventSource.CreateProvider<PseudoDocumentEvents_Event>(out source);
            List<string> received = new List<string>();
            PseudoDocumentEvents_OnTextEventHandler handler = received.Add;

            document.OnText += handler;
            source.Raise<PseudoDocumentEvents>(a_sink => a_sink.OnText("The lungs are clear."));
            document.OnText -= handler;

            // The single text arrives unchanged, and the removal before this check leaves the sink
            // list empty.
            Assert.Equal(new[] { "The lungs are clear." }, received);
            Assert.Empty(source.AdvisedSinks);
        }
    }
}
