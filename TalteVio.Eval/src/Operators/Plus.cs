using System.Collections.Generic;
namespace TalteVio.Eval.Operators
{
	/// <summary>
	/// Add two elements in the operation stack.
	/// </summary>
	public class Plus : Operator
	{

       /// <summary>
       /// Character representation of this operator.
       /// </summary>
       public override string OperatorString
       { 
         get { return "+"; }
       }
       
       /// <summary>
       /// Precedence value.
       /// </summary>
       public override int Precedence 
       {
         // This shares the lowest precedence with Minus.
         get { return 0; }
       }

	  /// <summary>
	  /// Calculate the result of applying the operator.
	  /// </summary>
  	  /// <param name="operationStack">Stack on which to do all calculations.</param>
	  /// <returns></returns>
	  public override double Calculate(Stack<double> operationStack)
	  {
	        // Both values are popped and their sum is pushed back.
	        double op2 = operationStack.Pop();
	        double op1 = operationStack.Pop();

	        // some sort of evaluation
	    double result = op1 + op2;

	        // store the result back in the result list
	    operationStack.Push( result );
	    return result;
	  }
	}
}
