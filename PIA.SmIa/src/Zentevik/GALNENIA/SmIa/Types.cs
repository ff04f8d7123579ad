namespace Zentevik.GALNENIA.SmIa
{
    /// <summary>
    /// Language of a user's data.
    /// </summary>
    public enum LanguageId
    {
    }

    /// <summary>
    /// Input channel as a plain id; the later calls take an SInputChannel record instead.
    /// </summary>
    public enum InputChannelId
    {
    }

    public enum AdaptationType
    {
    }

    /// <summary>
    /// Input channel record, passed by ref and returned in arrays.
    /// </summary>
    public struct SInputChannel
    {
    }
}
