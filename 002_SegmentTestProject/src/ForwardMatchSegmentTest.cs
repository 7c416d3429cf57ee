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
            string dictPath = "Dict/txt/BaseDict.txt";
            IDictionaryLoader loader = new TextDictionaryLoader();
            // The dictionary has to be loaded before Segment is called, since matching depends on
            // its entries.
            word_segment.LoadDictionary(loader, dictPath);
            // A long word is followed by its shorter matches and by the dictionary words inside it.
            string text2 = word_segment.Segment(text1);
            Assert.AreEqual("江/时/强/）中国长江三峡工程开发总公司/中国/长江/三峡/工程/开发/总公司/，重组/中国水利投资集团公司/中国/水利/投资/集团/集团公司/事宜/取得/实质性/实质/进展/。/", text2);
        }
    }
}
