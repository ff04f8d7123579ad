/*
 * Orders log severities from lsFatal at 0 to lsTracing at 4, rising by one per level, with lsNone
 * at -1 below all of them.
 */
namespace SpeechMagic.Interop.SmIaCore
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("B55AA054-EF20-4BFB-9550-6051D317C0D6")]
    public enum LogSeverity
    {
        lsNone = -1,
        lsFatal = 0,
        lsError = 1,
        lsWarning = 2,
        lsInformation = 3,
        lsTracing = 4
    }
}
