using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.ChineseSegment.Core;

namespace SegmentTestProject
{
    /// <summary>
    ///SegmentStatisticTest 的测试类
    ///</summary>
    [TestClass()]
    public class SegmentStatisticTest
    {
        /// <summary>
        ///Count 的测试: descending counts, single chars dropped, ties in first-seen order
        ///</summary>
        [TestMethod()]
        public void CountTest()
        {
            List<SegmentCountPair> pairs = SegmentStatistic.Count("中国/三峡/的/长江/中国/长江/中国/工程/的");
            CollectionAssert.AreEqual(new[] { "中国", "长江", "三峡", "工程" }, pairs.ConvertAll(pair => pair.Segment));
            CollectionAssert.AreEqual(new[] { 3, 2, 1, 1 }, pairs.ConvertAll(pair => pair.Count));
        }
    }
}
