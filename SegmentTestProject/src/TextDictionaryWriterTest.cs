/*
 * Converts the family-name dictionary from XML to plain text: the XML loader reads the entries,
 * the text writer saves them under a new name, and the text loader reads that file back. The test
 * passes only if the entries match, in the same order, both the fixed list of seven names and the
 * file that was written.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.ChineseSegment.DictionaryLoader;
using Ixsalio.ChineseSegment.DictionaryWriter;

namespace SegmentTestProject
{
    /// <summary>
    ///TextDictionaryWriterTest 的测试类，旨在
    ///包含所有 TextDictionaryWriterTest 单元测试
    ///</summary>
    [TestClass()]
    public class TextDictionaryWriterTest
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
        ///WriteTextDictionaryTest 的测试
        ///</summary>
        [TestMethod()]
        public void WriteTextDictionaryTest() {
            string dictionaryPath = "Dict/xml/FamilyName.xml";
            string newDictionaryPath = "Dict/txt/FamilyName_new.txt";
            XmlDictionaryLoader loader = new XmlDictionaryLoader();
            TextDictionaryWriter target = new TextDictionaryWriter();

            // The list must be loaded before Write, because the same list is the input to the
            // writer and the reference for both checks below.
            List<string> dictionaryData = loader.Load(dictionaryPath);
            bool actual = target.Write(newDictionaryPath, dictionaryData);
            Assert.IsTrue(actual);
            // The XML source holds the family names, and the text written reads back the same.
            CollectionAssert.AreEqual(new List<string> { "王", "李", "张", "刘", "陈", "江", "欧阳" }, dictionaryData);
            CollectionAssert.AreEqual(dictionaryData, new TextDictionaryLoader().Load(newDictionaryPath));
        }
    }
}
