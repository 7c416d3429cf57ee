namespace Ixsalio.ChineseSegment.Core
{
    /// <summary>
    /// char class checks used by the segmenters
    /// </summary>
    public static class Utility
    {
        #region Public Methods

        /// <summary>
        /// whether every char is a CJK unified ideograph (U+4E00 to U+9FFF)
        /// </summary>
        /// <param name="text">text to check</param>
        /// <returns>false for an empty text</returns>
        public static bool IsChinese(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }

            foreach (var c in text)
            {
                if (c < '\u4E00' || c > '\u9FFF')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// whether every char is a letter
        /// </summary>
        /// <param name="text">text to check</param>
        /// <returns>false for an empty text</returns>
        public static bool IsLetter(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }

            foreach (var c in text)
            {
                if (!char.IsLetter(c))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
