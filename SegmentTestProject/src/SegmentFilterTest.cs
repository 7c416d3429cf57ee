/*
 * Runs SegmentFilter.Filter over the base dictionary list, which changes that list in place, then
 * saves the result as a new text file. It compares the result with a fresh load of the original
 * file, minus the entries the filter is expected to drop. The same file is loaded twice because
 * Filter alters the first list, so that list can no longer serve as the reference.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.ChineseSegment.Core;
using Ixsalio.ChineseSegment.DictionaryLoader;
using Ixsalio.ChineseSegment.DictionaryWriter;

namespace SegmentTestProject
{
    /// <summary>
    ///SegmentFilterTest 的测试类，旨在
    ///包含所有 SegmentFilterTest 单元测试
    ///</summary>
    [TestClass()]
    public class SegmentFilterTest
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
        ///Filter 的测试
        ///</summary>
        [TestMethod()]
        public void FilterTest() {
            string basedictionaryPath = "Dict/txt/BaseDict.txt";
            IDictionaryLoader baseloader = new TextDictionaryLoader();
            List<string> baseDictionaryData = baseloader.Load(basedictionaryPath);
            DateTime now_start = DateTime.Now;
            SegmentFilter.Filter(baseDictionaryData);
            TimeSpan elapsed = DateTime.Now - now_start;
            TextDictionaryWriter writer = new TextDictionaryWriter();
            string newpath = "Dict/txt/BaseDict_new.txt";
            bool isok = writer.Write(newpath, baseDictionaryData);
            Assert.IsTrue(isok);
            // The single char "的" and the second "中国" are removed; the rest keeps its order.
            List<string> expected = baseloader.Load(basedictionaryPath);
            expected.Remove("的");
            // LastIndexOf picks the later of the two "中国" entries, so the earlier one keeps its
            // position. If "中国" were missing, the index would be -1 and RemoveAt would throw.
            expected.RemoveAt(expected.LastIndexOf("中国"));
            CollectionAssert.AreEqual(expected, baseDictionaryData);
        }
    }
}
