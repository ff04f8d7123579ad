/*
 * Names a document's edit mode. emInvalid is 0, so a field left at its default reads as invalid
 * and not as a real mode.
 */
namespace SpeechMagic.Interop.SmIaCore
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("B55AA053-EF20-4BFB-9550-6051D317C0D6")]
    public enum DocumentEditMode
    {
        emInvalid = 0,
        emAuthorMode = 1,
        emCorrectionistMode = 2
    }
}
