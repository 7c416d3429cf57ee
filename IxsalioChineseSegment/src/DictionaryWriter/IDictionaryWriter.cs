namespace Ixsalio.ChineseSegment.DictionaryWriter
{
    using System.Collections.Generic;

    /// <summary>
    /// a segment dictionary writer interface
    /// </summary>
    public interface IDictionaryWriter
    {
        #region Methods

        /// <summary>
        /// Write into dictionary path from a segment list
        /// </summary>
        /// <param name="dictionaryPath">dictionary saved path</param>
        /// <param name="segmentList">a segment list</param>
        /// <returns>write result</returns>
        bool Write(string dictionaryPath, List<string> segmentList);

        /// <summary>
        /// Append data dictionary path from a segment list
        /// </summary>
        /// <param name="dictionaryPath">dictionary saved path</param>
        /// <param name="segmentList">a segment list</param>
        /// <returns>is suuccessful</returns>
        bool Append(string dictionaryPath, List<string> segmentList);

        #endregion
    }
}
