/*
 * Unit tests of the helper classes, each test calling one static or instance helper on small fixed
 * inputs. They pin down the edge cases: an empty list, equal neighbours, a custom comparer, leaf
 * order in a tree, argument sets made of null and default values, duplicate argument sets and
 * performance counter lookups. The counter test reads the real machine's counters, so it depends
 * on the Processor category being present.
 */
using System.Collections;
using System.Collections.Generic;
using Ixsalio.UTAssist.Performance;
using Ixsalio.UTAssist.TreeNode;
using Ixsalio.UTAssist.Utility;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.UTAssist.Tests
{
    /// <summary>
    /// Tests of OrderTester, RandomSelector, BinaryNode, ParameterHelper, ParameterFilter and CounterFacade.
    /// </summary>
    [TestClass]
    public class UtilityTests
    {
        [TestMethod]
        public void OrderTester_TellsOrderedFromUnordered()
        {
            // The list {2, 1, 3} fails because 2 comes before 1. An empty list counts as not
            // ordered.
            Assert.IsTrue(OrderTester.Test(new List<int> { 1, 2, 3 }));
            Assert.IsFalse(OrderTester.Test(new List<int> { 2, 1, 3 }));
            Assert.IsFalse(OrderTester.Test(new List<int>()));
            // The comparer reverses the order, so a descending list passes.
            Assert.IsTrue(OrderTester.Test(new List<int> { 3, 2, 1 }, Comparer<int>.Create((a, b) => b.CompareTo(a))));
            // Equal neighbours such as 1, 1 do not break the order.
            Assert.IsTrue(OrderTester.Test(new List<int> { 1, 1, 2 }));
            Assert.IsTrue(OrderTester.Test(new List<int> { 3, 3, 1 }, Comparer<int>.Create((a, b) => b.CompareTo(a))));
        }

        [TestMethod]
        public void RandomSelector_Select_ReturnsAnItemOrDefault()
        {
            var items = new List<string> { "a", "b", "c" };
            CollectionAssert.Contains(items, RandomSelector.Select(items));
            Assert.IsNull(RandomSelector.Select(new List<string>()));
        }

        [TestMethod]
        public void BinaryNode_FindLeaves_ReturnsLeavesLeftToRight()
        {
            // The tree is 1 with children 2 and 3, and 2 has leaves 4 and 5. The leaves in
            // left-to-right order are therefore 4, 5, 3.
            var root = new BinaryNode<int>(1)
                           {
                               LeftChild = new BinaryNode<int>(2)
                                               {
                                                   LeftChild = new BinaryNode<int>(4),
                                                   RightChild = new BinaryNode<int>(5)
                                               },
                               RightChild = new BinaryNode<int>(3)
                           };
            CollectionAssert.AreEqual(new[] { "4", "5", "3" }, root.FindLeaves().ConvertAll(n => n.Text));
        }

        [TestMethod]
        public void ParameterHelper_CreateParameterSet_CombinesNullAndDefaultValues()
        {
            // Each of Add's two int parameters gets null or 0, which gives 2 × 2 = 4 sets.
            // string.Join writes null as nothing, so the set (null, 0) appears as ",0".
            List<ArrayList> sets = ParameterHelper.CreateParameterSet(typeof(Sample).GetMethod("Add"));
            CollectionAssert.AreEquivalent(new[] { ",", ",0", "0,", "0,0" },
                                           sets.ConvertAll(s => string.Join(",", s.ToArray())));
        }

        [TestMethod]
        public void ParameterFilter_FilterDuplicate_KeepsOneSetOfTheSameValues()
        {
            // The value is boxed once and shared by the first two sets, while the third set boxes
            // 0 anew. The test expects two of the three sets to remain.
            object value = 0;
            var sets = new List<ArrayList> { new ArrayList { value }, new ArrayList { value }, new ArrayList { 0 } };
            ParameterFilter.FilterDuplicate(sets);
            Assert.AreEqual(2, sets.Count);
        }

        [TestMethod]
        public void CounterFacade_FindsCategoriesAndInstances()
        {
            CollectionAssert.Contains(CounterFacade.FindCategories(), "Processor");
            CollectionAssert.Contains(CounterFacade.FindInstanceNames("Processor"), "_Total");
            // An unknown category gives null rather than an empty array or an exception.
            Assert.IsNull(CounterFacade.FindInstanceNames("No Such Category"));
        }
    }
}
