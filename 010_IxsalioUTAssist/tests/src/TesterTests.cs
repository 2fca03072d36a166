/*
 * Unit tests that drive the reflection-based test helpers against the Sample type and check what
 * they do through the Calls list that each Sample instance records. MethodTester and
 * MethodTester<T> call methods either with every generated null-or-default argument set or with
 * given arguments. TestCase picks the overload that matches the arguments, and AssertHelper builds
 * the failure messages. Each test builds a fresh tester, so the recorded calls start empty. Error
 * cases check both the exception type and a fragment of its message.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.UTAssist.Tests
{
    /// <summary>
    /// Tests of MethodTester, MethodTester&lt;T&gt;, TestCase, TestCase&lt;T&gt; and AssertHelper on <see cref="Sample"/>.
    /// </summary>
    [TestClass]
    public class TesterTests
    {
        [TestMethod]
        public void MethodTester_InvokeAllWithNull_CallsEachMethodWithEveryNullOrDefaultSet()
        {
            // The non-generic tester takes a Type and exposes TargetInstance as object, so the
            // test casts it to Sample to read Calls.
            var tester = new MethodTester(typeof(Sample));
            tester.InvokeAllWithNull();
            // Add gets 4 sets, each Echo 2; the Calls getter records nothing.
            Assert.AreEqual(8, ((Sample)tester.TargetInstance).Calls.Count);
        }

        [TestMethod]
        public void MethodTester_InvokeWithNull_CallsEveryOverloadOfTheName()
        {
            var tester = new MethodTester(typeof(Sample));
            tester.InvokeWithNull("Echo");
            // AreEquivalent ignores order; the test expects each Echo overload to be called twice,
            // once per generated argument set.
            CollectionAssert.AreEquivalent(new[] { "Echo(string)", "Echo(string)", "Echo(int)", "Echo(int)" },
                                           ((Sample)tester.TargetInstance).Calls);
        }

        [TestMethod]
        public void MethodTester_InvokeWithNull_NullOrUnknownName_Throws()
        {
            var tester = new MethodTester(typeof(Sample));
            // A null name gives ArgumentNullException, while a name with no matching method gives
            // ArgumentException naming that method.
            var nullName = Assert.ThrowsException<ArgumentNullException>(() => tester.InvokeWithNull(null));
            StringAssert.Contains(nullName.Message, "does not have null name");
            var unknown = Assert.ThrowsException<ArgumentException>(() => tester.InvokeWithNull("Missing"));
            StringAssert.Contains(unknown.Message, "Missing isn't a target method");
        }

        [TestMethod]
        public void MethodTester_InvokeWithNullAndPredicate_AssertsEveryResult()
        {
            var tester = new MethodTester(typeof(Sample));
            // The predicate must hold for the result of every argument set. With only null or
            // default arguments, Add is expected to return 0 each time, so r == 0 passes and r !=
            // 0 fails.
            tester.InvokeWithNull<int>("Add", r => r == 0);
            Assert.ThrowsException<AssertFailedException>(() => tester.InvokeWithNull<int>("Add", r => r != 0));
        }

        [TestMethod]
        public void GenericMethodTester_InvokeAllWithNull_CallsEachMethod()
        {
            var tester = new MethodTester<Sample>();
            tester.InvokeAllWithNull();
            Assert.AreEqual(8, tester.TargetInstance.Calls.Count);
        }

        [TestMethod]
        public void GenericMethodTester_InvokeWithNull_CallsEverySet()
        {
            var tester = new MethodTester<Sample>();
            tester.InvokeWithNull("Add");
            CollectionAssert.AreEqual(new[] { "Add", "Add", "Add", "Add" }, tester.TargetInstance.Calls);
        }

        [TestMethod]
        public void GenericMethodTester_Invoke_AssertsResultWithMessage()
        {
            var tester = new MethodTester<Sample>();
            // With explicit arguments 2 and 3 only one call is made, and its result 5 stays in
            // ReturnValue. The failing predicate's message starts with the type's full name and
            // the method name.
            tester.Invoke<int>("Add", r => r == 5, 2, 3);
            Assert.AreEqual(5, tester.ReturnValue);
            var failed = Assert.ThrowsException<AssertFailedException>(() => tester.Invoke<int>("Add", r => r == 6, 2, 3));
            StringAssert.Contains(failed.Message, typeof(Sample).FullName + ".Add did not return the expected value.");
        }

        [TestMethod]
        public void GenericMethodTester_NullOrUnknownName_Throws()
        {
            var tester = new MethodTester<Sample>();
            // An empty name is rejected with ArgumentNullException, just like null.
            Assert.ThrowsException<ArgumentNullException>(() => tester.InvokeWithNull(""));
            var unknown = Assert.ThrowsException<ArgumentException>(() => tester.Invoke("Missing"));
            StringAssert.Contains(unknown.Message, "Missing isn't a target method");
        }

        [TestMethod]
        public void TestCase_Execute_PicksTheOverloadMatchingTheArguments()
        {
            var testCase = new TestCase(typeof(Sample), "Echo");
            // Execute(5) is expected to match Echo(int), and ActualResult then holds the returned
            // text "5". The calls are recorded in the order they were executed.
            testCase.Execute(5);
            Assert.AreEqual("5", testCase.ActualResult);
            testCase.Execute<string>(r => r == "a", "a");
            Assert.AreEqual("a", testCase.ActualResult);
            CollectionAssert.AreEqual(new[] { "Echo(int)", "Echo(string)" }, ((Sample)testCase.TargetInstance).Calls);
        }

        [TestMethod]
        public void TestCase_UnknownMethod_Throws()
        {
            var unknown = Assert.ThrowsException<ArgumentException>(() => new TestCase(typeof(Sample), "Missing"));
            StringAssert.Contains(unknown.Message, "Missing isn't a target method");
        }

        [TestMethod]
        public void GenericTestCase_ExecuteAndAssertResult_UseTheTypedInstance()
        {
            var testCase = new TestCase<Sample>("Add");
            // Execute(2, 3) makes exactly one call, so Calls holds one entry and ActualResult is
            // 5.
            testCase.Execute(2, 3);
            Assert.AreEqual(5, testCase.ActualResult);
            Assert.AreEqual(1, testCase.TargetInstance.Calls.Count);
            testCase.AssertResult<int>(r => r == 5, 5);
            var failed = Assert.ThrowsException<AssertFailedException>(() => testCase.AssertResult<int>(r => r == 6, 5));
            // The failure message lists the actual result and the parameter names and values of
            // the last Execute.
            StringAssert.Contains(failed.Message, "Actual Result:5  -> Parameters: left=2,right=3");
        }

        [TestMethod]
        public void AssertHelper_BuildMessage_DescribesResultAndParameters()
        {
            // BuildMessage writes an empty string as "string.Empty", and writes a null for an int
            // parameter as "default(Int32)".
            string echo = typeof(Sample).FullName + ".Echo did not return the expected value. ";
            Assert.AreEqual(echo + " -> Actual Result:string.Empty  -> Parameters: text=string.Empty",
                            AssertHelper<Sample>.BuildMessage("Echo", string.Empty, string.Empty));
            // With no result or arguments, the result part reads "null or void".
            Assert.AreEqual(typeof(Sample).FullName + ".Add did not return the expected value.  -> Actual Result:null or void ",
                            AssertHelper<Sample>.BuildMessage("Add"));
            StringAssert.Contains(new AssertHelper(typeof(Sample), "Add").BuildMessage(3, null, 3), "left=default(Int32)");
            // A name that is not a method of the type gives an empty message rather than an
            // exception.
            Assert.AreEqual("", AssertHelper<Sample>.BuildMessage("Missing"));
        }
    }
}
