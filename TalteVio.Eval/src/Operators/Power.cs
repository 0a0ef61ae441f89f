using System;
using System.Collections.Generic;
namespace TalteVio.Eval.Operators
{
	/// <summary>
	/// Raise the first operand to the power of the second, as in op1 ^ op2.
	/// </summary>
	public class Power : Operator
	{
      /// <summary>
      /// "^", the operator char used in equation strings.
      /// </summary>
      public override string OperatorString 
      {
        get { return "^"; }
      }

      /// <summary>
      /// Precedence value.
      /// </summary>
      public override int Precedence 
      {
        // This is the highest built-in precedence, so '^' binds tighter than * / % (1) and + -
        // (0).
        get { return 2; }
      }

	  /// <summary>
	  /// Calculate the result of applying the operator.
	  /// </summary>
	  /// <param name="operationStack">Stack on which to do all calculations.</param>
	  /// <returns></returns>
	  public override double Calculate(Stack<double> operationStack)
	  {
          // The right operand is on top of the stack, so op2 is popped first. With fewer than two
          // values, Pop throws InvalidOperationException.
          double op2 = operationStack.Pop();
          double op1 = operationStack.Pop();

	        // some sort of evaluation

	    double result = Math.Pow(op1, op2);
	        // store the result back in the result list
	    operationStack.Push ( result );
	    return result;
	  }
	}
}
