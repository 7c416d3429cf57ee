namespace Ixsalio.ChineseSegment
{
    using System.Collections.Generic;

    /// <summary>
    /// a segment dictionary for forward matching
    /// non thread safe
    /// </summary>
    public class ForwardSegmentDictionary : ISegmentDictionary
    {
        #region Fields

        private Dictionary<string, List<string>> _segments = new Dictionary<string, List<string>>();

        private List<string> _segmentList = new List<string>();

        private bool _isParsed = false;

        #endregion

        #region Public Properties

        /// <summary>
        /// Key: first 2 chars of each word of two or more chars
        /// Value: the whole words
        /// </summary>
        public Dictionary<string, List<string>> Segments
        {
            get
            {
                return this._segments;
            }
            set
            {
                this._segments = value;
            }
        }

        /// <summary>
        /// the parsed and appended segment list
        /// </summary>
        public List<string> SegmentList
        {
            get
            {
                return this._segmentList;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// parse word segment list
        /// </summary>
        /// <param name="segmentList">segment list</param>
        /// <returns>false for a null or empty list</returns>
        public bool Parse(List<string> segmentList)
        {
            if (segmentList == null || segmentList.Count == 0)
            {
                return false;
            }

            this._segmentList = new List<string>();
            this._segments = new Dictionary<string, List<string>>();
            this.AddSegments(segmentList);
            this._isParsed = true;
            return true;
        }

        /// <summary>
        /// if Parsed we can append some segment list
        /// </summary>
        /// <param name="segmentList">a new segment list</param>
        /// <returns>false until a Parse has succeeded</returns>
        public bool Append(List<string> segmentList)
        {
            if (!this._isParsed)
            {
                return false;
            }

            this.AddSegments(segmentList);
            return true;
        }

        #endregion

        #region private Methods

        private void AddSegments(List<string> segmentList)
        {
            this._segmentList.AddRange(segmentList);

            foreach (var segment in segmentList)
            {
                // shorter words have no two-char key
                if (segment.Length < 2)
                {
                    continue;
                }

                var key = segment.Substring(0, 2);
                List<string> words;
                if (!this._segments.TryGetValue(key, out words))
                {
                    words = new List<string>();
                    this._segments.Add(key, words);
                }
                words.Add(segment);
            }
        }

        #endregion
    }
}
