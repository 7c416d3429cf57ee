using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.ChineseSegment;
using Ixsalio.ChineseSegment.DictionaryLoader;

namespace SegmentTestProject
{
    /// <summary>
    ///ForwardMatchSegmentTest 的测试类，旨在
    ///包含所有 ForwardMatchSegmentTest 单元测试
    ///</summary>
    [TestClass()]
    public class ForwardMatchSegmentTest
    {
        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，该上下文提供
        ///有关当前测试运行及其功能。
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        /// <summary>
        ///SegmentTest 的测试
        ///</summary>
        [TestMethod()]
        public void SegmentTest()
        {
            IWordSegment word_segment = new ForwardMatchSegment();
            // Sample sentence with a stray closing bracket and long organisation names, so longest
            // dictionary matches must be picked among overlapping words.
            string text1 = "江时强）中国长江三峡工程开发总公司，重组中国水利投资集团公司事宜取得实质性进展。";
            string dictPath = @"F:\NET Components\ChineseSegment\SegmentTestProject\Dict\txt\BaseDict.txt";
            IDictionaryLoader loader = new TextDictionaryLoader();
            // The dictionary has to be loaded before Segment is called, since matching depends on
            // its entries.
            word_segment.LoadDictionary(loader, dictPath);
            // Passes as long as segmentation completes without an exception; the result is not
            // compared.
            string text2 = word_segment.Segment(text1);
        }
    }
}
