namespace SpeechMagic.Interop.SmIa
{
    /// <summary>
    /// Input channel record, passed by ref and returned in SAFEARRAYs of VT_RECORD.
    /// </summary>
    public struct SInputChannel
    {
    }

    /// <summary>
    /// One grammar error, as the recognizers' Open2 report them.
    /// </summary>
    public struct SGrammarErrorInfo
    {
    }

    /// <summary>
    /// Semantic attribute of a recognized command, delivered by the session's OnCommand event.
    /// </summary>
    public struct SSemanticAttribute
    {
    }

    public struct SSoundQuality
    {
    }
}
