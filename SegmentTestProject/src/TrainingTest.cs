/*
 * Feeds a fixed news passage to Training.RecognizeWords, which returns candidate segments with the
 * number of times each was seen, and checks one known repeated word and the minimum count.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.ChineseSegment.Core;

namespace SegmentTestProject
{
    [TestClass]
    public class TrainingTest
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
        ///RecognizeWordsTest 的测试
        ///</summary>
        [TestMethod()]
        public void RecognizeWordsTest() {
            string text = "据澳门统计暨普查局29日公布的数据显示，澳门特区2009年第一季度的本地生产总值录得12.9%的同比实质负增长，与去年第四季度7.6%的负增长" +
                "率相比，经济下滑状况进一步加深。 数据显示，第一季度的负增长主要是澳门本地支柱产业博彩毛收入和旅客总消费同比均减" +
                "少一成多，货物出口大幅下跌近50%等因";
            // The passage is three joined literals, so "负增长率" is unbroken text across the first
            // join. "负增长" occurs after "实质", before "率" and before "主要", which gives the expected
            // count of 3.
            List<SegmentCountPair> wordset = Training.RecognizeWords(text);
            // "负增长" is seen three times.
            SegmentCountPair word = wordset.Find(pair => pair.Segment == "负增长");
            Assert.IsNotNull(word);
            Assert.AreEqual(3, word.Count);
            // Pieces seen once are not words.
            Assert.IsTrue(wordset.TrueForAll(pair => pair.Count >= 2));
        }
    }
}
