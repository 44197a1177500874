/*
 * Checks a piece of source text and reports whether it is a list of statements, a true/false
 * expression, or an error. ParseSourceCode turns the text into a flat list of token kinds, keeping
 * only each word's type and not its name. IsStatements, and GetExpressionType in the same way,
 * walk that list with a stack of open groups. Each closed parenthesis, bracket or brace group is
 * reduced by ParseSimpleString to one token in its parent group. ParseSimpleString relies on
 * ParseStatement and ParseValue. Names are typed from the pins and global variables held by
 * AI_Manager.AI at the time of the call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CSR;

namespace RED_StateMachine
{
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

		/// <summary>
		/// Keywords, whole numbers, true and false, character literals and the project's names: the
		/// pins are INT, a global variable has its type, an array the array type. An empty word is
		/// NULL and anything else ERROR.
		/// </summary>
		static SyntaxEelement GetWordType(string word)
		{
			if (word.Length == 0) return SyntaxEelement.NULL;
			if (word == "if") return SyntaxEelement.IF;
			if (word == "else") return SyntaxEelement.ELSE;
			if (word == "true" || word == "false") return SyntaxEelement.BOOL;
			if (word.Length == 3 && word[0] == '\'' && word[2] == '\'') return SyntaxEelement.CHAR;
			int number;
			// NumberStyles.None accepts only plain digits, so "42" is INT but "4.2", "+4" and a
			// value too large for int such as "99999999999" fail here and fall through to the name
			// lookup.
			if (int.TryParse(word, NumberStyles.None, CultureInfo.InvariantCulture, out number)) return SyntaxEelement.INT;

			MotherBoard_Interface mbi = AI_Manager.AI.MB_Interface;
			// The pin lists are searched before the global variables, so a variable that shares a
			// pin's name is typed INT.
			foreach (List<ParameterDesp> pins in new[] { mbi.InOutPins, mbi.InputPins, mbi.OutputPins })
				foreach (ParameterDesp p in pins)
					if (p.Name == word) return SyntaxEelement.INT;
			// The first variable with a matching name decides the type; any VarType other than
			// BOOL is treated as INT.
			foreach (VariableDesp v in AI_Manager.AI.GVariables)
			{
				if (v.Name != word) continue;
				if (v.VarType == VariableType.BOOL)
					return v.ArraryLength > 0 ? SyntaxEelement.BOOL_ARRAY : SyntaxEelement.BOOL;
				return v.ArraryLength > 0 ? SyntaxEelement.INT_ARRAY : SyntaxEelement.INT;
			}
			return SyntaxEelement.ERROR;
		}

		static char[] op_chars = { '(', ')', '[', ']', '+', '-', '*', '/', '%', '>', '<', '=', '!', ',' };
		/// <summary>
		/// Returns an empty list for null or empty input. When GetWordType rejects a word, the list
		/// ends with ERROR and tokenising stops there.
		/// </summary>
		static List<SyntaxEelement> ParseSourceCode(string s)
		{
			List<SyntaxEelement> ret = new List<SyntaxEelement>();

			if (s == null) return ret;

			string s_word = "";
			// A space stands after the last character, so the last character is tokenised too and
			// the last word ends there.
			for (int i = 0; i <= s.Length; i++)
			{
				char c = i < s.Length ? s[i] : ' ';
				// Past the end the next character reads as a space, so a trailing '+', '=' or '<'
				// is never taken as the start of a two-character operator.
				char next_char = i + 1 < s.Length ? s[i + 1] : ' ';

				if (c == ' ' || c == '\t' || c == '\r' || c == '\n')
				{
					// Each delimiter first flushes the pending word; an empty word yields NULL,
					// which is dropped after the loop.
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						// The ERROR is kept as the last token so the parsers that follow reject
						// the whole text.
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

					ret.Add(SyntaxEelement.LEFT_BRACE);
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

					// A minus also yields PLUS, so later steps treat '+' and '-', binary or unary,
					// alike.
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

					// '*', '/' and '%' all yield MULTIPLICATION.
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

					// For "a>=b" with integer variables a and b, the tokens are INT, RELATION, INT
					// and the '=' is skipped.
					ret.Add(SyntaxEelement.RELATION);
					s_word = "";
					// Steps over the '=' of ">=" and "<=".
					if (next_char == '=') i++;
				}
				else if ((c == '=' && next_char == '=') || (c == '!' && next_char == '=') || (c == '&' && next_char == '&') || (c == '|' && next_char == '|'))
				{
					SyntaxEelement se = GetWordType(s_word);
					if (se != SyntaxEelement.ERROR)
						ret.Add(se);
					else
					{
						ret.Add(se);
						break;
					}

					// "==", "!=", "&&" and "||" all become RELATION, so ParseValue treats logical
					// joins like comparisons.
					ret.Add(SyntaxEelement.RELATION);
					s_word = "";
					// Skips the second character of the two-character operator.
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

					// Only a lone '=' reaches here, because "==" is caught by the branch above.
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

					// "+=", "-=", "*=", "/=" and "%=" become the same ASSIGNMENT token as '='.
					ret.Add(SyntaxEelement.ASSIGNMENT);
					s_word = "";
					i++;
				}
				else
					s_word += c;
			}
			// Empty words between two delimiters are no tokens.
			ret.RemoveAll(se => se == SyntaxEelement.NULL);

			return ret;
		}
        
        /// <summary>
        /// Reduces a group whose inner groups are already reduced to one token: VOID for nothing,
        /// STATEMENT for statements (assignments and expressions ended by ';', if and else, blocks),
        /// otherwise the type of a single value expression, or ERROR.
        /// </summary>
        private static SyntaxEelement ParseSimpleString(List<SyntaxEelement> codes)
        {
            // An empty group, such as "()" or "{}", reduces to VOID.
            if (codes.Count == 0) return SyntaxEelement.VOID;
            // Without a ';', an if, an else or an already reduced statement, the group is read as
            // one value expression.
            if (!codes.Exists(se => se == SyntaxEelement.SEMICOLON || se == SyntaxEelement.IF_EXPRESSION || se == SyntaxEelement.ELSE
                || se == SyntaxEelement.STATEMENT || se == SyntaxEelement.IF_STATEMENT))
                return ParseValue(codes, 0, codes.Count);

            // Each statement reports where the next one starts. One failure makes the whole group
            // ERROR.
            for (int i = 0; i < codes.Count; )
            {
                i = ParseStatement(codes, i);
                if (i < 0) return SyntaxEelement.ERROR;
            }
            return SyntaxEelement.STATEMENT;
        }

        /// <summary>
        /// Reads the statement that starts at i and returns where the next one starts, or -1.
        /// </summary>
        private static int ParseStatement(List<SyntaxEelement> codes, int i)
        {
            // Running off the end, as in an if with no body after it, fails.
            if (i >= codes.Count) return -1;
            SyntaxEelement se = codes[i];
            // Reduced blocks and a bare ';' take up one token each.
            if (se == SyntaxEelement.STATEMENT || se == SyntaxEelement.IF_STATEMENT || se == SyntaxEelement.SEMICOLON)
                return i + 1;
            // An if takes the next statement as its body, then an else and one more statement if
            // an else follows. A nested if reaches its else first, so a trailing else belongs to
            // the innermost if.
            if (se == SyntaxEelement.IF_EXPRESSION)
            {
                int next = ParseStatement(codes, i + 1);
                if (next >= 0 && next < codes.Count && codes[next] == SyntaxEelement.ELSE)
                    return ParseStatement(codes, next + 1);
                return next;
            }
            // Any other statement runs to the next ';'; without one it fails.
            int end = codes.IndexOf(SyntaxEelement.SEMICOLON, i);
            if (end < 0) return -1;
            // Only an '=' before that ';' counts for this statement.
            int assignment = codes.IndexOf(SyntaxEelement.ASSIGNMENT, i, end - i);
            // With no assignment, any valid value expression makes a statement.
            if (assignment < 0)
                return ParseValue(codes, i, end) == SyntaxEelement.ERROR ? -1 : end + 1;
            // Only a single name or array element is assigned to.
            if (assignment != i + 1 || ParseValue(codes, i, i + 1) == SyntaxEelement.ERROR || ParseValue(codes, assignment + 1, end) == SyntaxEelement.ERROR)
                return -1;
            return end + 1;
        }

        /// <summary>
        /// A value expression in codes[from..to): values joined by arithmetic and relational
        /// operators (&& and || are relational), each value after any '!' or sign. A comparison
        /// or '!' makes it BOOL, arithmetic INT, and a single value keeps its type.
        /// </summary>
        private static SyntaxEelement ParseValue(List<SyntaxEelement> codes, int from, int to)
        {
            // bOperand is true while an operand is expected, both at the start and after each
            // binary operator.
            bool bOperand = true;
            // bBool is set by a '!' or a RELATION anywhere in the range, and the result is then
            // BOOL.
            bool bBool = false;
            for (int i = from; i < to; i++)
            {
                SyntaxEelement se = codes[i];
                // Prefix '!', '+' and '-' may stand before any operand, and repeats are allowed.
                if (bOperand && (se == SyntaxEelement.LOGICAL_NEGATAION || se == SyntaxEelement.PLUS))
                    bBool |= se == SyntaxEelement.LOGICAL_NEGATAION;
                else if (bOperand && (se == SyntaxEelement.BOOL || se == SyntaxEelement.CHAR || se == SyntaxEelement.BYTE || se == SyntaxEelement.INT || se == SyntaxEelement.EXPRESSION))
                    bOperand = false;
                else if (!bOperand && (se == SyntaxEelement.PLUS || se == SyntaxEelement.MULTIPLICATION || se == SyntaxEelement.RELATION))
                {
                    // Example: BOOL RELATION BOOL, from "a && b", gives BOOL, and INT PLUS INT
                    // gives INT.
                    bBool |= se == SyntaxEelement.RELATION;
                    bOperand = true;
                }
                else
                    return SyntaxEelement.ERROR;
            }
            // An empty range or a trailing operator leaves an operand expected. An array name
            // without an index is never an operand, so it fails earlier.
            if (bOperand) return SyntaxEelement.ERROR;
            if (bBool) return SyntaxEelement.BOOL;
            // A lone token keeps its own type, so CHAR stays CHAR. Two or more tokens without '!'
            // or RELATION give INT, for example "-5" as PLUS INT.
            return to - from == 1 ? codes[from] : SyntaxEelement.INT;
        }
        
        /// <summary>
        /// Types a value expression in the same way as IsStatements, but braces are not grouped.
        /// The result is BOOL, CHAR, BYTE or INT, or ERROR for anything else, statements included.
        /// </summary>
        private static SyntaxEelement GetExpressionType(List<SyntaxEelement> codes)
        {
            // The bottom entry is the root group. Groups are popped only while at least two
            // entries exist, so the root stays.
            List<SE_NODE> stack = new List<SE_NODE>();

            SE_NODE seNode = new SE_NODE();
            seNode.val = SyntaxEelement.VOID;
            seNode.node_codes = new List<SyntaxEelement>();
            stack.Add(seNode);

            SyntaxEelement se;

            for(int i=0; i<codes.Count; i++)
            {
                // An opening token starts a new group; the opening token itself is not copied into
                // any list.
                if (codes[i] == SyntaxEelement.LEFT_BRACKET || codes[i] == SyntaxEelement.LEFT_PARENTHESIS)
                {
                    seNode = new SE_NODE();
                    seNode.val = codes[i];
                    seNode.node_codes = new List<SyntaxEelement>();
                    stack.Add(seNode);
                }
                else if (codes[i] == SyntaxEelement.RIGHT_PARENTHESIS)
                {
                    // A closing token with no open group fails.
                    if (stack.Count < 2) return SyntaxEelement.ERROR;
                    seNode = stack[stack.Count - 1];
                    stack.RemoveAt(stack.Count - 1);

                    if (seNode.val != SyntaxEelement.LEFT_PARENTHESIS) return SyntaxEelement.ERROR;
                    
                    // The closed group is reduced to one token, and that token is appended to the
                    // group that now lies on top.
                    se = ParseSimpleString(seNode.node_codes);
                    if (se == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
                    List<SyntaxEelement> tmpCodes = stack[stack.Count - 1].node_codes;
                    int lastCodeIndex = tmpCodes.Count - 1;
					// A BOOL parenthesis right after IF merges with it into IF_EXPRESSION. Any
					// other result is appended as is.
					if (se == SyntaxEelement.BOOL && lastCodeIndex >= 0 && tmpCodes[lastCodeIndex] == SyntaxEelement.IF)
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

                    if (seNode.val != SyntaxEelement.LEFT_BRACKET) return SyntaxEelement.ERROR;

                    se = ParseSimpleString(seNode.node_codes);
                    if (se == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
                    // An index must reduce to CHAR or INT.
                    if (se != SyntaxEelement.CHAR && se != SyntaxEelement.INT)return SyntaxEelement.ERROR;
                   
                    List<SyntaxEelement> tmpCodes = stack[stack.Count - 1].node_codes;
                    int lastCodeIndex = tmpCodes.Count - 1;
                    // The array token before '[' is replaced by its element type. For example,
                    // INT_ARRAY followed by "[i]" becomes INT, and a '[' with no array before it
                    // fails.
                    if (lastCodeIndex < 0) return SyntaxEelement.ERROR;
                    SyntaxEelement lastCode = tmpCodes[lastCodeIndex];
                    tmpCodes.RemoveAt(lastCodeIndex);
                    if (lastCode == SyntaxEelement.BYTE_ARRAY) tmpCodes.Add(SyntaxEelement.BYTE);
                    else if (lastCode == SyntaxEelement.CHAR_ARRAY) tmpCodes.Add(SyntaxEelement.CHAR);
                    else if (lastCode == SyntaxEelement.BOOL_ARRAY) tmpCodes.Add(SyntaxEelement.BOOL);
                    else if (lastCode == SyntaxEelement.INT_ARRAY) tmpCodes.Add(SyntaxEelement.INT);
                    else return SyntaxEelement.ERROR;
                   
                }
                else
                {
                    if (stack.Count > 0)
                        stack[stack.Count - 1].node_codes.Add(codes[i]);
                }
            }
            // More than one entry left means a group was never closed.
            if (stack.Count != 1) return SyntaxEelement.ERROR;
            se = ParseSimpleString(stack[0].node_codes);
			if (se == SyntaxEelement.BOOL || se == SyntaxEelement.CHAR || se == SyntaxEelement.BYTE || se == SyntaxEelement.INT)
                return se;

			return SyntaxEelement.ERROR;
        }

		/// <summary>
		/// Public entry point. It reports STATEMENT, BOOL or ERROR for the given text, and it reads
		/// the current pin and variable lists for each name.
		/// </summary>
		public static SyntaxEelement IsStatements(string source_code)
		{
			// A tokenising error is not checked here; the ERROR token fails when the groups are
			// reduced.
			List<SyntaxEelement> codes = ParseSourceCode(source_code);

			List<SE_NODE> stack = new List<SE_NODE>();

			SE_NODE seNode = new SE_NODE();
			seNode.val = SyntaxEelement.VOID;
			seNode.node_codes = new List<SyntaxEelement>();
			stack.Add(seNode);

			SyntaxEelement se;

			for (int i = 0; i < codes.Count; i++)
			{
				// Braces also open a group here, so blocks can be nested and used as if bodies.
				// The grouping otherwise works as in GetExpressionType.
				if (codes[i] == SyntaxEelement.LEFT_BRACE || codes[i] == SyntaxEelement.LEFT_BRACKET || codes[i] == SyntaxEelement.LEFT_PARENTHESIS)
				{
					seNode = new SE_NODE();
					seNode.val = codes[i];
					seNode.node_codes = new List<SyntaxEelement>();
					stack.Add(seNode);
				}
				else if (codes[i] == SyntaxEelement.RIGHT_PARENTHESIS)
				{
					if (stack.Count < 2) return SyntaxEelement.ERROR;
					seNode = stack[stack.Count - 1];
					stack.RemoveAt(stack.Count - 1);

					if (seNode.val != SyntaxEelement.LEFT_PARENTHESIS) return SyntaxEelement.ERROR;

					// Trace for "if (a > 1) { b = 2; }" with integer variables a and b. The
					// parenthesis reduces to BOOL, so the root's IF becomes IF_EXPRESSION. The
					// brace block reduces to STATEMENT, and the root IF_EXPRESSION STATEMENT gives
					// STATEMENT.
					se = ParseSimpleString(seNode.node_codes);
					if (se == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
					List<SyntaxEelement> tmpCodes = stack[stack.Count - 1].node_codes;
					int lastCodeIndex = tmpCodes.Count - 1;
					if (se == SyntaxEelement.BOOL && lastCodeIndex >= 0 && tmpCodes[lastCodeIndex] == SyntaxEelement.IF)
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

					if (seNode.val != SyntaxEelement.LEFT_BRACKET) return SyntaxEelement.ERROR;

					se = ParseSimpleString(seNode.node_codes);
					if (se == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
					if (se != SyntaxEelement.CHAR && se != SyntaxEelement.INT) return SyntaxEelement.ERROR;

					List<SyntaxEelement> tmpCodes = stack[stack.Count - 1].node_codes;
					int lastCodeIndex = tmpCodes.Count - 1;
					if (lastCodeIndex < 0) return SyntaxEelement.ERROR;
					SyntaxEelement lastCode = tmpCodes[lastCodeIndex];
					tmpCodes.RemoveAt(lastCodeIndex);
					if (lastCode == SyntaxEelement.BYTE_ARRAY) tmpCodes.Add(SyntaxEelement.BYTE);
					else if (lastCode == SyntaxEelement.CHAR_ARRAY) tmpCodes.Add(SyntaxEelement.CHAR);
					else if (lastCode == SyntaxEelement.BOOL_ARRAY) tmpCodes.Add(SyntaxEelement.BOOL);
					else if (lastCode == SyntaxEelement.INT_ARRAY) tmpCodes.Add(SyntaxEelement.INT);
					else return SyntaxEelement.ERROR;

				}
				else if (codes[i] == SyntaxEelement.RIGHT_BRACE)
				{
					// A closing brace must match a brace group; a parenthesis or bracket still
					// open here fails.
					if (stack.Count < 2) return SyntaxEelement.ERROR;
					seNode = stack[stack.Count - 1];
					stack.RemoveAt(stack.Count - 1);

					if (seNode.val != SyntaxEelement.LEFT_BRACE) return SyntaxEelement.ERROR;

					se = ParseSimpleString(seNode.node_codes);
					// A block must reduce to statements or to nothing. A value such as "{ a > 1 }"
					// fails.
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
			// Unclosed groups at the end give ERROR.
			if (stack.Count != 1) return SyntaxEelement.ERROR;
			se = ParseSimpleString(stack[0].node_codes);
			// Statements are reported as STATEMENT, a true/false expression as BOOL, and anything
			// else as ERROR.
			if (se == SyntaxEelement.VOID || se == SyntaxEelement.IF_STATEMENT || se == SyntaxEelement.STATEMENT)
				return SyntaxEelement.STATEMENT;
			else if(se == SyntaxEelement.BOOL|| se == SyntaxEelement.EXPRESSION)
				return SyntaxEelement.BOOL;
			return SyntaxEelement.ERROR;
		}
	}
}
