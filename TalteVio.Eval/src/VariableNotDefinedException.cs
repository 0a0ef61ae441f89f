using System;
namespace TalteVio.Eval
{
	/// <summary>
	/// Exception thrown by a an implemntation of IVariableEvaluator if a variable
	/// is not defined.
	/// </summary>
	public class VariableNotDefinedException : Exception
	{
      /// <summary>
      /// Default exception.
      /// </summary>
	  public VariableNotDefinedException () 
	  {
	  }

      /// <summary>
      /// Create the exception and assocaite the parent exception.
      /// </summary>
      /// <param name="cause">Parent exception.</param>
	  public VariableNotDefinedException (Exception cause) : base ("", cause)
	  {
      }

      /// <summary>
      /// Create the exception and associate a variable that could not be located.
      /// </summary>
      /// <param name="variableName"></param>
	  public VariableNotDefinedException (string variableName) : base ("Variable not defined: \"" + variableName + "\"")
	  {
	  }
	}
}
