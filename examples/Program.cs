/*
 * Drives four event providers, with EngineEventSource playing the engine's COM object. For each
 * one, CreateProvider builds the provider named by the _Event interface's ComEventInterface
 * attribute over a fresh source; a handler is then added, the source raises events on the advised
 * sinks, and the handler is removed. Every handler prints what it receives, so the output traces
 * each event from the source-interface call through the sink to the delegate. The last line sums
 * the sinks the four sources still hold after all handlers were removed.
 */
using System;
using SpeechMagic.Interop.SmIa;
using SpeechMagic.Interop.SmIaCore;
using SpeechMagic.Interop.Stubs;
using Offline = SpeechMagic.Interop.SmIaOfflineSyncClient;
using Online = Zentevik.GALNENIA.SmIaOnlineSyncClient;

namespace SpeechMagic.Interop.Example
{
    /// <summary>
    /// Subscribes handlers to the events of the offline and online sync clients, a session and a
    /// pseudo document, as a caller of the libraries does; the stand-in event source of stubs/
    /// plays the engine and raises a few events, and each handler prints what it receives.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            EngineEventSource offlineEngine;
            // Returns the provider as the _Event interface and hands back its source, which is the
            // only handle for raising events on it.
            Offline.SyncClientEvents_Event offlineClient = EngineEventSource.CreateProvider<Offline.SyncClientEvents_Event>(out offlineEngine);
            Offline.SyncClientEvents_OnProgressEventHandler onOfflineProgress = a_progress => Console.WriteLine("offline sync client: progress " + a_progress + " %");
            // += reaches the provider's add_OnProgress through its explicit event member.
            offlineClient.OnProgress += onOfflineProgress;
            foreach (int progress in new[] { 0, 50, 100 })
            {
                // Raise requires exactly the source's interface as its type argument, otherwise it
                // throws ArgumentException; the handler prints 0, 50 and 100 in turn.
                offlineEngine.Raise<SmIaDataSynchronization.SyncClientEvents>(a_sink => a_sink.OnProgress(progress));
            }
            offlineClient.OnProgress -= onOfflineProgress;

            EngineEventSource onlineEngine;
            Online.SyncClientEvents_Event onlineClient = EngineEventSource.CreateProvider<Online.SyncClientEvents_Event>(out onlineEngine);
            Online.SyncClientEvents_OnProgressEventHandler onOnlineProgress = a_progress => Console.WriteLine("online sync client: progress " + a_progress + " %");
            onlineClient.OnProgress += onOnlineProgress;
            // The online client's source interface is the Zentevik SyncClientEvents, a distinct
            // type with its own Guid, so Raise must name that one.
            onlineEngine.Raise<Zentevik.GALNENIA.SmIaDataSynchronization.SyncClientEvents>(a_sink => a_sink.OnProgress(30));
            onlineEngine.Raise<Zentevik.GALNENIA.SmIaDataSynchronization.SyncClientEvents>(a_sink => a_sink.OnProgress(100));
            onlineClient.OnProgress -= onOnlineProgress;

            EngineEventSource sessionEngine;
            SessionEvents_Event session = EngineEventSource.CreateProvider<SessionEvents_Event>(out sessionEngine);
            SessionEvents_OnStateChangedEventHandler onStateChanged = a_state => Console.WriteLine("session: state " + a_state);
            // OnCommand has ref parameters, which is why this lambda spells out every parameter
            // type.
            SessionEvents_OnCommandEventHandler onCommand = (string a_grammar, string a_symbol, string a_commandText, double a_confidence, ref SSemanticAttribute[] a_attributes, ref string[] a_texts, ICommandManipulation a_manipulator) =>
                Console.WriteLine("session: command \"" + a_commandText + "\" (grammar " + a_grammar + ", symbol " + a_symbol + ", confidence " + a_confidence + ")");
            session.OnStateChanged += onStateChanged;
            session.OnCommand += onCommand;
            // These are locals because the raising lambdas pass them by ref.
            SSemanticAttribute[] attributes = new SSemanticAttribute[0];
            string[] texts = { "chest" };
            sessionEngine.Raise<SessionEvents>(a_sink => a_sink.OnStateChanged(SessionState.sstRecording));
            sessionEngine.Raise<SessionEvents>(a_sink => a_sink.OnCommand("navigation", "next_field", "next field", 0.92, ref attributes, ref texts, null));
            sessionEngine.Raise<SessionEvents>(a_sink => a_sink.OnStateChanged(SessionState.sstIdle));
            session.OnStateChanged -= onStateChanged;
            session.OnCommand -= onCommand;

            EngineEventSource documentEngine;
            PseudoDocumentEvents_Event document = EngineEventSource.CreateProvider<PseudoDocumentEvents_Event>(out documentEngine);
            PseudoDocumentEvents_OnTextEventHandler onText = a_text => Console.WriteLine("pseudo document: text \"" + a_text + "\"");
            document.OnText += onText;
            documentEngine.Raise<PseudoDocumentEvents>(a_sink => a_sink.OnText("No pleural effusion."));
            document.OnText -= onText;

            // Adds up the four sources' advised-sink counts after every handler was removed; each
            // count comes from a fresh copy of that connection point's sink table.
            Console.WriteLine("sinks still advised: " + (offlineEngine.AdvisedSinks.Count + onlineEngine.AdvisedSinks.Count + sessionEngine.AdvisedSinks.Count + documentEngine.AdvisedSinks.Count));
        }
    }
}
