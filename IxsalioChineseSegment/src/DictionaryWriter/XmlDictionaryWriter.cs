namespace Ixsalio.ChineseSegment.DictionaryWriter
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Linq;

    /// <summary>
    /// writes an XML dictionary: a root element Dictionary holding one Segment element an entry
    /// </summary>
    public class XmlDictionaryWriter : IDictionaryWriter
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
            return this.Save(dictionaryPath, segmentList, false);
        }

        /// <summary>
        /// Append to the end of the dictionary path from a segment list
        /// </summary>
        /// <param name="dictionaryPath">dictionary saved path</param>
        /// <param name="segmentList">a segment list</param>
        /// <returns>false when an IOException stops the write</returns>
        public bool Append(string dictionaryPath, List<string> segmentList)
        {
            return this.Save(dictionaryPath, segmentList, File.Exists(dictionaryPath));
        }

        #endregion

        #region private Methods

        private bool Save(string dictionaryPath, List<string> segmentList, bool keepExisting)
        {
            try
            {
                var root = keepExisting ? XElement.Load(dictionaryPath) : new XElement("Dictionary");
                foreach (var segment in segmentList)
                {
                    root.Add(new XElement("Segment", segment));
                }
                root.Save(dictionaryPath);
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
