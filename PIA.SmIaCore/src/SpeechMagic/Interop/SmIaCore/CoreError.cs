/*
 * Names the failure codes the core's COM objects report. Each is a negative 32-bit value with the
 * top bit set, which is the form of a failing HRESULT, so an exception's int HResult can be cast
 * to CoreError to get its name.
 */
namespace SpeechMagic.Interop.SmIaCore
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("B55AA052-EF20-4BFB-9550-6051D317C0D6")]
    public enum CoreError
    {
        /// <summary>
        /// Every value is distinct, but the declaration order is not the numeric order, so compare
        /// values by name and not by position.
        /// </summary>
        ecorConfig = -2145320957,
        ecorUnsupportedInterface = -2145320953,
        ecorState = -2145320939,
        ecorNoRecognizer = -2145320936,
        ecorNoDocument = -2145320935,
        ecorInvalidRecognizer = -2145320932,
        ecorInvalidDocument = -2145320931,
        ecorRecognizerActive = -2145320934,
        ecorDocumentActive = -2145320933,
        ecorUnknownRecognizer = -2145320938,
        ecorUnknownDocument = -2145320937,
        ecorDocumentIsPrepared = -2145320913,
        ecorVorLevelNotSet = -2145320949,
        ecorEditModeNotSet = -2145320948,
        ecorInputChannelMismatch = -2145320947,
        ecorAudioProcessingFailed = -2145320946,
        ecorInvalidEditMode = -2145320930,
        ecorAudioDeviceNotSet = -2145320945
    }
}
