using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.ChineseSegment.DictionaryLoader;
using Ixsalio.ChineseSegment.DictionaryWriter;

namespace SegmentTestProject
{
    /// <summary>
    ///IDictionaryWriter.Append 的测试类
    ///</summary>
    [TestClass()]
    public class DictionaryWriterAppendTest
    {
        /// <summary>
        ///Append 的测试: each writer adds to the end of what it wrote, which its loader reads back,
        ///and reports false for a folder that does not exist
        ///</summary>
        [TestMethod()]
        public void AppendTest()
        {
            IDictionaryWriter[] writers = { new TextDictionaryWriter(), new XmlDictionaryWriter(), new BinDictionaryWriter() };
            IDictionaryLoader[] loaders = { new TextDictionaryLoader(), new XmlDictionaryLoader(), new BinDictionaryLoader() };
            string[] paths = { "Dict/txt/Append.txt", "Dict/xml/Append.xml", "Dict/bin/Append.bin" };
            for (int i = 0; i < writers.Length; i++)
            {
                Assert.IsTrue(writers[i].Write(paths[i], new List<string> { "中国" }));
                Assert.IsTrue(writers[i].Append(paths[i], new List<string> { "长江", "三峡" }));
                CollectionAssert.AreEqual(new[] { "中国", "长江", "三峡" }, loaders[i].Load(paths[i]));
                Assert.IsFalse(writers[i].Append("Dict/missing/" + paths[i], new List<string> { "中国" }));
            }
        }
    }
}
