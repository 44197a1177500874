/*
 * Declares the shared vocabulary for checking code syntax: error kinds a check can report, element
 * kinds for tokens and grammar constructs, and a node pairing one element with a sequence of
 * elements.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace RED_StateMachine {
    public enum CodeErrorType { Correct = 0, Parrenthesis_Not_Matching = 1, Bracket_Not_Matching = 2, Brace_Not_Matching = 3, IF_Error = 4, ELSE_IF_Error = 5, ELSE_Error = 6, FOR_Error = 7, SWITCH_ERROR = 8, WHILE_ERROR = 9 }

    public enum SyntaxEelement
    {
        /// <summary>
        /// Only the first two members are numbered explicitly, so the rest count on from 2, for
        /// example IF is 2 and ELSE is 3.
        /// </summary>
        ERROR = 0, NULL = 1, IF, ELSE, VOID, BOOL, CHAR, BYTE, INT, BOOL_ARRAY, CHAR_ARRAY , INT_ARRAY, BYTE_ARRAY,
        LEFT_PARENTHESIS, RIGHT_PARENTHESIS, LEFT_BRACKET, RIGHT_BRAKET, LEFT_BRACE, RIGHT_BRACE, COMMA, SEMICOLON,
        PLUS, MULTIPLICATION, RELATION, LOGICAL_NEGATAION, ASSIGNMENT, STATEMENT, IF_STATEMENT, IF_EXPRESSION, EXPRESSION
    };

    public struct SE_NODE
    {
        public SyntaxEelement val;
        /// <summary>
        /// The list is a reference, so a default-constructed node holds null here until a list is
        /// assigned.
        /// </summary>
        public List<SyntaxEelement> node_codes;
    }
}
