using System;
using System.Collections;
using System.Text;
using TalteVio.Eval.Operators;
namespace TalteVio.Eval
{
	/// <summary>
	/// A token scanned from an expression string.
	/// </summary>
	public class Token
	{
	  public TokenType TokenType;
	  public string TokenString;
	  public Token ()
	  {
	  }

	  public Token(TokenType t, string s)
	  {
	    TokenType = t;
	    TokenString = s;
	  }
	}

	public enum TokenType
	{
		LeftParenthesis,
		RightParenthesis,
		Operator,
		Constant,
		Variable,
		Skip
	};

	/// <summary>
	/// This class can convert an infix expression into a postfix expression.
	/// It supports implied multiplication before a parenthesis, meaning that "2(3+1)"
	/// can be used to mean "2*(3+1)". You can use blanks in variable expressions,
	/// as in "${a b}", using blanks as variable separators is not supported.
	/// </summary>
	public class InfixParser
	{
	  /// <summary>
	  /// Read position in the expression string, shared between GetToken and the Get* scanners.
	  /// Each scanner starts one character back, because GetToken has already consumed the first
	  /// character.
	  /// </summary>
	  protected int _offset;
	  /// <summary>
	  /// The most recent token returned by GetToken. A new Token has TokenType Skip, since that is
	  /// the enum's first value, and this is how a leading '-' is recognized as part of a number.
	  /// </summary>
	  protected Token _lastToken;
	  
	  public InfixParser () 
	  {
	    _lastToken = new Token();
	  }

	  public string InfixToPostfix (string infix)
	  {
	    // ALGORITHM :
	    // While tokens are available, loop as such
	    // - If the token is an operand, append it to the result.
	    //
	    // - If the token is an operator, check the top of the stack to see if that
	    //   operator # has higher precedence. If so, append it to the result and do
	    //   the check again. 
	    //
	    // - While we're at it, if we scan a token and find a "(", push is as-is
	    //   on the stack. 
	    //
	    // When no more tokens are available, push the operands on the stack to the result.

	    _offset = 0;  
	    // Resetting the scanner state lets one parser be reused. Without it, a '-' at the start of
	    // a second expression would be read against the previous expression's last token.
	    _lastToken = new Token();

	    StringBuilder result = new StringBuilder();
	    Stack stack = new Stack();
	    
	    //
	    // Scan our expression string, one character at a time.
	    //
	    Token token = GetToken (infix); 
	    // This is a separate tracker from _lastToken, used for implied multiplication. It starts
	    // as Skip, so "(2)" at the start gets no '*'.
	    Token lastToken = new Token();
	    for (; token != null; token = GetToken(infix))
	    {
	      // 
	      // If it's a left parenthesis, push it on the stack.
	      //
	      if (token.TokenType == TokenType.LeftParenthesis)
	      {
	      	// Implied multiplication. If the last token is a constant, a variable or a right
	      	// parenthesis, then push a multiply operator first.
	      	if (lastToken.TokenType == TokenType.Constant ||
	      	    lastToken.TokenType == TokenType.Variable ||
	      	    lastToken.TokenType == TokenType.RightParenthesis)
	      	{  
	      		PushImpliedMultiply(stack, result);
	      	}
	      	stack.Push (token.TokenString);
	      }

	      // if it's a right parenthesis, then output any elements we find
	      // in the stack until we find a left paren. Get rid of the parentheses.
	      else if (token.TokenType == TokenType.RightParenthesis)
	      {
	      	// keep pulling off the operators until we hit a paren
		string tempToken = (string) stack.Pop();
		// An unmatched ')' makes Pop throw on the empty stack, because the loop has no emptiness
		// check.
		while (tempToken != "(")
		{
	     	  result.Append(tempToken);
	     	  result.Append (" ");
	     	  tempToken = (string) stack.Pop();
	       	}
	      }
	      
	      // else if it's an operator, check the stack to see if any operators on it
	      // have a higher or equal precedence. If so, pull them off and add them to
	      // the result. Then push the operator on the stack.
	      else if (token.TokenType == TokenType.Operator)
	      {
	      	if (stack.Count == 0)
	      	{
	      	  // if the stack is empty, just push the operator onto it.
	          stack.Push(token.TokenString);
	      	}
	      	else
	      	{
	      	  // For an unknown string, GetPrecedence returns -1. This keeps a "(" on the stack, so
	      	  // operators are never popped past an open parenthesis.
	      	  int currentOp = Operator.GetPrecedence (token.TokenString);
	          // The >= comparison makes equal precedence pop first, which gives left
	          // associativity. For example, "8-3-2" becomes "8 3 - 2 - ", which evaluates to 3.
	          // '^' is left-associative too, so "2^3^2" gives 64.
	          while (stack.Count > 0 &&
	                 Operator.GetPrecedence ((string) stack.Peek()) >= currentOp)
	          {
	            result.Append(stack.Pop());
	            result.Append (" ");
	      	  }
	      	  stack.Push(token.TokenString);
	  	}
	      }
	      
	      // else if it's a constant, just add it to the result
	      else if (token.TokenType == TokenType.Constant) 
	      {
	      	//
		// implied multiplication, "(1+2)3"

	      	if (lastToken.TokenType == TokenType.RightParenthesis)
	      	{  
	      		// Here the '*' is pushed after the constant, but the constant is appended to the
	      		// output first. For example, "(1+2)3" yields "1 2 + 3 * ".
	      		PushImpliedMultiply(stack, result);
	      	}
	      	if (token.TokenString == "-")
	      	{
	      		// A '-' with no number after it, as in "-PI" or "2^-(1+1)", negates what follows:
	      		// it becomes "-1" and a '*' above the operators before it, and counts as an operator.
	      		token.TokenString = "-1";
	      		token.TokenType = TokenType.Operator;
	      		stack.Push("*");
	      	}
	        result.Append (token.TokenString);
	      	result.Append(" ");
	      }

	      // else if it's a variable, add it to the result
	      else if (token.TokenType == TokenType.Variable) 
	      {
	        result.Append (token.TokenString);
	      	result.Append(" ");
	      }

	      // Every token type updates lastToken, so implied multiplication only looks at the token
	      // directly before.
	      lastToken = token;

	    } // tokens loop
	    
	    // loop while there is stuff in the stack
	    while (stack.Count > 0)
	    {
	      // Any leftover "(" from an unclosed parenthesis is also appended to the output here.
	      result.Append (stack.Pop());
	      result.Append(" ");
	    }    
	    return result.ToString();
	  }

	  /// <summary>
	  /// Push an implied '*', after moving the operators of higher precedence to the output, so
	  /// that "2^3(4)" is (2^3)*4.
	  /// </summary>
	  private void PushImpliedMultiply (Stack stack, StringBuilder result)
	  {
	    while (stack.Count > 0 &&
	           Operator.GetPrecedence ((string) stack.Peek()) > Operator.GetPrecedence ("*"))
	    {
	      result.Append(stack.Pop());
	      result.Append (" ");
	    }
	    stack.Push("*");
	  }

	  /// <summary>
	  /// Scan the infix expression
	  /// </summary>
	  /// <param name="infix"></param>
	  /// <returns></returns>
	  private Token GetToken(string infix)
	  {
	  	Token token = null;
	  	
	    while (_offset < infix.Length)
	    {
	      // The offset advances before the branch, so the Get* helpers see _offset pointing one
	      // past the current character.
	      char currentChar = infix[_offset++];

	      // if it's a '(')
	      if (currentChar == '(')
	      {	
	        token = new Token();
		token.TokenType = TokenType.LeftParenthesis;
		token.TokenString = "(";
		break;
	      }
	      
	      // else if it's a ')')
	      else if (currentChar == ')')
	      {
	        token = new Token();
	        token.TokenType = TokenType.RightParenthesis;
	        token.TokenString = ")";
		break;
	      }
  	      // else if it's '-', then check to see if it's a unary - sign
  	      // at the start of the expression or at the start of a line.
	      else if (currentChar == '-' && _lastToken.TokenType == TokenType.Skip) 
	      {
	      	token = new Token();
		token.TokenType = TokenType.Constant;
		token.TokenString = GetDouble(infix);
		break;
	      }
	      else if (Operator.IsOperator (currentChar))
	      {
	      	// Check for a unary - operator.
	      	// If we find one, then consider the - operator
	      	// as the beginning of the number.
	      	if (currentChar == '-')
	      	{
	      		// A '-' directly after an operator or "(" becomes a negative constant. For
	      		// example, in "3*-2" the token "-2" is a Constant. After a ')' or a value, '-'
	      		// stays a binary operator.
	      		if (_lastToken.TokenType == TokenType.Operator ||
	      		    _lastToken.TokenType == TokenType.LeftParenthesis)
	      		{
		          token = new Token();
		          token.TokenType = TokenType.Constant;
		          token.TokenString = GetDouble(infix);
		          break;
	      		}
	      	}
	        token = new Token();
	        token.TokenType = TokenType.Operator;
		token.TokenString = currentChar.ToString();  
		break;
	      }
	      else if (Char.IsNumber (currentChar) ||
	               currentChar == '.') 
	      {
	        token = new Token();
	        token.TokenType = TokenType.Constant;
	        token.TokenString = GetDouble(infix);
	        break;
	      }
	      else if (currentChar == '$') 
	      {
	        token = new Token();
	        token.TokenType = TokenType.Variable;
		token.TokenString = GetVariable(infix);
		break;
	      }
	      else if (!Char.IsWhiteSpace (currentChar))
	      {
	        token = new Token();
	        token.TokenType = TokenType.Variable;
	        token.TokenString = GetVariableImplied (infix);
	        break;
	      }
	      // otherwise we've consumed a whitespace, so keep scanning.
	    }

	    if (token != null)
	    {
	      // A null token at the end of input leaves _lastToken unchanged.
	      _lastToken = token;
	    }
	    return token;
	  }
	  
	  /// <summary>
	  /// The method handles variables without ${} around the strings. An example
	  /// would be the string "PI".
	  /// </summary>
	  /// <param name="str"></param>
	  /// <returns></returns>
	  public string GetVariableImplied (string str)
	  {
	  	// The name runs until a parenthesis, whitespace or operator character. That stopping
	  	// character is given back by decrementing _offset, so the next GetToken sees it.
	  	int start = _offset - 1;
	  	char currentChar;
	    while (_offset < str.Length)
	    {
	      currentChar = str[_offset++];
	      if (currentChar == ')' || currentChar == '(' ||
	          Char.IsWhiteSpace (currentChar) ||
	          Operator.IsOperator(currentChar))
	      { 
	        _offset--;
	        break;
	      }
	    }
	    return str.Substring (start, _offset - start);
	  }
	  
	  private string GetVariable(string str)
	  {
	    // The returned string includes the leading '$' and the closing '}'. For example, "${a b}"
	    // is returned whole, blanks included. If there is no '}', the name runs to the end of the
	    // input.
	    int start = _offset-1;
	    while (_offset < str.Length)
	    {
	      char currentChar = str[_offset++];
	      if (currentChar == '}') 
	        break;
	    }
	    return str.Substring (start, _offset - start);
	  }
	  
	  private string GetDouble (string str) 
	  {
	    // This reads digits and '.', and does no validation. "1.2.3" becomes one token, and
	    // Double.Parse rejects it later during evaluation.
	    int start = _offset - 1;
	    while (_offset < str.Length)
	    {
	      char currentChar = str[_offset++];
	      if (!Char.IsNumber(currentChar) && currentChar != '.')
	      {
	      	_offset--;
	        break;
	      }
	    }
	    return str.Substring (start, _offset - start);
	  }
	  	  
	}
}
