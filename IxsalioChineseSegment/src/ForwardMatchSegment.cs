/*
 * Splits a Chinese sentence into words by greedy forward matching against a dictionary whose words
 * are filed under their first two characters. SegmentSentence walks the sentence one character at
 * a time. Non-Chinese characters, name entries and unmatched characters are appended directly. A
 * dictionary hit goes to ProcessExistingElement, which appends the longest matching word and the
 * other matches, then moves the shared loop index past that word. Output builds up in the caller's
 * StringBuilder, with most pieces followed by Separator.
 */
namespace Ixsalio.ChineseSegment
{
    using System.Collections.Generic;
    using System.Text;

    using Ixsalio.ChineseSegment.Core;

    /// <summary>
    /// Forward Match Segmenter
    /// </summary>
    /// <example>
    /// The following example demonstrates the ForwardMatchSegment
    /// <code>
    /// string text = "南京市长江大桥";
    /// IWordSegment forwardSegment = new ForwardMatchSegment();
    /// string words = forwardSegment.Segment(text);
    /// </code>
    /// </example>
    public class ForwardMatchSegment : WordSegmentBase
    {
        #region Fields

        /// <summary>
        /// The property getter recreates this instance whenever the field is null, so reads through
        /// SegmentDictionary never see null.
        /// </summary>
        private ISegmentDictionary _segmentDictionary = new ForwardSegmentDictionary();

        private List<string> _processedSegements = new List<string>();

        #endregion

        #region Public Properties

        /// <summary>
        /// Get the segment dictionary
        /// </summary>
        public override ISegmentDictionary SegmentDictionary
        {
            get
            {
                if (this._segmentDictionary == null)
                {
                    this._segmentDictionary = new ForwardSegmentDictionary();
                }
                return this._segmentDictionary;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// based on Chinese word segment
        /// </summary>
        /// <param name="sentence"> a sentence of text </param>
        /// <param name="result">   encapsulation a sentence StringBuilder </param>
        protected override void SegmentSentence(string sentence, ref StringBuilder result)
        {
            if (string.IsNullOrEmpty(sentence))
            {
                return;
            }
            // With an empty dictionary nothing is appended at all, not even the raw sentence.
            if (SegmentDictionary.Segments.Count <= 0)
            {
                return;
            }
            var currentChar = string.Empty;
            var currentTwoChars = string.Empty;

            var i = 0;
            // The loop stops one character early so that Substring(i, 2) and the look-ahead in
            // ProcessNonChinese stay in range. The final character is left to ProcessLastChar.
            for (i = 0; i < sentence.Length - 1; i++)
            {
                currentChar = sentence.Substring(i, 1);

                if (!Utility.IsChinese(currentChar))
                {
                    this.ProcessNonChinese(sentence, result, currentChar, i);
                    continue;
                }

                currentTwoChars = sentence.Substring(i, 2);

                if (!SegmentDictionary.Segments.ContainsKey(currentTwoChars))
                {
                    // there is no segment key that equals currentTwoChars
                    if (NameSegmentList.Contains(currentChar))
                    {
                        // A one-character name is appended without a separator, so it stays joined
                        // to the characters that follow.
                        result.Append(currentChar);
                    }
                    else if (NameSegmentList.Contains(currentTwoChars))
                    {
                        result.Append(currentTwoChars);
                        // both chars of the name are consumed, so the next char is not read twice
                        i++;
                    }
                    else
                    {
                        // The character starts no word and no name, so it becomes a piece of its
                        // own.
                        result.Append(currentChar);
                        result.Append(Separator);
                    }
                }
                else
                {
                    this.ProcessExistingElement(sentence, result, currentChar, currentTwoChars, ref i);
                }
            }

            // check and process the last Chinese char
            this.ProcessLastChar(sentence, i, result);
        }

        private void ProcessNonChinese(string text, StringBuilder result, string currentChar, int currentIndex)
        {
            // Reading one character ahead stays in range because the caller's loop keeps
            // currentIndex below text.Length - 1.
            var nextChar = text.Substring(currentIndex + 1, 1);

            // A letter followed by a Chinese character ends a run and gets a separator. Other
            // non-Chinese characters get none and stay joined to their neighbours.
            if (Utility.IsLetter(currentChar) && Utility.IsChinese(nextChar))
            {
                result.Append(currentChar).Append(Separator);
            }
            else
            {
                result.Append(currentChar);
            }
        }

        private void ProcessExistingElement(
            string text,
            StringBuilder result,
            string currentChar,
            string currentTwoChars,
            ref int currentIndex)
        {
            // Only the words filed under the current two-character key are tested, each against
            // the text from the current position onward.
            var matchedElements = this.FindMatchedSegments(text.Substring(currentIndex), SegmentDictionary.Segments[currentTwoChars]);

            // The longest match is also removed from matchedElements, so the loop below appends
            // only the shorter matches.
            var maxLenElement = this.ExstractMaxLenSegment(matchedElements);

            if (maxLenElement.Length > 0)
            {
                this.AppendMaxLenElement(result, ref currentIndex, maxLenElement);

                // process matchedElements
                foreach (var item in matchedElements)
                {
                    result.Append(item);
                    result.Append(Separator);
                }

                // For a word of four or more characters, the two-character windows inside it are
                // looked up again, and any words found there are appended as well.
                if (maxLenElement.Length >= 4)
                {
                    // based on maxLenElement to segment
                    this.ProcessMaxLenElement(result, ref currentIndex, maxLenElement);
                }
            }
            else
            {
                // This branch is reached when the key exists but none of its words match the text
                // that follows.
                result.Append(currentChar);
                result.Append(Separator);
            }
        }

        /// <summary>
        /// Process the max length Segment
        /// </summary>
        private void ProcessMaxLenElement(StringBuilder result, ref int currentIndex, string maxLenElement)
        {
            if (maxLenElement.Length < 4)
            {
                return;
            }

            var tmpTwoChars = string.Empty;
            // Windows start at offset 1 because offset 0 is the word's own key. For example, a
            // 4-character word gives j = 1 and 2, so the windows cover characters 1-2 and 2-3.
            for (var j = 1; j < maxLenElement.Length - 1; j++)
            {
                tmpTwoChars = maxLenElement.Substring(j, 2);

                if (!SegmentDictionary.Segments.ContainsKey(tmpTwoChars))
                {
                    continue;
                }

                var innerMatchedElements = this.FindMatchedSegments(maxLenElement.Substring(j), SegmentDictionary.Segments[tmpTwoChars]);

                var innerMaxLenElement = this.ExstractMaxLenSegment(innerMatchedElements);
                foreach (var item in innerMatchedElements)
                {
                    result.Append(item);
                    result.Append(Separator);
                }
                if (innerMaxLenElement.Length > 0)
                {
                    result.Append(innerMaxLenElement);
                    result.Append(Separator);
                    // Jumps past the inner word, so with the loop's j++ the next window starts
                    // right after it.
                    j += innerMaxLenElement.Length - 1;
                }
            }
        }

        /// <summary>
        /// Moves currentIndex to the word's last character. For example, a 4-character word at
        /// index 3 sets it to 6, and the caller's i++ then resumes at 7, the first character after
        /// the word.
        /// </summary>
        private void AppendMaxLenElement(StringBuilder result, ref int currentIndex, string maxLenElement)
        {
            // append maxLenElement
            result.Append(maxLenElement);
            result.Append(Separator);

            // skip 
            currentIndex = currentIndex + maxLenElement.Length - 1;
        }

        private void ProcessLastChar(string text, int currentIndex, StringBuilder result)
        {
            // After the loop, currentIndex equals text.Length when a match or a name consumed the
            // last character, and text.Length - 1 when that character is still pending. A
            // one-character sentence skips the loop, so index 0 leads here and the character is
            // appended.
            if (currentIndex >= text.Length)
            {
                return;
            }

            result.Append(text.Substring(text.Length - 1));
            result.Append(Separator);
        }

        #endregion

        #region private Methods

        private List<string> FindMatchedSegments(string targetText, List<string> segmentList)
        {
            var matchedSegementElements = new List<string>();

            foreach (var item in segmentList)
            {
                // Keeps only the words that the text at the current position begins with, and
                // drops duplicates from the list.
                if (!targetText.StartsWith(item))
                {
                    continue;
                }

                if (!matchedSegementElements.Contains(item))
                {
                    matchedSegementElements.Add(item);
                }
            }

            return matchedSegementElements;
        }

        /// <summary>
        /// exstract MaxLen Segment elements from matchedElements
        /// </summary>
        /// <param name="matchedElements">Segments list</param>
        /// <returns>segment result</returns>
        private string ExstractMaxLenSegment(List<string> matchedElements)
        {
            var maxLen = 0;
            var maxLenElement = string.Empty;

            foreach (var item in matchedElements)
            {
                // The strict comparison keeps the first of several equally long matches. With no
                // matches the result stays empty, and Remove then finds nothing.
                if (item.Length <= maxLen)
                {
                    continue;
                }

                maxLen = item.Length;
                maxLenElement = item;
            }

            matchedElements.Remove(maxLenElement);

            return maxLenElement;
        }

        #endregion
    }
}
