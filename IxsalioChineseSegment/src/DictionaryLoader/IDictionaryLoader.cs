namespace Ixsalio.ChineseSegment.DictionaryLoader
{
    using System.Collections.Generic;

    /// <summary>
    /// a segment dictionary loader
    /// </summary>
    public interface IDictionaryLoader
    {
        /// <summary>
        /// load a dictionary from its storage center
        /// </summary>
        /// <param name="dictionaryPath">dictionary Path</param>
        /// <returns>segment list</returns>
        List<string> Load(string dictionaryPath);
    }
}
