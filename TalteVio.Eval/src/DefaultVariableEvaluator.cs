using System;
namespace TalteVio.Eval
{
	/// <summary>
	/// Variable evaluator that knows the constants PI and E.
	/// </summary>
	public class DefaultVariableEvaluator : IVariableEvaluator
	{
	  /// <summary>
	  /// Returns the value of a variable. Variable names are case independent.
	  /// "E" and "PI" are defined. Other variables will cause the method
	  /// to throw a VariableNotDefinedException.
	  /// </summary> 
      public virtual double GetValue(string variableName)
	  {
	    // ToUpperInvariant does not depend on the current culture. Matching is case-insensitive, so
	    // "pi" and "Pi" both resolve. PostFixEvaluator passes the name without its "${...}" wrapper.
	    variableName = variableName.ToUpperInvariant();
	    if (variableName == "PI") {
	      return Math.PI;
	    }
	    if (variableName == "E") {
	      return Math.E;
	    }
	    throw new VariableNotDefinedException(variableName);
	  }   
	}
}
