/*
 * Loads the word list from the text dictionary, writes it as XML with the XML writer, and checks
 * that Write returns true and that the XML loader reads back exactly the same entries in order.
 * The text load goes first because its list is both the writer's input and the expected result of
 * the read-back.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.ChineseSegment.DictionaryLoader;
using Ixsalio.ChineseSegment.DictionaryWriter;

namespace SegmentTestProject
{
    /// <summary>
    ///XmlDictionaryWriterTest 的测试类，旨在
    ///包含所有 XmlDictionaryWriterTest 单元测试
    ///</summary>
    [TestClass()]
    public class XmlDictionaryWriterTest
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
        ///WriteXmlDictionaryTest 的测试
        ///</summary>
        [TestMethod()]
        public void WriteXmlDictionaryTest()
        {
            // Relative paths resolve against the test's working directory, so the Dict/txt and
            // Dict/xml folders must be present there when the test runs.
            string filepath = "Dict/txt/WordDict.txt";
            TextDictionaryLoader loader = new TextDictionaryLoader();
            string dictionaryPath = "Dict/xml/WordDict.xml";
            XmlDictionaryWriter target = new XmlDictionaryWriter();

            List<string> dictionaryData = loader.Load(filepath);
            bool expected = true;
            bool actual;
            actual = target.Write(dictionaryPath, dictionaryData);
            Assert.AreEqual(expected, actual);
            // The written XML entries are read back with the XML loader.
            CollectionAssert.AreEqual(dictionaryData, new XmlDictionaryLoader().Load(dictionaryPath));
        }
    }
}
