using System.Collections.Generic;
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

        /// <summary>
        ///NameSegmentList 的测试: a family name, of one char or two, is kept with the next char
        ///</summary>
        [TestMethod()]
        public void NameSegmentTest()
        {
            ForwardMatchSegment word_segment = new ForwardMatchSegment();
            TextDictionaryLoader loader = new TextDictionaryLoader();
            word_segment.LoadDictionary(loader, "Dict/txt/BaseDict.txt");
            word_segment.NameSegmentList.AddRange(loader.Load("Dict/txt/FamilyName.txt"));
            Assert.AreEqual("江时/强/说/欧阳修/在/中国/", word_segment.Segment("江时强说欧阳修在中国"));
        }

        /// <summary>
        ///Segment 的测试 without a dictionary: nothing is matched, so nothing is given
        ///</summary>
        [TestMethod()]
        public void EmptyDictionaryTest()
        {
            Assert.AreEqual("", new ForwardMatchSegment().Segment("中国长江"));
        }

        /// <summary>
        ///ISegmentDictionary.Append 的测试: refused before a Parse, matched after it
        ///</summary>
        [TestMethod()]
        public void AppendTest()
        {
            ForwardMatchSegment word_segment = new ForwardMatchSegment();
            List<string> newWords = new List<string> { "长江大桥" };
            Assert.IsFalse(word_segment.SegmentDictionary.Append(newWords));
            Assert.IsTrue(word_segment.LoadDictionary(new TextDictionaryLoader(), "Dict/txt/BaseDict.txt"));
            Assert.IsTrue(word_segment.SegmentDictionary.Append(newWords));
            Assert.AreEqual("南/京/长江大桥/长江/", word_segment.Segment("南京长江大桥"));
        }
    }
}
