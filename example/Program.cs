/*
 * Reads all of standard input, segments it with a forward-matching segmenter loaded from a word
 * dictionary file, then prints the segmented text and each segment with its count.
 */
namespace Example
{
    using System;

    using Ixsalio.ChineseSegment;
    using Ixsalio.ChineseSegment.Core;
    using Ixsalio.ChineseSegment.DictionaryLoader;

    /// <summary>
    /// segments the text read from standard input:
    /// Example &lt;word dictionary.txt&gt; [family names.txt]
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            var loader = new TextDictionaryLoader();
            var segment = new ForwardMatchSegment();
            // The first argument is required and names the word dictionary.
            segment.LoadDictionary(loader, args[0]);
            if (args.Length > 1)
            {
                // An optional second file's entries are appended to NameSegmentList.
                segment.NameSegmentList.AddRange(loader.Load(args[1]));
            }

            // Trim drops surrounding whitespace, such as the final newline of piped input.
            var result = segment.Segment(Console.In.ReadToEnd().Trim());
            Console.WriteLine(result);
            // Counting splits on the segmenter's own Separator.
            foreach (var pair in SegmentStatistic.Count(result, segment.Separator))
            {
                Console.WriteLine(pair.Segment + " " + pair.Count);
            }
        }
    }
}
