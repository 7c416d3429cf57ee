/*
 * Splits text on separator strings, counts each distinct piece of two or more characters, and
 * returns the counts as SegmentCountPair objects sorted by count, highest first. For example,
 * "ab/cd/ab/x" gives ab with 2, then cd with 1, and drops x. Ties are ordered by DefaultIndex, the
 * position each pair had in the list before sorting.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixsalio.ChineseSegment.Core
{
    public class SegmentCountComparer : IComparer<SegmentCountPair>
    {
        /// <summary>
        /// Defaults to ascending; passing false puts higher counts first.
        /// </summary>
        private bool _ascend = true;

        public SegmentCountComparer() { }

        public SegmentCountComparer(bool ascend)
        {
            _ascend = ascend;
        }

        public int Compare(SegmentCountPair x, SegmentCountPair y)
        {
            // Equal counts always fall back to ascending DefaultIndex, whatever _ascend says, so
            // ties keep their pre-sort order.
            if (x.Count == y.Count)
            {
                return x.DefaultIndex - y.DefaultIndex;
            }
            else
                return _ascend ? x.Count - y.Count : y.Count - x.Count;
        }
    }

    public class SegmentCountPair : IComparable<SegmentCountPair>
    {
        private string _segment;
        private int _count;
        private int _defaultIndex;

        public string Segment
        {
            get
            {
                return _segment;
            }
            set
            {
                _segment = value;
            }
        }

        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
            }
        }
        
        public int DefaultIndex
        {
            get
            {
                return _defaultIndex;
            }
            set
            {
                _defaultIndex = value;
            }
        }

        /// <summary>
        /// Natural ordering is ascending count, then ascending DefaultIndex; Count sorts with
        /// SegmentCountComparer instead.
        /// </summary>
        public int CompareTo(SegmentCountPair other)
        {
            if (this.Count == other.Count)
            {
                return this.DefaultIndex - other.DefaultIndex;
            }
            else
                return this.Count - other.Count;
        }
    }

    public class SegmentStatistic
    {
        public static List<SegmentCountPair> Count(string text, params string[] separator)
        {
            if (string.IsNullOrEmpty(text))
            {
                return new List<SegmentCountPair>();
            }
            // A null or empty separator list falls back to "/".
            if (separator == null || separator.Length == 0)
            {
                separator = new string[] { "/" };
            }
            // RemoveEmptyEntries drops the empty pieces left by adjacent, leading or trailing
            // separators.
            string[] segmentArray = text.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            var countDict = new Dictionary<string, int>();
            AddToDictionary(segmentArray, countDict);

            var countPairList = new List<SegmentCountPair>();
            foreach(var segment in countDict.Keys)
            {
                var pair = new SegmentCountPair();
                pair.Segment = segment;
                pair.Count = countDict[segment];
                countPairList.Add(pair);
                // SegmentCountPair does not override Equals, so IndexOf finds this same object and
                // returns its position: the number of keys added before it.
                pair.DefaultIndex = countPairList.IndexOf(pair);
            }
            
            countPairList.Sort(new SegmentCountComparer(false));
            return countPairList;
        }

        private static void AddToDictionary(string[] segments, Dictionary<string, int> countDict)
        {
            foreach (var segment in segments)
            {
                // Single-character pieces are never counted.
                if (segment.Length < 2)
                {
                    continue;
                }
                if (countDict.ContainsKey(segment))
                {
                    countDict[segment]++;
                }
                else
                {
                    countDict.Add(segment, 1);
                }
            }
        }
    }
}
