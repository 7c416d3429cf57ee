namespace Ixsalio.ChineseSegment
{
    using System.Collections.Generic;
    using System.Text;

    using Ixsalio.ChineseSegment.DictionaryLoader;

    /// <summary>
    /// base of the word segmenters
    /// </summary>
    public abstract class WordSegmentBase : IWordSegment
    {
        #region Fields

        private string _separator = "/";

        private List<string> _nameSegmentList = new List<string>();

        #endregion

        #region Public Properties

        /// <summary>
        /// Get the segment dictionary
        /// </summary>
        public abstract ISegmentDictionary SegmentDictionary
        {
            get;
        }

        /// <summary>
        /// Get the separator appended after each segment
        /// </summary>
        public string Separator
        {
            get
            {
                return this._separator;
            }
        }

        /// <summary>
        /// Get the family names, each kept with the char that follows it
        /// </summary>
        public List<string> NameSegmentList
        {
            get
            {
                return this._nameSegmentList;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// load a dictionary and parse it into the segment dictionary
        /// </summary>
        /// <param name="loader">dictionary loader</param>
        /// <param name="dictionaryPath">dictionary Path</param>
        /// <returns>parse result</returns>
        public bool LoadDictionary(IDictionaryLoader loader, string dictionaryPath)
        {
            return this.SegmentDictionary.Parse(loader.Load(dictionaryPath));
        }

        /// <summary>
        /// segment a text
        /// </summary>
        /// <param name="text">text to segment</param>
        /// <returns>the segments, each followed by the separator</returns>
        public string Segment(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            var result = new StringBuilder();
            this.SegmentSentence(text, ref result);
            return result.ToString();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// segment a sentence of text
        /// </summary>
        /// <param name="sentence"> a sentence of text </param>
        /// <param name="result">   encapsulation a sentence StringBuilder </param>
        protected abstract void SegmentSentence(string sentence, ref StringBuilder result);

        #endregion
    }
}
