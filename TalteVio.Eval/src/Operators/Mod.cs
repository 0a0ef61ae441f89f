using System.Collections.Generic;
namespace TalteVio.Eval.Operators
{
	/// <summary>
	/// Perform a modulo operation, as in op1 % op2
	/// </summary>
	public class Mod : Operator
	{

      /// <summary>
      /// Character representation of this operator.
      /// </summary>
      public override string OperatorString
      {
        get { return "%"; }
      }
      
      /// <summary>
      /// Precedence value.
      /// </summary>
      public override int Precedence 
      {
        // This has the same precedence as * and /, so "7%3*2" is (7%3)*2.
        get { return 1; }
      }

	  /// <summary>
	  /// Calculate the result of applying the operator.
	  /// </summary>
	  /// <param name="operationStack">Stack on which to do all calculations.</param>
	  /// <returns></returns>
	  public override double Calculate(Stack<double> operationStack)
	  {
	        // The top of the stack is the divisor. The result takes the sign of op1, for example
	        // -7 % 3 = -1, and x % 0 gives NaN.
	        double op2 = operationStack.Pop();
	        double op1 = operationStack.Pop();

	        // some sort of evaluation
	    double result = op1 % op2;
	        // store the result back in the result list
	    operationStack.Push ( result );
	    return result;
	  }
	}
}
