/*
 * Declares the core library's coclass interfaces. Each one is ComImport under the Guid of an
 * engine interface and uses CoClass to name the class that new creates, so callers write new
 * Session() and get that class back through its default interface. Session and PseudoDocument also
 * inherit their _Event interfaces, so event handlers attach to the object itself.
 * IInterActiveCore, at the end, is the default interface behind InterActiveCore.
 */
namespace SpeechMagic.Interop.SmIaCore
{
    using System;
    using System.Runtime.InteropServices;
    using SpeechMagic.Interop.SmIa;

    // Coclass interfaces: each carries the Guid of its class's default interface, so that
    // "new Session()" creates a SessionClass and hands it out through that interface.

    [ComImport, Guid("B55AA101-EF20-4BFB-9550-6051D317C0D6"), CoClass(typeof(CommandRecognizerClass))]
    public interface CommandRecognizer : IRecognizer
    {
    }

    /// <summary>
    /// It has the same Guid as CommandRecognizer, so only the CoClass attribute tells which
    /// recognizer class new creates.
    /// </summary>
    [ComImport, Guid("B55AA101-EF20-4BFB-9550-6051D317C0D6"), CoClass(typeof(DictationRecognizerClass))]
    public interface DictationRecognizer : IRecognizer
    {
    }

    /// <summary>
    /// This is a third recognizer under the same Guid, again told apart only by CoClass.
    /// </summary>
    [ComImport, Guid("B55AA101-EF20-4BFB-9550-6051D317C0D6"), CoClass(typeof(SpellingRecognizerClass))]
    public interface SpellingRecognizer : IRecognizer
    {
    }

    [ComImport, Guid("B55AA108-EF20-4BFB-9550-6051D317C0D6"), CoClass(typeof(DocumentClass))]
    public interface Document : IDocument
    {
    }

    /// <summary>
    /// It shares Document's Guid and adds PseudoDocumentEvents_Event, so OnText can be subscribed
    /// on the object.
    /// </summary>
    [ComImport, Guid("B55AA108-EF20-4BFB-9550-6051D317C0D6"), CoClass(typeof(PseudoDocumentClass))]
    public interface PseudoDocument : IDocument, PseudoDocumentEvents_Event
    {
    }

    /// <summary>
    /// SessionEvents_Event adds the ten session events to the object.
    /// </summary>
    [ComImport, Guid("B55AA050-EF20-4BFB-9550-6051D317C0D6"), CoClass(typeof(SessionClass))]
    public interface Session : ISession, SessionEvents_Event
    {
    }

    /// <summary>
    /// Its Guid matches IInterActiveCore, declared below.
    /// </summary>
    [ComImport, Guid("B55AA115-EF20-4BFB-9550-6051D317C0D6"), CoClass(typeof(InterActiveCoreClass))]
    public interface InterActiveCore : IInterActiveCore
    {
    }

    [ComImport, Guid("B55AA10D-EF20-4BFB-9550-6051D317C0D6"), CoClass(typeof(PhoneticTranscriberClass))]
    public interface PhoneticTranscriber : IPhoneticTranscriber
    {
    }

    [ComImport, Guid("B55AA10F-EF20-4BFB-9550-6051D317C0D6"), CoClass(typeof(PersonalLexiconManagerClass))]
    public interface PersonalLexiconManager : IPersonalLexiconManager
    {
    }

    [ComImport, Guid("B55AA10E-EF20-4BFB-9550-6051D317C0D6"), CoClass(typeof(SpeechAccuracyTrainerClass))]
    public interface SpeechAccuracyTrainer : ISpeechAccuracyTrainer
    {
    }

    [ComImport, Guid("B55AA110-EF20-4BFB-9550-6051D317C0D6"), CoClass(typeof(AlternativesGeneratorClass))]
    public interface AlternativesGenerator : IAlternativesGenerator
    {
    }

    /// <summary>
    /// Default interface of InterActiveCoreClass; its members all belong to ILogConfiguration.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B55AA115-EF20-4BFB-9550-6051D317C0D6")]
    public interface IInterActiveCore
    {
    }
}
