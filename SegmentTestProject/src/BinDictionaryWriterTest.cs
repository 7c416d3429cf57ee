/*
 * Loads the word list from the text dictionary, writes it to a binary file with the binary writer,
 * and then checks two things: that Write returns true, and that the binary loader reads back the
 * same entries in the same order. The text load has to come first, because its list is both the
 * input to Write and the expected result of the read-back.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.ChineseSegment.DictionaryLoader;
using Ixsalio.ChineseSegment.DictionaryWriter;

namespace SegmentTestProject
{
    /// <summary>
    ///BinDictionaryWriterTest 的测试类，旨在
    ///包含所有 BinDictionaryWriterTest 单元测试
    ///</summary>
    [TestClass()]
    public class BinDictionaryWriterTest
    {
        /// <summary>
        /// Backing field for TestContext, which the test framework sets before the tests run.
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
        ///WriteBinDictionaryTest 的测试
        ///</summary>
        [TestMethod()]
        public void WriteBinDictionaryTest() {
            string filepath = "Dict/txt/WordDict.txt";
            TextDictionaryLoader loader = new TextDictionaryLoader();
            string dictionaryPath = "Dict/bin/WordDict.bin";
            BinDictionaryWriter target = new BinDictionaryWriter();

            // Relative paths resolve against the test's working directory, so the Dict folders
            // must be there when the test runs.
            List<string> dictionaryData = loader.Load(filepath);
            bool expected = true;
            bool actual = target.Write(dictionaryPath, dictionaryData);
            Assert.AreEqual(expected, actual);
            // The written binary entries are read back with the binary loader.
            CollectionAssert.AreEqual(dictionaryData, new BinDictionaryLoader().Load(dictionaryPath));
        }
    }
}
