using System;
using System.Collections;
using System.Collections.Generic;
using TalteVio.Eval.Operators;
namespace TalteVio.Eval
{
	/// <summary>
	/// Evaluate a postfix equation and output a number result. Does not support parenthesis!
    /// </summary>
	public class PostFixEvaluator 
	{
	  protected IVariableEvaluator _variableEvaluator;
	  private string [] _tokens;
	  private int _index;
	  
	  /// <summary>
	  /// Constructor.
	  /// </summary>
	  public PostFixEvaluator ()
	  {
	    // Initialize this ivar to something so the application
	    // won't crash. This is a fallback value if they forget
	    // to specify the evaluator.
	    _variableEvaluator = new DefaultVariableEvaluator();
	  }

	  /// <summary>
	  /// Get or set the interface that returns values for equation variables. If this
	  /// value is not set, a DefaultVariableEvaluator is used.
	  /// </summary>
	  public IVariableEvaluator VariableEvaluator
	  {
	    get { return _variableEvaluator; }
	    set { _variableEvaluator = value; }
	  }

	  /// <summary>
	  /// Evaluate the expression. The expression must be a valid
	  /// postfix mathematical expression. Use the InfixParser
	  /// class to convert infix strings into postfix strings
	  /// prior to calling this method.
	  /// </summary>
	  /// <param name="postfix">The postfix expression, such as "1 2 + 1 *"</param>
	  /// <returns>The value of postfix string, such as "3".</returns>
      /// <exception cref="Exception">Passes any exceptions encountered directly to caller.</exception>
	  public double EvaluatePostfix (string postfix)
	  {
        // Resetting the tokens lets GetToken split the new string on the first call. Without it,
        // the previous expression's tokens would be reused.
        _tokens = null;
        _index = 0;

        Stack<double> opStack = new Stack<double>();

	    for (Token token = GetToken(postfix); 
	         token != null; 
	         token = GetToken(postfix))
	    {
		      if (token.TokenType == TokenType.Operator)
		      {
                  // Only registered operator strings reach this point, because GetToken classifies
                  // tokens with IsOperator.
                  Operator oper = Operator.OperatorFromString(token.TokenString);

		        // some sort of evaluation
	            oper.Calculate(opStack);
	      }
	      else if (token.TokenType == TokenType.Variable)
	      {
			  // The name is passed without its "${...}" wrapper.
			  double val = _variableEvaluator.GetValue(ExtractVariable(token.TokenString));
		    opStack.Push(val);
	      }
	      else if (token.TokenType == TokenType.Constant)
	      {
		    // Double.Parse follows the current culture, so the decimal separator depends on it.
		    double val = Double.Parse ( token.TokenString);
		    opStack.Push ( val );
	      }
	    }
	    // Any values left below the top are discarded. An empty input throws
	    // InvalidOperationException here.
	    return opStack.Pop();
	  }
	  
	  protected string ExtractVariable (string variable)
	  {
	    int startVariable = variable.IndexOf("${");
	    if (startVariable == -1) {
	      return variable;
	    }
	    int endVariable = variable.IndexOf("}", startVariable);
	    if (endVariable == -1) {
	      return variable;
	    }
	    int start = startVariable + "${".Length;
	    return variable.Substring ( start, endVariable-start );
	  }

	  public Token GetToken (string str )
	  {
	  	if (_tokens == null)
	  	{
	  	  // Because the tokens are split on single spaces, consecutive or trailing spaces give
	  	  // empty strings. These become Skip tokens, which the evaluator ignores.
	  	  _tokens = str.Split (' ');
	  	}
	  	Token token = null;
	    if (_index < _tokens.Length)
	    {
	      string tokenString = _tokens[_index++];
	      
	      // if it's a variable
	    if (tokenString.StartsWith("${"))
	    {
              // A name may hold blanks, as in "${a b}": join its pieces up to the closing '}'.
              while (!tokenString.Contains("}") && _index < _tokens.Length)
              {
                tokenString += " " + _tokens[_index++];
              }
              token = new Token();
              token.TokenType = TokenType.Variable ;
              token.TokenString = tokenString;
	    }
	    // else if it's an Operator
	    else if (Operator.IsOperator (tokenString))
	    {
              token = new Token();
              token.TokenType = TokenType.Operator ;
		token.TokenString = tokenString;
	    }
	    else if (tokenString.Length == 0)
	    {
	      token = new Token();
	      token.TokenType = TokenType.Skip;
	    }
	    else if (IsDouble(tokenString))
	    {
	      token = new Token();
	      token.TokenType = TokenType.Constant;
		  token.TokenString = tokenString;
	    }
	    else 
	    {
	      token = new Token();
	      token.TokenType = TokenType.Variable;
	      token.TokenString = tokenString;
	    }
	    } // length processing
	    return token;
	  }

        /// <summary>
        /// Check whether the string can be parsed as a double.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
	  protected bool IsDouble (string str) 
	  {
	    // Exceptions are used as the parse test here, so this is equivalent to a culture-sensitive
	    // double.TryParse.
	    try {
	      double.Parse ( str);
	      return true;
	    } catch {
	      return false;
	    }
	  }
	}
}
