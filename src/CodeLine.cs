/*
 * Parses one line of program text into a CodeType and its parts. A line starting with "b" in any
 * case is either a stop or an instruction, and CreateParams splits and classifies the
 * instruction's bracketed part. A "#A={...}" line puts its alphabet values in Params, and a
 * "#R<n>=..." line puts the register number in B and the rest of the line in Code. Any other line
 * keeps CodeType UNKNOW and leaves its parts null.
 */
using System;

namespace RegisterMaschine
{
    public class CodeLine
    {

        public CodeType CodeType { get { return _codetype; } }

        public string Line { get { return _line; } }

        public string B { get { return _b; } }

        public string Code { get { return _code; } }

        public string[] Params { get { return _params; } set { _params = value; } }

        public string Comment { get { return _comment; } }

        /// <summary>
        /// Stays UNKNOW for lines that match no branch of the constructor; a stop line sets only
        /// this field and Line.
        /// </summary>
        private CodeType _codetype = CodeType.UNKNOW;

        private string _line;

        private string _b;

        private string _code;

        private string[] _params;

        private string _comment;

        public CodeLine(string line)
        {
            try
            {
                _line = line.Trim();

                int findIndex;

                // The stop check comes first and ignores case, so a "b" line ending in "=s" is a
                // stop; a register line such as "#R1=s" is not.
                if (line.ToLower().StartsWith("b") && line.ToLower().EndsWith("=s"))
                {
                    _codetype = CodeType.STOP;
                }
                else if (line.ToLower().StartsWith("b"))
                {
                    // B is the text before the first "=", trimmed; without an "=" it stays null.
                    findIndex = line.IndexOf("=");
                    if (findIndex > 0)
                        _b = line.Substring(0, findIndex).Trim();

                    int braceOpenIndex = line.IndexOf("(");
                    int braceCloseIndex = line.IndexOf(")");

                    // Both brackets must exist, with the first "(" before the first ")". Example:
                    // "b1 = (1, a) x" gives B "b1", Code "(1, a)" and Comment "x".
                    if (braceOpenIndex > 0 && braceCloseIndex > 0 && braceOpenIndex < braceCloseIndex)
                    {
                        _code = line.Substring(braceOpenIndex,
                        braceCloseIndex - braceOpenIndex + 1).Trim();
                        _comment = line.Substring(braceCloseIndex + 1).Trim();

                        CreateParams(_code);
                    }
                    else
                    {
                        throw new Exception("CodeLine SytaxError");
                    }
                }
                else if (line.StartsWith("#A={"))
                {
                    // Only the exact uppercase prefix "#A={" matches; values are split on commas
                    // and trimmed of spaces around them.
                    string paramString = line.TrimStart('#').TrimStart('A').TrimStart('=').TrimStart('{').TrimEnd('}').Trim(' ');
                    _params = Array.ConvertAll(paramString.Split(','), p => p.Trim());
                    _codetype = CodeType.INIT_ALPH;
                }
                else if (line.ToLower().StartsWith("#r"))
                {
                    // Example: "#R3=5" gives B "3" and Code "5". Without text before the "=", B
                    // becomes "-1"; a non-numeric index makes int.Parse throw.
                    int param = -1;
                    findIndex = line.IndexOf("=");
                    string registerIndex = null;

                    if (findIndex > 0)
                    {
                        registerIndex = line.Substring(0, findIndex).Trim();
                    }
                    if (!String.IsNullOrEmpty(registerIndex))
                    {
                        registerIndex = registerIndex.TrimStart('#').TrimStart('r', 'R');
                        param = int.Parse(registerIndex);
                    }
                    _codetype = CodeType.INIT_REG;
                    _b = param.ToString();
                    _code = line.Substring(findIndex + 1);
                }
            }
            catch
            {
                // Any parse failure ends here and is thrown again with the line, so a broken line
                // stops the load instead of being skipped and shifting the jump targets.
                throw new Exception("Syntax Error: " + _line);
            }
        }

        private void CreateParams(string code)
        {
            // The ends are stripped of brackets and spaces, then the values are split on commas
            // and trimmed; "()" yields one empty value.
            _params = Array.ConvertAll(code.Trim(new char[] { '(', ')', ' ' }).Split(','), p => p.Trim());

            // Two values give DELETE when the second is exactly "0" and WRITE otherwise, so "(2,
            // 0)" deletes and "(1, a)" writes; three or more give JUMP, and one is a syntax error.
            if (_params.Length == 2)
            {

                if (_params[1] == "0")
                {
                    _codetype = CodeType.DELETE;
                }
                else
                {
                    _codetype = CodeType.WRITE;
                }
            }
            else if (_params.Length > 2)
                _codetype = CodeType.JUMP;
            else
                throw new Exception("CodeLine SytaxError");
        }
    }
}
