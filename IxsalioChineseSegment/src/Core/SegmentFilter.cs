using System.Collections.Generic;

namespace Ixsalio.ChineseSegment.Core
{
    /// <summary>
    /// cleans a dictionary segment list
    /// </summary>
    public static class SegmentFilter
    {
        #region Public Methods

        /// <summary>
        /// removes, in place, the entries shorter than two chars, which no dictionary key can hold,
        /// and the repeated entries, keeping the first of each in its order
        /// </summary>
        /// <param name="segmentList">a segment list</param>
        public static void Filter(List<string> segmentList)
        {
            var seen = new HashSet<string>();
            segmentList.RemoveAll(segment => segment.Length < 2 || !seen.Add(segment));
        }

        #endregion
    }
}
