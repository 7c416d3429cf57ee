namespace Ixsalio.ChineseSegment.DictionaryLoader
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// loads a UTF-8 text dictionary, one entry a line
    /// </summary>
    public class TextDictionaryLoader : IDictionaryLoader
    {
        #region Public Methods

        /// <summary>
        /// load a dictionary from a text file; lines are trimmed and blank ones skipped
        /// </summary>
        /// <param name="dictionaryPath">dictionary Path</param>
        /// <returns>segment list</returns>
        public List<string> Load(string dictionaryPath)
        {
            var segmentList = new List<string>();
            foreach (var line in File.ReadLines(dictionaryPath))
            {
                var segment = line.Trim();
                if (segment.Length > 0)
                {
                    segmentList.Add(segment);
                }
            }
            return segmentList;
        }

        #endregion
    }
}
