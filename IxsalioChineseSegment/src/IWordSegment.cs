namespace Ixsalio.ChineseSegment
{
    using Ixsalio.ChineseSegment.DictionaryLoader;

    /// <summary>
    /// a Chinese word segmenter
    /// </summary>
    public interface IWordSegment
    {
        /// <summary>
        /// load a dictionary and parse it into the segment dictionary
        /// </summary>
        /// <param name="loader">dictionary loader</param>
        /// <param name="dictionaryPath">dictionary Path</param>
        /// <returns>parse result</returns>
        bool LoadDictionary(IDictionaryLoader loader, string dictionaryPath);

        /// <summary>
        /// segment a text
        /// </summary>
        /// <param name="text">text to segment</param>
        /// <returns>the segments, each followed by the separator</returns>
        string Segment(string text);
    }
}
