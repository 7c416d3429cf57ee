using System.Collections.Generic;
using System.Text;

namespace Ixsalio.ChineseSegment.Core
{
    /// <summary>
    /// recognizes words from raw text
    /// </summary>
    public static class Training
    {
        #region Public Methods

        /// <summary>
        /// finds the pieces of 2 to 4 Chinese chars that the text holds at least twice
        /// </summary>
        /// <param name="text">raw text</param>
        /// <returns>the repeated pieces with their counts, most frequent first</returns>
        public static List<SegmentCountPair> RecognizeWords(string text)
        {
            var pieces = new StringBuilder();
            var start = 0;
            for (var i = 0; i <= text.Length; i++)
            {
                if (i < text.Length && Utility.IsChinese(text.Substring(i, 1)))
                {
                    continue;
                }

                // text[start, i) is a run of Chinese chars
                for (var from = start; from < i - 1; from++)
                {
                    for (var length = 2; length <= 4 && from + length <= i; length++)
                    {
                        pieces.Append(text.Substring(from, length)).Append("/");
                    }
                }
                start = i + 1;
            }

            return SegmentStatistic.Count(pieces.ToString()).FindAll(pair => pair.Count >= 2);
        }

        #endregion
    }
}
