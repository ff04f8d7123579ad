namespace SpeechMagic.Interop.SmIa
{
    /// <summary>
    /// Language of a user's data; marshalled as a 32-bit value (VT_I4), also inside SAFEARRAYs.
    /// </summary>
    public enum LanguageId
    {
    }

    public enum AdaptationType
    {
    }

    public enum KPIAttributeKey
    {
    }

    /// <summary>
    /// Highest level that the engine writes to its log, set through ILogConfiguration.
    /// </summary>
    public enum LogLevel
    {
    }

    /// <summary>
    /// Reported by IAudio.AudioState and by the session's OnAudioStateChanged event.
    /// </summary>
    public enum AudioState
    {
    }

    /// <summary>
    /// Reported by IAudio.AudioDeviceState and by the session's OnAudioDeviceStateChanged event.
    /// </summary>
    public enum AudioDeviceState
    {
    }

    public enum PhoneticTranscriptionQuality
    {
    }
}
