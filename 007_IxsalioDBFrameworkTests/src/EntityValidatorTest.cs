/*
 * Checks that a Model counts as invalid until ModelName holds non-empty text, and tests the static
 * EntityValidator helpers on an untyped IList of such models. Each helper test uses the same three
 * inputs: a null list, an empty list, and a named model followed by one with an empty name, so
 * exactly one item, at index 1, is invalid. Null input is expected not to throw.
 */
using Ixsalio.DBFramework.Gateway;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Collections.Generic;
using System.Collections;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///这是 EntityValidatorTest 的测试类，旨在
    ///包含所有 EntityValidatorTest 单元测试
    ///</summary>
    [TestClass]
    public class EntityValidatorTest
    {
        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，上下文提供
        ///有关当前测试运行及其功能的信息。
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
        ///IsValid 的测试方法
        ///</summary>
        [TestMethod()]
        public void IsValidTest()
        {
            Model target = new Model();
            // A new Model has no ModelName, and that alone is expected to make it invalid.
            Assert.IsFalse(target.IsValid);
            target.ModelName = "ModelName";
            Assert.IsTrue(target.IsValid);
        }

        /// <summary>
        ///Validate 的测试方法
        ///</summary>
        [TestMethod()]
        public void ValidateTest()
        {
            Model target = new Model();
            Assert.IsFalse(target.IsValid);

            List<Ixsalio.DBFramework.Gateway.RuleViolation> expBrokenRules;
            // Validate returns the same answer as IsValid and fills the out list with the broken
            // rules; the unnamed model breaks exactly one.
            bool actual = target.Validate(out expBrokenRules);
            Assert.IsFalse(actual);
            Assert.IsTrue(expBrokenRules.Count == 1);

            target.ModelName = "ModelName";
            actual = target.Validate(out expBrokenRules);
            Assert.IsTrue(target.IsValid);
            Assert.IsTrue(actual);
            // When the model is valid, the out list is still created, not left null, because Count
            // is read on it, and it is empty.
            Assert.IsTrue(expBrokenRules.Count == 0);
        }

        /// <summary>
        ///FilterInvalid 的测试方法
        ///</summary>
        [TestMethod()]
        public void FilterInvalidTest()
        {
            IList expList = null;
            EntityValidator.FilterInvalid(expList);
            // The list variable is passed by value, so this only confirms that the call on null
            // returned without throwing.
            Assert.IsNull(expList);

            expList = new List<Model>();
            EntityValidator.FilterInvalid(expList);
            Assert.IsTrue(expList.Count == 0);

            expList.Add(new Model() { ModelName = "ModelName" });
            expList.Add(new Model() { ModelName = string.Empty });
            // FilterInvalid changes the list in place, removing the empty-name model and keeping
            // the named one, so the count drops from 2 to 1.
            EntityValidator.FilterInvalid(expList);
            Assert.IsTrue(expList.Count == 1);
        }

        /// <summary>
        ///FindInvalidIndexes 的测试方法
        ///</summary>
        [TestMethod()]
        public void FindInvalidIndexesTest()
        {
            // A null list gives an empty result rather than null, because Count is read at once.
            IList<int> actual = EntityValidator.FindInvalidIndexes(null);
            Assert.IsTrue(actual.Count == 0);

            IList expList = new List<Model>();
            actual = EntityValidator.FindInvalidIndexes(expList);
            Assert.IsTrue(actual.Count == 0);

            expList.Add(new Model() { ModelName = "ModelName" });
            expList.Add(new Model() { ModelName = string.Empty });
            actual = EntityValidator.FindInvalidIndexes(expList);
            Assert.IsTrue(actual.Count == 1);
            // Indexes are zero-based positions in the input, so the empty-name model, added
            // second, is reported as 1.
            Assert.IsTrue(actual[0] == 1);
        }

        /// <summary>
        ///FindInvalid 的测试方法
        ///</summary>
        [TestMethod()]
        public void FindInvalidTest()
        {
            List<IEntityValidator> actual = EntityValidator.FindInvalid(null);
            Assert.IsTrue(actual.Count == 0);

            IList expList = new List<Model>();
            actual = EntityValidator.FindInvalid(expList);
            Assert.IsTrue(actual.Count == 0);

            expList.Add(new Model() { ModelName = "ModelName" });
            expList.Add(new Model() { ModelName = string.Empty });
            actual = EntityValidator.FindInvalid(expList);
            // Unlike FindInvalidIndexes, this returns the invalid entities themselves, and only
            // their count is checked.
            Assert.IsTrue(actual.Count == 1);
        }
    }
}
