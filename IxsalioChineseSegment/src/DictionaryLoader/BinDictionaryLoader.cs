namespace Ixsalio.ChineseSegment.DictionaryLoader
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    /// <summary>
    /// loads a binary dictionary: the entries one after another as BinaryWriter.Write(string)
    /// writes them in UTF-8
    /// </summary>
    public class BinDictionaryLoader : IDictionaryLoader
    {
        #region Public Methods

        /// <summary>
        /// load a dictionary from a binary file, until its end
        /// </summary>
        /// <param name="dictionaryPath">dictionary Path</param>
        /// <returns>segment list</returns>
        public List<string> Load(string dictionaryPath)
        {
            var segmentList = new List<string>();
            using (var reader = new BinaryReader(File.OpenRead(dictionaryPath), Encoding.UTF8))
            {
                while (reader.BaseStream.Position < reader.BaseStream.Length)
                {
                    segmentList.Add(reader.ReadString());
                }
            }
            return segmentList;
        }

        #endregion
    }
}
