namespace Ixsalio.ChineseSegment.DictionaryLoader
{
    using System.Collections.Generic;
    using System.Xml.Linq;

    /// <summary>
    /// loads an XML dictionary: a root element Dictionary holding one Segment element an entry
    /// </summary>
    public class XmlDictionaryLoader : IDictionaryLoader
    {
        #region Public Methods

        /// <summary>
        /// load a dictionary from an XML file
        /// </summary>
        /// <param name="dictionaryPath">dictionary Path</param>
        /// <returns>segment list</returns>
        public List<string> Load(string dictionaryPath)
        {
            var segmentList = new List<string>();
            foreach (var element in XElement.Load(dictionaryPath).Elements("Segment"))
            {
                segmentList.Add(element.Value);
            }
            return segmentList;
        }

        #endregion
    }
}
