using System.Collections.Generic;
namespace TalteVio.Eval.Operators
{
	/// <summary>
	/// Subtracts two elements as in [op1 - op2].
	/// </summary>
	public class Minus : Operator
	{

       /// <summary>
       /// Character representing this operator in equation strings.
       /// </summary>
      public override string OperatorString
      {
        get { return "-"; }
      }
      
      /// <summary>
      /// Precedence value.
      /// </summary>
      public override int Precedence 
      {
        // This is the lowest precedence, shared with Plus, so the two associate left to right with
        // each other.
        get { return 0; }
      }

	  /// <summary>
	  /// Calculate the result of applying the operator.
	  /// </summary>
    /// <param name="operationStack">Stack on which to do all calculations.</param>
	  /// <returns></returns>
	  public override double Calculate(Stack<double> operationStack)
	  {
          // The order matters: the top of the stack is the right operand. "5 3 -" gives 5-3=2.
          double op2 = operationStack.Pop();
          double op1 = operationStack.Pop();
	        // some sort of evaluation
	    double result = op1 - op2; // implply the left operand is opcode1
	        // store the result back in the result list
	    operationStack.Push( result );
	    return result;
	  }
	}
}
