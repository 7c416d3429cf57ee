using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.ChineseSegment;
using Ixsalio.ChineseSegment.DictionaryLoader;

namespace SegmentTestProject
{
    /// <summary>
    ///TextDictionaryLoaderTest 的测试类，旨在
    ///包含所有 TextDictionaryLoaderTest 单元测试
    ///</summary>
    [TestClass()]
    public class TextDictionaryLoaderTest {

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
        ///LoadTextDictionaryTest 的测试
        ///</summary>
        [TestMethod()]
        public void LoadTextDictionaryTest()
        {
            // Like the binary loader test, but pointing at the text form of the same family-name
            // dictionary.
            string filepath = "Dict/txt/FamilyName.txt";
            TextDictionaryLoader target = new TextDictionaryLoader();
            List<string> dictionaryData = target.Load(filepath);
            CollectionAssert.AreEqual(new List<string> { "王", "李", "张", "刘", "陈", "江", "欧阳" }, dictionaryData);
        }
    }
}
