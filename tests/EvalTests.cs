/*
 * Tests the expression library by sending infix text through InfixParser.InfixToPostfix and then
 * PostFixEvaluator.EvaluatePostfix, the same way callers join them. The tests cover postfix
 * output, precedence and implied multiplication, default and caller-supplied variables, and an
 * operator the caller registers.
 */
using System;
using System.Collections.Generic;
using TalteVio.Eval;
using TalteVio.Eval.Operators;
using Xunit;

// Operators are registered in one static list that is not safe across threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalteVio.Tests
{
    /// <summary>
    /// The library's jobs, through InfixParser and PostFixEvaluator as callers join them.
    /// </summary>
    public class EvalTests
    {
        /// <summary>
        /// Records every name it is asked for. Only "a b" has a value, 5; any other name throws
        /// VariableNotDefinedException, as a missing variable should.
        /// </summary>
        private class CallerVariables : IVariableEvaluator
        {
            public List<string> Asked = new List<string>();

            public double GetValue(string variableName)
            {
                this.Asked.Add(variableName);
                if (variableName == "a b")
                {
                    return 5;
                }
                throw new VariableNotDefinedException(variableName);
            }
        }

        /// <summary>
        /// The larger of two values, as a caller's operator.
        /// </summary>
        private class Max : Operator
        {
            public override string OperatorString
            {
                get { return "&"; }
            }

            public override int Precedence
            {
                get { return 1; }
            }

            /// <summary>
            /// Pops both operands, pushes the larger one back onto the stack and also returns it.
            /// </summary>
            public override double Calculate(Stack<double> operationStack)
            {
                double result = Math.Max(operationStack.Pop(), operationStack.Pop());
                operationStack.Push(result);
                return result;
            }
        }

        /// <summary>
        /// When no variables are passed, the evaluator keeps its own VariableEvaluator, which the
        /// default-variable test relies on.
        /// </summary>
        private static double Evaluate(string infix, IVariableEvaluator variables = null)
        {
            PostFixEvaluator evaluator = new PostFixEvaluator();
            if (variables != null)
            {
                evaluator.VariableEvaluator = variables;
            }
            return evaluator.EvaluatePostfix(new InfixParser().InfixToPostfix(infix));
        }

        [Fact]
        public void InfixToPostfixWritesOperatorsAfterTheirOperands()
        {
            // Postfix tokens are separated by spaces and the string ends with one. The implied
            // multiplication in 2(3+1) appears as an explicit *.
            Assert.Equal("2 3 1 + * ", new InfixParser().InfixToPostfix("2(3+1)"));
        }

        /// <summary>
        /// Traced from the expected values: 8/2(4) is 8/(2*4)=1, so implied multiplication binds
        /// before division. 2^3(4) is (2^3)*4=32, so it binds after powers. 8-3-2 is 3, so
        /// subtraction groups from the left.
        /// </summary>
        [Theory]
        [InlineData("2+3*4^2", 50)]
        [InlineData("8-3-2", 3)]
        [InlineData("-3+2", -1)]
        [InlineData("3*-2", -6)]
        [InlineData("(1+2)3", 9)]
        [InlineData("8/2(4)", 1)]
        [InlineData("2^3(4)", 32)]
        [InlineData("2^(1)3", 6)]
        [InlineData("2^-(1+1)", 0.25)]
        public void EvaluationFollowsPrecedenceAndImpliedMultiplication(string infix, double expected)
        {
            Assert.Equal(expected, Evaluate(infix));
        }

        [Fact]
        public void DefaultVariablesKnowPiAndEInEitherForm()
        {
            Assert.Equal(2 * Math.PI, Evaluate("${PI}*2"));
            Assert.Equal(Math.E, Evaluate("e"));
            Assert.Throws<VariableNotDefinedException>(() => Evaluate("x+1"));
        }

        [Fact]
        public void CallerVariablesAreAskedForTheBareNameBlanksIncluded()
        {
            CallerVariables variables = new CallerVariables();
            // 5*2 gives 10. The assertion on Asked shows that the ${...} wrapper is removed and
            // the name is asked for only once.
            Assert.Equal(10, Evaluate("${a b}*2", variables));
            Assert.Equal(new[] { "a b" }, variables.Asked);
            Assert.Throws<VariableNotDefinedException>(() => Evaluate("${c}", variables));
        }

        [Fact]
        public void RegisteredOperatorIsParsedAndEvaluated()
        {
            // The test never removes the registration, so & stays known to later tests.
            Operator.RegisterOperator(new Max());
            Assert.Equal("3 8 & 2 * ", new InfixParser().InfixToPostfix("(3&8)*2"));
            Assert.Equal(16, Evaluate("(3&8)*2"));
        }
    }
}
