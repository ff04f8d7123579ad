/*
 * Runs the same subscription rules against every event provider through reflection, so one theory
 * covers events with different delegate types. Subject bundles a provider, its EngineEventSource,
 * one EventInfo, a factory that wraps an Action in that event's delegate type, and an action that
 * makes the source fire that event. Create(string) chooses the event and payload by provider name,
 * and Create<TEvents> wires those pieces together. The theories check duplicate adds, removing
 * unknown handlers, removing before any add, looking the connection point up again after the last
 * remove, and Dispose. A last fact checks that arrays a command handler replaces by ref reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using SpeechMagic.Interop.SmIa;
using SpeechMagic.Interop.SmIaCore;
using SpeechMagic.Interop.Stubs;
using Xunit;
using Offline = SpeechMagic.Interop.SmIaOfflineSyncClient;
using Online = Zentevik.GALNENIA.SmIaOnlineSyncClient;

namespace SpeechMagic.Interop.Tests
{
    /// <summary>
    /// The subscription rules that every event job rests on, for each provider: the offline and
    /// online sync clients', the session's (through OnStateChanged) and the pseudo document's.
    /// </summary>
    public class EventProviderRuleTests
    {
        /// <summary>
        /// Each row holds one provider name for MemberData; this set leaves out "online".
        /// </summary>
        public static IEnumerable<object[]> CurrentProviders()
        {
            yield return new object[] { "offline" };
            yield return new object[] { "session" };
            yield return new object[] { "pseudoDocument" };
        }

        /// <summary>
        /// AllProviders is CurrentProviders plus "online". ARemoveBeforeAnyAddDoesNothing uses
        /// CurrentProviders, so it does not run for the online client.
        /// </summary>
        public static IEnumerable<object[]> AllProviders()
        {
            foreach (object[] provider in CurrentProviders())
            {
                yield return provider;
            }
            yield return new object[] { "online" };
        }

        /// <summary>
        /// One provider over its stand-in source, with one event of it to add handlers to and raise.
        /// </summary>
        private sealed class Subject
        {
            internal EngineEventSource Source;
            internal object Provider;
            internal EventInfo Event;
            /// <summary>
            /// NewHandler wraps an Action in a delegate of the event's own type that ignores the
            /// event arguments, so one counting body serves events with different signatures.
            /// </summary>
            internal Func<Action, Delegate> NewHandler;
            internal Action Raise;
            /// <summary>
            /// Calls is shared by every handler this Subject creates, so it counts total
            /// invocations across all of them.
            /// </summary>
            internal int Calls;

            internal Delegate CountingHandler()
            {
                // Each call builds a new closure and delegate, so two handlers from separate calls
                // do not compare equal. The never-added removal test relies on that.
                return NewHandler(() => Calls++);
            }

            internal void Add(Delegate a_handler)
            {
                // AddEventHandler invokes the provider's add accessor by reflection, just as +=
                // would on the typed interface.
                Event.AddEventHandler(Provider, a_handler);
            }

            internal void Remove(Delegate a_handler)
            {
                Event.RemoveEventHandler(Provider, a_handler);
            }
        }

        private static Subject Create<TEvents>(string a_event, Func<Action, Delegate> a_newHandler, Action<EngineEventSource> a_raise)
        {
            Subject subject = new Subject { Event = typeof(TEvents).GetEvent(a_event), NewHandler = a_newHandler };
            // The source is written into the Subject's field through out, and the Raise lambda
            // reads subject.Source when it runs.
            subject.Provider = EngineEventSource.CreateProvider<TEvents>(out subject.Source);
            subject.Raise = () => a_raise(subject.Source);
            return subject;
        }

        /// <summary>
        /// Any name other than the three listed falls to the pseudo document case.
        /// </summary>
        private static Subject Create(string a_provider)
        {
            switch (a_provider)
            {
                case "offline":
                    // The payload 50 is never inspected, because the wrapping handlers discard
                    // their arguments.
                    return Create<Offline.SyncClientEvents_Event>("OnProgress", a_call => new Offline.SyncClientEvents_OnProgressEventHandler(a_progress => a_call()), a_source => a_source.Raise<SmIaDataSynchronization.SyncClientEvents>(a_sink => a_sink.OnProgress(50)));
                case "online":
                    return Create<Online.SyncClientEvents_Event>("OnProgress", a_call => new Online.SyncClientEvents_OnProgressEventHandler(a_progress => a_call()), a_source => a_source.Raise<Zentevik.GALNENIA.SmIaDataSynchronization.SyncClientEvents>(a_sink => a_sink.OnProgress(50)));
                case "session":
                    return Create<SessionEvents_Event>("OnStateChanged", a_call => new SessionEvents_OnStateChangedEventHandler(a_state => a_call()), a_source => a_source.Raise<SessionEvents>(a_sink => a_sink.OnStateChanged(SessionState.sstIdle)));
                default:
                    return Create<PseudoDocumentEvents_Event>("OnText", a_call => new PseudoDocumentEvents_OnTextEventHandler(a_text => a_call()), a_source => a_source.Raise<PseudoDocumentEvents>(a_sink => a_sink.OnText("text")));
            }
        }

        [Theory]
        [MemberData(nameof(AllProviders))]
        public void TheSameHandlerAddedTwiceIsAdvisedTwiceAndNeedsTwoRemoves(string a_provider)
        {
            Subject subject = Create(a_provider);
            Delegate handler = subject.CountingHandler();

            subject.Add(handler);
            subject.Add(handler);
            // Adding one delegate twice advises two sinks, so a single Raise calls it twice and
            // Calls becomes 2.
            Assert.Equal(2, subject.Source.AdvisedSinks.Count);
            subject.Raise();
            Assert.Equal(2, subject.Calls);

            // One remove drops one sink; the next Raise adds one call, making 3.
            subject.Remove(handler);
            Assert.Single(subject.Source.AdvisedSinks);
            subject.Raise();
            Assert.Equal(3, subject.Calls);

            subject.Remove(handler);
            Assert.Empty(subject.Source.AdvisedSinks);
        }

        [Theory]
        [MemberData(nameof(AllProviders))]
        public void RemovingAHandlerThatWasNeverAddedChangesNothing(string a_provider)
        {
            Subject subject = Create(a_provider);
            Delegate added = subject.CountingHandler();

            subject.Add(added);
            // A fresh delegate is not equal to the added one, so removing it leaves the added sink
            // in place.
            subject.Remove(subject.CountingHandler());

            Assert.Single(subject.Source.AdvisedSinks);
            subject.Raise();
            Assert.Equal(1, subject.Calls);
            // Only the single add looked the connection point up; the unmatched remove did not.
            Assert.Equal(1, subject.Source.FindConnectionPointCount);
        }

        [Theory]
        [MemberData(nameof(CurrentProviders))]
        public void ARemoveBeforeAnyAddDoesNothing(string a_provider)
        {
            Subject subject = Create(a_provider);

            subject.Remove(subject.CountingHandler());

            // With nothing subscribed, a remove performs no connection point lookup at all.
            Assert.Equal(0, subject.Source.FindConnectionPointCount);
            Assert.Empty(subject.Source.AdvisedSinks);
        }

        [Theory]
        [MemberData(nameof(AllProviders))]
        public void AfterTheLastRemoveTheNextAddLooksTheConnectionPointUpAgain(string a_provider)
        {
            Subject subject = Create(a_provider);
            Delegate first = subject.CountingHandler();
            Delegate second = subject.CountingHandler();

            subject.Add(first);
            subject.Add(second);
            subject.Remove(first);
            // While the second handler is still advised the count stays 1, so removing first does
            // no new lookup.
            Assert.Equal(1, subject.Source.FindConnectionPointCount);
            subject.Remove(second);
            Assert.Empty(subject.Source.AdvisedSinks);

            subject.Add(first);
            // Once every sink is gone, the next add looks the connection point up again, raising
            // the count to 2.
            Assert.Equal(2, subject.Source.FindConnectionPointCount);
            subject.Raise();
            // Only first is advised now and nothing was raised earlier, so Calls is exactly 1.
            Assert.Equal(1, subject.Calls);
        }

        [Theory]
        [MemberData(nameof(AllProviders))]
        public void DisposeUnadvisesEverySinkAndReleasesTheConnectionPoint(string a_provider)
        {
            Subject subject = Create(a_provider);
            ((IDisposable)subject.Provider).Dispose();
            // Disposing a provider that has no subscriptions performs no lookup.
            Assert.Equal(0, subject.Source.FindConnectionPointCount);

            subject.Add(subject.CountingHandler());
            subject.Add(subject.CountingHandler());
            ((IDisposable)subject.Provider).Dispose();
            // The second Dispose unadvised both sinks, so the Raise below reaches no handler.
            Assert.Empty(subject.Source.AdvisedSinks);
            subject.Raise();
            Assert.Equal(0, subject.Calls);

            subject.Add(subject.CountingHandler());
            // The two adds before Dispose did one lookup, and the add after Dispose does another,
            // for 2 in all.
            Assert.Equal(2, subject.Source.FindConnectionPointCount);
            Assert.Single(subject.Source.AdvisedSinks);
        }

        [Fact]
        public void CommandArraysThatAHandlerReplacesReachTheEngineReplaced()
        {
            EngineEventSource source;
            SessionEvents_Event session = EngineEventSource.CreateProvider<SessionEvents_Event>(out source);
            SSemanticAttribute[] replacedAttributes = new SSemanticAttribute[3];
            string[] replacedTexts = { "right" };
            // The handler reassigns both ref parameters to new arrays instead of changing their
            // contents.
            SessionEvents_OnCommandEventHandler handler = (string a_grammar, string a_symbol, string a_text, double a_confidence, ref SSemanticAttribute[] a_attributes, ref string[] a_texts, ICommandManipulation a_manipulator) =>
            {
                a_attributes = replacedAttributes;
                a_texts = replacedTexts;
            };
            session.OnCommand += handler;

            SSemanticAttribute[] attributes = new SSemanticAttribute[1];
            string[] texts = { "left" };
            source.Raise<SessionEvents>(a_sink => a_sink.OnCommand("findings", "side", "left", 0.9, ref attributes, ref texts, null));

            // Assert.Same checks identity, so the caller's locals must now hold the very arrays
            // the handler assigned.
            Assert.Same(replacedAttributes, attributes);
            Assert.Same(replacedTexts, texts);
        }
    }
}
