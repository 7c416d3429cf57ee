/*
 * Maps a writer name string to a new dictionary writer, choosing text, XML or binary output by an
 * exact, case-sensitive name match.
 */
namespace Ixsalio.ChineseSegment.DictionaryWriter
{
    /// <summary>
    /// Dictionary Writer Factory
    /// </summary>
    public class DictionaryWriterFactory
    {
        #region private Methods

        private IDictionaryWriter CreateDictionaryWriter(string writer)
        {
            switch (writer)
            {
                case "TextDictionaryWriter":
                    return new TextDictionaryWriter();
                case "XmlDictionaryWriter":
                    return new XmlDictionaryWriter();
                case "BinDictionaryWriter":
                    return new BinDictionaryWriter();
                // Unknown names and null both reach this branch, so the text writer is the
                // fallback.
                default:
                    return new TextDictionaryWriter();
            }
        }

        #endregion
    }
}
