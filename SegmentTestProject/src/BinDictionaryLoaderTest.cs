/*
 * Checks that the binary dictionary loader reads the family-name file back as the expected list of
 * entries.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.ChineseSegment;
using Ixsalio.ChineseSegment.DictionaryLoader;

namespace SegmentTestProject
{
    [TestClass]
    public class BinDictionaryLoaderTest
    {
        /// <summary>
        /// Backing field for TestContext, which MSTest sets on each test class instance before
        /// running a test.
        /// </summary>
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
        ///LoadTest 的测试
        ///</summary>
        [TestMethod()]
        public void LoadTest() {
            // The binary form of the family-name dictionary, copied to the output folder.
            string filepath = "Dict/bin/FamilyName.bin";
            BinDictionaryLoader target = new BinDictionaryLoader();
            List<string> dictionaryData = target.Load(filepath);
            // CollectionAssert.AreEqual compares element by element in order, so the loader must
            // keep file order, and "欧阳" must come back as one two-character entry.
            CollectionAssert.AreEqual(new List<string> { "王", "李", "张", "刘", "陈", "江", "欧阳" }, dictionaryData);
        }
    }
}
