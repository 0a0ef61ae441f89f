using System.Collections.Generic;
namespace TalteVio.Eval.Operators
{
	/// <summary>
	/// Multiply two elements in the operation stack.
	/// </summary>
	public class Multiply : Operator
	{
	  public override string OperatorString 
	  {
	    get { return "*"; }
	  }

      public override int Precedence 
      {
        get { return 1; }
      }

	  /// <summary>
	  /// Calculate the result of applying the operator.
	  /// </summary>
	  /// <param name="operationStack">Stack on which to do all calculations.</param>
	  /// <returns></returns>    
	  public override double Calculate(Stack<double> operationStack)
	  {
          // Operand order does not matter here, because multiplication is commutative.
          double op1 = operationStack.Pop();
          double op2 = operationStack.Pop();

	        // some sort of evaluation
	    double result = op1 * op2;

	        // store the result back in the result list
	    operationStack.Push ( result );

	    return result;
	  }
	}
}
