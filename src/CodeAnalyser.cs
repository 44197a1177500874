using System;
using System.Collections.Generic;

namespace RED_StateMachine
{
	/// <summary>
	/// Splits code text into SyntaxEelement tokens and checks their nesting with a stack of SE_NODE
	/// groups. Each closed group is reduced to one token through ParseSimpleString.
	/// </summary>
	public class CodeAnalyser
	{
		static string[] operators = {
			"(",
			")",
			"[",
			"]",
			",",
			"+",
			"-",
			"*",
			"/",
			"%",
			">",
			"<",
			">=",
			"<=",
			"==",
			"!=",
			"!",
			"=",
			"+=",
			"-=",
			"/=",
			"*=",
			"%="
			};

		static SyntaxEelement GetWordType(string word)
		{
			return SyntaxEelement.ERROR;
		}

		static char[] op_chars = { '(', ')', '[', ']', '+', '-', '*', '/', '%', '>', '<', '=', '!', ',' };
		/// <summary>
		/// Returns an empty list for null, empty or one-character input. When GetWordType rejects a
		/// word, the list ends with ERROR and tokenising stops there.
		/// </summary>
		static List<SyntaxEelement> ParseSourceCode(string s)
		{
			List<SyntaxEelement> ret = new List<SyntaxEelement>();

			if (s == null) return ret;

			string s_word = "";
			// Stops one short of the end so next_char is always in range. The last character is
			// only ever read as next_char.
			for (int i = 0; i < s.Length - 1; i++)
			{
				char c = s[i];
				char next_char = s[i + 1];

				if (c == ' ')
				{
					// Every delimiter first flushes the pending word, so the word's token comes
					// before the delimiter's token.
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}
					s_word = "";
				}
				else if (c == '(')
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.LEFT_PARENTHESIS);
					s_word = "";
				}
				else if (c == ')')
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.RIGHT_PARENTHESIS);
					s_word = "";
				}
				else if (c == '[')
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.LEFT_BRACKET);
					s_word = "";
				}
				else if (c == ']')
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.RIGHT_BRAKET);
					s_word = "";
				}
				else if (c == '{')
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.RIGHT_BRACE);
					s_word = "";
				}
				else if (c == '}')
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.RIGHT_BRACE);
					s_word = "";
				}
				else if (c == ',')
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.COMMA);
					s_word = "";
				}
				else if (c == ';')
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.SEMICOLON);
					s_word = "";
				}
				else if ((c == '+' || c == '-') && next_char != '=')
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.PLUS);
					s_word = "";
				}
				else if ((c == '*' || c == '/' || c == '%') && next_char != '=')
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.MULTIPLICATION);
					s_word = "";
				}
				else if ((c == '<' || c == '>'))
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.RELATION);
					s_word = "";
				}
				else if ((c == '=' || (c == '!' && next_char == '=')))
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.RELATION);
					s_word = "";
					i++;
				}
				else if ((c == '!' && next_char != '='))
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.LOGICAL_NEGATAION);
					s_word = "";
				}
				else if (c == '=' && next_char != '=')
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.ASSIGNMENT);
					s_word = "";
				}
				else if ((c == '+' || c == '-' || c == '*' || c == '%' || c == '/') && next_char == '=')
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					ret.Add(SyntaxEelement.ASSIGNMENT);
					s_word = "";
					// Steps over the '=' of a compound assignment such as "+=".
					i++;
				}

				s_word += s[i];
			}

			return ret;
		}
        
        private static SyntaxEelement ParseSimpleString(List<SyntaxEelement> codes)
        {

            return SyntaxEelement.ERROR;
        }
        
        /// <summary>
        /// Checks that the tokens form a single value expression. Groups must nest, each
        /// parenthesised group must reduce to a value, and the whole must reduce to BOOL, CHAR,
        /// BYTE or INT.
        /// </summary>
        private static SyntaxEelement GetExpressionType(List<SyntaxEelement> codes)
        {
            List<SE_NODE> stack = new List<SE_NODE>();

            // The bottom VOID node collects top-level tokens. It is never popped, which is why
            // every closer needs at least two nodes on the stack.
            SE_NODE seNode = new SE_NODE();
            seNode.val = SyntaxEelement.VOID;
            stack.Add(seNode);

            SyntaxEelement se;

            for(int i=0; i<codes.Count; i++)
            {
                if (codes[i] == SyntaxEelement.LEFT_BRACKET || codes[i] == SyntaxEelement.LEFT_PARENTHESIS)
                {
                    seNode = new SE_NODE();
                    seNode.val = codes[i];
                    stack.Add(seNode);
                }
                else if (codes[i] == SyntaxEelement.RIGHT_PARENTHESIS)
                {
                    if (stack.Count < 2) return SyntaxEelement.ERROR;
                    seNode = stack[stack.Count - 1];
                    stack.RemoveAt(stack.Count - 1);

                    // A closing parenthesis must match the group opened last, otherwise the result
                    // is ERROR.
                    if (seNode.val != SyntaxEelement.LEFT_PARENTHESIS) return SyntaxEelement.ERROR;
                    
                    se = ParseSimpleString(seNode.node_codes);
                    if (se == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
                    List<SyntaxEelement> tmpCodes = stack[stack.Count - 1].node_codes;
                    int lastCodeIndex = tmpCodes.Count - 1;
					// A BOOL group right after IF merges with it into one IF_EXPRESSION token. Any
					// other result is added to the parent as a single token in place of the whole
					// group.
					if (se == SyntaxEelement.BOOL && tmpCodes[lastCodeIndex] == SyntaxEelement.IF)
					{
						tmpCodes.RemoveAt(lastCodeIndex);
						tmpCodes.Add(SyntaxEelement.IF_EXPRESSION);
					}
                    else
                    {
                        tmpCodes.Add(se);
                    }
                }
                else if (codes[i] == SyntaxEelement.RIGHT_BRAKET)
                {
                    if (stack.Count < 2) return SyntaxEelement.ERROR;
                    seNode = stack[stack.Count - 1];
                    stack.RemoveAt(stack.Count - 1);

                    if (seNode.val != SyntaxEelement.RIGHT_BRAKET) return SyntaxEelement.ERROR;

                    se = ParseSimpleString(seNode.node_codes);
                    if (se == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
                    if (se != SyntaxEelement.CHAR || se != SyntaxEelement.INT)return SyntaxEelement.ERROR;
                   
                    List<SyntaxEelement> tmpCodes = stack[stack.Count - 1].node_codes;
                    int lastCodeIndex = tmpCodes.Count - 1;
                    SyntaxEelement lastCode = tmpCodes[lastCodeIndex];
                    tmpCodes.RemoveAt(lastCodeIndex);
                    if (lastCode != SyntaxEelement.BYTE_ARRAY) tmpCodes.Add(SyntaxEelement.BYTE);
                    else if (lastCode != SyntaxEelement.CHAR_ARRAY) tmpCodes.Add(SyntaxEelement.CHAR);
                    else if (lastCode != SyntaxEelement.BOOL_ARRAY) tmpCodes.Add(SyntaxEelement.BOOL);
                    else if (lastCode != SyntaxEelement.INT_ARRAY) tmpCodes.Add(SyntaxEelement.INT);
                    else return SyntaxEelement.ERROR;
                   
                }
                else
                {
                    if (stack.Count > 0)
                        stack[stack.Count - 1].node_codes.Add(codes[i]);
                }
            }
            // More than one node left means a group was opened and never closed.
            if (stack.Count != 1) return SyntaxEelement.ERROR;
            se = ParseSimpleString(stack[0].node_codes);
			// Only value types are accepted as the type of the whole expression.
			if (se == SyntaxEelement.BOOL || se == SyntaxEelement.CHAR || se == SyntaxEelement.BYTE || se == SyntaxEelement.INT)
                return se;

			return SyntaxEelement.ERROR;
        }

		/// <summary>
		/// Public check for code text. It uses the same group reduction as GetExpressionType and
		/// also opens a group on LEFT_BRACE. The result is STATEMENT, BOOL or ERROR.
		/// </summary>
		public static SyntaxEelement IsStatements(string source_code)
		{
			List<SyntaxEelement> codes = ParseSourceCode(source_code);

			List<SE_NODE> stack = new List<SE_NODE>();

			SE_NODE seNode = new SE_NODE();
			seNode.val = SyntaxEelement.VOID;
			stack.Add(seNode);

			SyntaxEelement se;

			for (int i = 0; i < codes.Count; i++)
			{
				// Braces, brackets and parentheses each push a new group, so tokens inside collect
				// in that group until its closer.
				if (codes[i] == SyntaxEelement.LEFT_BRACE || codes[i] == SyntaxEelement.LEFT_BRACKET || codes[i] == SyntaxEelement.LEFT_PARENTHESIS)
				{
					seNode = new SE_NODE();
					seNode.val = codes[i];
					stack.Add(seNode);
				}
				else if (codes[i] == SyntaxEelement.RIGHT_PARENTHESIS)
				{
					if (stack.Count < 2) return SyntaxEelement.ERROR;
					seNode = stack[stack.Count - 1];
					stack.RemoveAt(stack.Count - 1);

					if (seNode.val != SyntaxEelement.LEFT_PARENTHESIS) return SyntaxEelement.ERROR;

					se = ParseSimpleString(seNode.node_codes);
					if (se == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
					List<SyntaxEelement> tmpCodes = stack[stack.Count - 1].node_codes;
					int lastCodeIndex = tmpCodes.Count - 1;
					// An IF followed by a BOOL condition becomes IF_EXPRESSION, so the statement
					// level sees the condition as one token.
					if (se == SyntaxEelement.BOOL && tmpCodes[lastCodeIndex] == SyntaxEelement.IF)
					{
						tmpCodes.RemoveAt(lastCodeIndex);
						tmpCodes.Add(SyntaxEelement.IF_EXPRESSION);
					}
					else
					{
						tmpCodes.Add(se);
					}
				}
				else if (codes[i] == SyntaxEelement.RIGHT_BRAKET)
				{
					if (stack.Count < 2) return SyntaxEelement.ERROR;
					seNode = stack[stack.Count - 1];
					stack.RemoveAt(stack.Count - 1);

					if (seNode.val != SyntaxEelement.RIGHT_BRAKET) return SyntaxEelement.ERROR;

					se = ParseSimpleString(seNode.node_codes);
					if (se == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
					if (se != SyntaxEelement.CHAR || se != SyntaxEelement.INT) return SyntaxEelement.ERROR;

					List<SyntaxEelement> tmpCodes = stack[stack.Count - 1].node_codes;
					int lastCodeIndex = tmpCodes.Count - 1;
					SyntaxEelement lastCode = tmpCodes[lastCodeIndex];
					tmpCodes.RemoveAt(lastCodeIndex);
					if (lastCode != SyntaxEelement.BYTE_ARRAY) tmpCodes.Add(SyntaxEelement.BYTE);
					else if (lastCode != SyntaxEelement.CHAR_ARRAY) tmpCodes.Add(SyntaxEelement.CHAR);
					else if (lastCode != SyntaxEelement.BOOL_ARRAY) tmpCodes.Add(SyntaxEelement.BOOL);
					else if (lastCode != SyntaxEelement.INT_ARRAY) tmpCodes.Add(SyntaxEelement.INT);
					else return SyntaxEelement.ERROR;

				}
				else if (codes[i] == SyntaxEelement.RIGHT_BRACE)
				{
					if (stack.Count < 2) return SyntaxEelement.ERROR;
					seNode = stack[stack.Count - 1];
					stack.RemoveAt(stack.Count - 1);

					if (seNode.val != SyntaxEelement.RIGHT_BRACE) return SyntaxEelement.ERROR;

					se = ParseSimpleString(seNode.node_codes);
					if (se == SyntaxEelement.VOID || se == SyntaxEelement.IF_STATEMENT || se == SyntaxEelement.STATEMENT)
						stack[stack.Count - 1].node_codes.Add(se);
					else
						return SyntaxEelement.ERROR;
				}
				else
				{
					if (stack.Count > 0)
						stack[stack.Count - 1].node_codes.Add(codes[i]);

				}
			}
			// Any group still open at the end makes the whole text invalid.
			if (stack.Count != 1) return SyntaxEelement.ERROR;
			se = ParseSimpleString(stack[0].node_codes);
			// A top-level BOOL counts as a statement here. An EXPRESSION result is reported as
			// BOOL, and anything else as ERROR.
			if (se == SyntaxEelement.VOID || se == SyntaxEelement.IF_STATEMENT || se == SyntaxEelement.STATEMENT || se == SyntaxEelement.BOOL)
				return SyntaxEelement.STATEMENT;
			else if(se == SyntaxEelement.BOOL|| se == SyntaxEelement.EXPRESSION)
				return SyntaxEelement.BOOL;
			return SyntaxEelement.ERROR;
		}
	}
}
