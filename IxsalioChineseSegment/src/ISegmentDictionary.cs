namespace Ixsalio.ChineseSegment
{
    using System.Collections.Generic;

    /// <summary>
    /// a segment dictionary
    /// non thread safe
    /// </summary>
    public interface ISegmentDictionary
    {
        /// <summary>
        /// Key: first 2 chars - the count No. >=2
        /// Value: left
        /// </summary>
        Dictionary<string, List<string>> Segments
        {
            get;
            set;
        }

        /// <summary>
        /// input a segment list
        /// </summary>
        List<string> SegmentList
        {
            get;
        }

        /// <summary>
        /// parse word segment list
        /// </summary>
        /// <param name="segmentList">
        /// segment list
        /// notation in format of "tag"
        /// </param>
        /// <returns>parse result</returns>
        bool Parse(List<string> segmentList);

        /// <summary>
        /// if Parsed we can append some segment list
        /// </summary>
        /// <param name="segmentList">
        /// input a new segment list in format of "word-tag"
        /// </param>
        /// <returns>append result</returns>
        bool Append(List<string> segmentList);
    }
}
