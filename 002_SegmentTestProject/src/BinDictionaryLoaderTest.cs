using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.ChineseSegment;
using Ixsalio.ChineseSegment.DictionaryLoader;

namespace SegmentTestProject
{
    [TestClass]
    public class BinDictionaryLoaderTest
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
        ///LoadTest 的测试
        ///</summary>
        [TestMethod()]
        public void LoadTest() {
            // Absolute path on a fixed drive; the test only runs where this binary dictionary
            // exists at exactly this location.
            string filepath = @"F:\NET Components\ChineseSegment\SegmentTestProject\Dict\bin\FamilyName.bin";
            BinDictionaryLoader target = new BinDictionaryLoader();
            List<string> self_dictionay = target.Load(filepath);
            // Any non-empty result passes, so this checks that loading yields at least one entry,
            // not which entries.
            Assert.IsTrue(self_dictionay.Count > 0);
        }
    }
}
