using System;
using System.Collections.Generic;
namespace TalteVio.Eval.Operators
{
	/// <summary>
	/// Base class for all operators.
	/// </summary>
	public abstract class Operator
	{
       /// <summary>
       /// All the operators supported.
       /// </summary>
       static List<Operator> _installedOperators;

	   /// <summary>
	   /// Calculate the result of applying the operator.
	   /// </summary>
	   /// <param name="operationStack">Stack on which to do all calculations.</param>
	   /// <returns></returns>
	   public abstract double Calculate(Stack<double> operationStack);
		
	   /// <summary>
	   /// Register an operator with the parser. After calling this method, the operator
	   /// will be searched for in expression strings.
	   /// </summary>
	   /// <param name="instance">Operator to register.</param>
	   public static void RegisterOperator (Operator instance)
	   {
	       // A null operator is rejected with ArgumentException rather than ArgumentNullException.
	       if (instance == null) {
	           throw new ArgumentException("Argument is null.", "instance");
	       }
    	   // The built-ins are registered lazily on first use, so custom operators are added after
    	   // them. Lookup returns the first match, so a registered operator with an existing
    	   // string is never found.
    	   InitOperators();
	       _installedOperators.Add(instance);
	   }

       /// <summary>
       /// initialize the operators.
       /// </summary>
       private static void InitOperators()
       {
           // This lazy initialization is not synchronized across threads.
           if (_installedOperators == null)
           {
               _installedOperators = new List<Operator>();
               _installedOperators.Add(new Plus());
               _installedOperators.Add(new Minus());
               _installedOperators.Add(new Multiply());
               _installedOperators.Add(new Divide());
               _installedOperators.Add(new Mod());
               _installedOperators.Add(new Power());
           }
       }
       
       /// <summary>
       /// Precedence value of this operator. Operators with a higher value
       /// are applied before operators with a lower value.
       /// </summary>
       public abstract int Precedence { get; }

       /// <summary>
       /// The string of characters representing this operator in an equation.
       /// </summary>
       public abstract string OperatorString { get; }

       /// <summary>
       /// Get the precedence value for a certain operator.
       /// </summary>
       /// <param name="operatorString">Operator string, i.e "+"</param>
       /// <returns>The operator's precedence, or -1 if it is not an operator.</returns>
       public static int GetPrecedence (string operatorString)
       {
           // Lookup is a linear scan by exact string. The tokenizer tests single characters, so
           // only one-character OperatorStrings can be recognized in infix input.
           Operator oper = OperatorFromString(operatorString);
           if (oper != null) {
               return oper.Precedence;
           }
           return -1;
       }

       /// <summary>
       /// Get the precedence value for a certain operator. Handy for code
       /// that works with single characters.
       /// </summary>
       /// <param name="op">Character operator</param>
       /// <returns>operator precedence</returns>
       public static int GetPrecedence (char op)
       {
           return GetPrecedence(op.ToString());
       }
       
       /// <summary>
       /// Check if a string represents an operator.
       /// </summary>
       /// <param name="op">String to check.</param>
       /// <returns>true if the string is recognized as an operator.</returns>
       public static bool IsOperator (string op) 
       {
           return OperatorFromString(op) != null;
       }

       /// <summary>
       /// Check if a character represents an operator.
       /// </summary>
       /// <param name="op">Character to check.</param>
       /// <returns>true if the string is recognized as an operator.</returns>
       public static bool IsOperator (char op)
       {
           return IsOperator(op.ToString());
       }

       /// <summary>
       /// Static method to get an operator object based on a string literal. Used
       /// in post fix processing.
       /// </summary>
       /// <param name="operatorString">Operator, i.e "+".</param>
       /// <returns>The corresponding Operator object.</returns>
       public static Operator OperatorFromString(string operatorString)
       {
           // Every lookup ensures that the built-ins are installed before searching.
           InitOperators();
           foreach (Operator oper in _installedOperators) {
               if (oper.OperatorString == operatorString) {
                   return oper;
               }
           }
           return null;
       }
	}
}
