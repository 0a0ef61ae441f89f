namespace TalteVio.Eval
{
  /// <summary>
  /// Supplies the values of variables used in expressions.
  /// </summary>
  public interface IVariableEvaluator 
  {
   /// <summary>
   /// Return the value of a variable.
   /// </summary>
   /// <param name="variableName">Name of the variable.</param>
   /// <returns>Value of the variable.</returns>
   /// <exception cref="VariableNotDefinedException">Thrown if the variable cannot be found.</exception> 
    double GetValue(string variableName);
}
}
