namespace Ixsalio.ChineseSegment.DictionaryWriter
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// writes a UTF-8 text dictionary, one entry a line
    /// </summary>
    public class TextDictionaryWriter : IDictionaryWriter
    {
        #region Public Methods

        /// <summary>
        /// Write into dictionary path from a segment list, replacing the file
        /// </summary>
        /// <param name="dictionaryPath">dictionary saved path</param>
        /// <param name="segmentList">a segment list</param>
        /// <returns>false when an IOException stops the write</returns>
        public bool Write(string dictionaryPath, List<string> segmentList)
        {
            return this.Save(dictionaryPath, segmentList, FileMode.Create);
        }

        /// <summary>
        /// Append to the end of the dictionary path from a segment list
        /// </summary>
        /// <param name="dictionaryPath">dictionary saved path</param>
        /// <param name="segmentList">a segment list</param>
        /// <returns>false when an IOException stops the write</returns>
        public bool Append(string dictionaryPath, List<string> segmentList)
        {
            return this.Save(dictionaryPath, segmentList, FileMode.Append);
        }

        #endregion

        #region private Methods

        private bool Save(string dictionaryPath, List<string> segmentList, FileMode mode)
        {
            try
            {
                using (var writer = new StreamWriter(new FileStream(dictionaryPath, mode)))
                {
                    foreach (var segment in segmentList)
                    {
                        writer.WriteLine(segment);
                    }
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        #endregion
    }
}
